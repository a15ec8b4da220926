/*
 * Modal dialog that keeps probing the WCF service for up to five seconds and then closes itself
 * with the result. On load it binds to itself, starts the countdown at 5 and launches a background
 * thread. That thread calls Test_测试链接 about every 100 ms and uses Dispatcher.Invoke to push
 * countdown updates and the final DialogResult onto the UI thread. It stops once the window has
 * closed. DialogResult true means a probe succeeded, and false means the countdown ran out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using System.Threading;
using System.Windows.Threading;
using _Config;
using C_MainExe.WcfService;

namespace C_MainExe.WpfControl
{
    /// <summary>
    /// FrmD_连接超时.xaml 的交互逻辑
    /// </summary>
    public partial class FrmD_连接超时 : Window, INotifyPropertyChanged
    {
        private PropertyChangedEventHandler pf;
        /// <summary>
        /// Handlers are added and removed in a CompareExchange retry loop, so subscriptions made at
        /// the same time from different threads don't overwrite each other.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged { add { PropertyChangedEventHandler p = pf;PropertyChangedEventHandler p2; do { p2=p; PropertyChangedEventHandler p3 = (PropertyChangedEventHandler)Delegate.Combine(p2, value); p = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref pf, p3, p2);} while (p != p2); } remove { PropertyChangedEventHandler p = pf;PropertyChangedEventHandler p2; do { p2=p; PropertyChangedEventHandler p3 = (PropertyChangedEventHandler)Delegate.Remove(p2, value); p = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref pf, p3, p2);} while (p != p2); } }
        private void Rasie(string propertyName) { if (pf != null) { pf(this, new PropertyChangedEventArgs(propertyName)); } }


        int _剩余秒数;
        public int 剩余秒数
        {
            get { return _剩余秒数; }
            set { _剩余秒数 = value; Rasie("剩余秒数"); }
        }

        public bool out_是否连接成功 { get; set; }
        public FrmD_连接超时()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.DataContext = this;
            剩余秒数 = 5;
            this.Closed += (s, a) => _已关闭 = true;
            Thread thread = new Thread(thread_测试连接);
            thread.IsBackground = true;
            // As a background thread, it won't keep the process alive if the application exits
            // while probing.
            thread.Start();
        }
        #region 测试链接
        /// <summary>
        /// Any exception, whether from creating the client or from running the sample query, counts
        /// as a failed connection.
        /// </summary>
        public static bool Test_测试链接()
        {
            try
            {
                using (BizDocClient bs = WcfConnect.GetBizDoc())
                {
                    bs.Query_分店_By公司ID(0);//随便查询点什么，测试
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Set on the UI thread when the window closes; the probing thread then stops and no longer
        /// sets DialogResult.
        /// </summary>
        bool _已关闭;

        private void thread_测试连接()
        {
            DateTime timeAnit = DateTime.Now;
            while (!_已关闭)
            {
                Thread.Sleep(100);
                if (Test_测试链接())//测试连接
                {
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        if (!_已关闭) this.DialogResult = true;
                    }));
                    break;
                }
                // Remaining seconds come from wall-clock time since the thread started, truncated
                // to whole seconds: after 2.7 s elapsed, 5 - 2 = 3.
                TimeSpan ts = DateTime.Now-timeAnit;
                this.Dispatcher.Invoke(new Action(() =>
                {
                    剩余秒数=5-(int)ts.TotalSeconds;
                }));
                // After 5 s or more the value is 0 or negative, so the dialog closes with false.
                // The time spent inside slow failed probes counts toward this limit too.
                if (剩余秒数 <= 0)
                {
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        if (!_已关闭) this.DialogResult = false;
                    }));
                    break;
                }
            }
        }
         #endregion
    }
}
