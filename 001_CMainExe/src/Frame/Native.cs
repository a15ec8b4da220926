/*
 * Plays a scripted demonstration over WinForms controls. A shared instance loads a step list for a
 * form and indexes that form's named controls, then plays one step per timer tick. Each step finds
 * its control, may set a value, shows a balloon tip, sets the wait before the next step, and may
 * click a button. A form opened by that click joins the run through startNewForm. The run ends
 * when the steps run out or isStop is set, and callBack is invoked without a null check, so it
 * must be assigned before start.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Drawing;

namespace Frame
{
    /// <summary>
    /// 指导逻辑实现
    /// </summary>
    public class Native
    {
        /// <summary>
        /// Singleton slot; it is cleared when a run completes, so the next getInstance builds a
        /// fresh object.
        /// </summary>
        private static Native native;
        private DevComponents.DotNetBar.BalloonTip balloonTip = new BalloonTip();
        /// <summary>
        /// Maps "&lt;key&gt;-&lt;control name&gt;" to controls. Step lookups build
        /// "&lt;type&gt;-&lt;formTitle&gt;-&lt;contrlName&gt;", so they only match when the key
        /// given to start or startNewForm has the form "&lt;type&gt;-&lt;formTitle&gt;".
        /// </summary>
        private Dictionary<string, Control> control_dictionary = new Dictionary<string, Control>();
        private List<NativeVo> nativeVoList = new List<NativeVo>();
        private Timer timer;
        private string key;
        private string title;
        /// <summary>
        /// stepIndex is the next step to play; stepCount is fixed at start from the loaded list.
        /// </summary>
        private int stepCount;
        private int stepIndex;
        public finishCallBack callBack;
        /// <summary>
        /// When showtoFrame sets this flag, the timer is still running, so the next tick calls
        /// callBack and returns. stop() also halts the timer, so no tick follows it.
        /// </summary>
        private bool isStop;
        private Native() 
        {
            balloonTip.AntiAlias         = true;
            balloonTip.InitialDelay      = 100;
            balloonTip.ShowCloseButton   = false;
        }

        public static Native getInstance()
        {
            if (native == null)
            {
                native = new Native();
            }
            return native;
        }
        /// <summary>
        /// Replaces any existing instance, and with it the step list and the control map.
        /// </summary>
        public static Native getReInstance()
        {
            native = new Native();
            return native;
        }

        /// <summary>
        ///  如果窗体意外关闭，如果是演示过程中按情况处理
        /// </summary>
        public void set_突然关闭窗口(Control formControl)
        {
            // An empty control map means nothing has been indexed yet, so there is no run to stop.
            if (control_dictionary.Count == 0)
            {
                return ;
            }
            if (stepIndex < stepCount)
            {
                NativeVo nativeVo = nativeVoList[stepIndex];
                // Compares the closing form's full type name with the current step's type, so only
                // closing the form the current step targets stops the run.
                if (formControl.GetType().ToString() == nativeVo.type )
                {
                    this.stop();
                }
                
            }
        }

        /// <summary>
        /// 停止指导
        /// </summary>
        public void stop()
        {
            if (timer != null)
            {
                timer.Stop();
            }
            isStop = true;
        }

        /// <summary>
        /// 如果指导过程中打开了新窗口，则新窗口也开启其指导
        /// </summary>
        public void startNewForm(string newFormKey, string title, Control control)
        {
            if (control_dictionary.Count == 0)
            {
                return;
            }
            // showtoFrame advanced stepIndex before its click, so this is the step after the click
            // that opened this form; the form is ignored unless newFormKey equals that step's
            // "<type>-<formTitle>".
            NativeVo nativeVo = nativeVoList[stepIndex];
            if (nativeVo.type + "-" + nativeVo.formTitle == newFormKey)
            {
                key = newFormKey;
                this.title = title;
                // The new form's controls are added under the new key; entries from earlier forms
                // stay, and existing keys are not overwritten.
                load_AllControl(control);
                if (!isStop)
                {
                    timer.Start();
                }

            }
        }

        /// <summary>
        /// Loads the steps, rebuilds the control map and resets the index, then starts a new timer
        /// whose first tick comes after 1000 ms.
        /// </summary>
        public void start(string key,string title,Control control)
        {
            this.key = key;
            this.title = title;
            this.nativeVoList = NativeConfig.getInstance().getNativeVoList(key, title);
            this.control_dictionary.Clear();
            load_AllControl(control);
            timer = getTimer();
            stepCount = nativeVoList.Count;
            stepIndex = 0;
            timer.Start();
        }

        private void showtoFrame(NativeVo nativeVo)
        {
            try
            {
                string contrlKey = nativeVo.type + "-" + nativeVo.formTitle + "-" + nativeVo.contrlName;
                Control control = getControl(contrlKey);
                if (control == null)
                {
                    return;
                }

                //set attribute value
                if (nativeVo.setValue_property != "" && nativeVo.setValue_value != "")
                {
                    string setValue_property    = nativeVo.setValue_property;
                    string setValue_value       = nativeVo.setValue_value;
                    if (control.GetType() != typeof(DataGridView))
                    {
                        this.setValue(control, setValue_property, setValue_value);
                    }
                    else
                    {
                        string colName = nativeVo.colName;
                        this.setValue(control, setValue_property, colName, setValue_value);
                    }
                }

                //show Message
                if (nativeVo.description_showMessage != "")
                {
                    string showMessage = nativeVo.description_showMessage;
                    if (control.GetType() != typeof(DataGridView))
                    {
                        this.showTip(control, showMessage);
                    }
                    else
                    {
                        string colName  = nativeVo.colName;
                        this.showTip(control, showMessage, colName);
                    }
                }

                // The step's show time becomes the delay before the next step; a value below 1
                // makes the Timer throw, and the catch below shows the error.
                timer.Interval = nativeVo.description_showTime;
                // The index advances before the click, so a form opened by the click and calling
                // startNewForm is matched against the following step.
                stepIndex++;
                //event
                if (nativeVo.event_eventType != "")
                {
                    this.openFrom(control, nativeVo.event_eventType);
                }
                // If the click closed or hid the form, isStop is set, and the timer restarted by
                // timer_Tick ends the run on its next tick.
                if (control.FindForm() == null || control.FindForm().Visible==false)
                {
                    isStop = true;
                    MessageBox.Show("演示窗体已经关闭，停止演示");
                }
                
            }
            catch (Exception ex)
            {
                // An error such as an unparsable boolean or a missing grid column is shown here.
                // If it occurred before the increment above, stepIndex is unchanged and the same
                // step runs again on the next tick.
                MessageBox.Show(ex.Message.ToString());
            }
        }

        void timer_Tick(object sender, EventArgs e)
        {
            // The timer stays stopped while a step runs, so ticks cannot overlap during the step's
            // click or dialog; it is restarted only if steps remain.
            timer.Stop();
            if (isStop)
            {
                callBack();
                return;
                
            }
            if (stepIndex < stepCount)
            {
                showtoFrame(nativeVoList[stepIndex]);
            }
            // The index is tested again because showtoFrame advances it; after the last step this
            // test fails and the run completes.
            if (stepIndex < stepCount)
            {
                timer.Start();
            }
            else
            {
                callBack();
                timer.Stop();
                // Clearing the singleton makes the next getInstance create a new object for the
                // next run.
                native = null;
                MessageBox.Show("演示完成");
            }
        }

        public Timer getTimer()
        {
            // This is the Windows Forms timer, so Tick runs on the UI thread and can touch
            // controls directly.
            Timer timer = new Timer();
            timer.Interval = 1000;
            timer.Tick+= new EventHandler(timer_Tick);
            return timer;
        }

        private void setValue(Control c,string property, object value)
        {
            // Matching uses exact types, so subclasses of CheckBox, RadioButton or TextBoxX are
            // not set; Boolean.Parse accepts only "true" or "false", in any letter case.
            if (c.GetType() == typeof(CheckBox))
            {
                CheckBox checkBox = (CheckBox)c;
                checkBox.Checked = Boolean.Parse(value.ToString());
            }
            if (c.GetType() == typeof(RadioButton))
            {
                RadioButton checkBox = (RadioButton)c;
                checkBox.Checked = Boolean.Parse(value.ToString());
            }
            if (c.GetType() == typeof(TextBoxX))
            {
                TextBoxX text = (TextBoxX )c;
                text.Text = value.ToString();
            }
                   
        }

        private void setValue(Control c, string property,string colName ,object value)
        {
             
            if (c.GetType() == typeof(DataGridView))
            {
                DataGridView dataGridView = (DataGridView)c;
                // Only the first row is written, addressed by column name; a grid with no rows or
                // no such column throws, and showtoFrame catches it.
                dataGridView.Rows[0].Cells[colName].Value = value.ToString();
                if (dataGridView.EditingControl != null)
                {
                    // When a cell editor is open, its text is updated too, so the editor shows the
                    // new value.
                    dataGridView.EditingControl.Text = value.ToString();
                }
                dataGridView.Rows[0].Cells[0].Selected = true;
            }
        }
        private Control getControl(string controlName)
        {
            if (!control_dictionary.ContainsKey(controlName))
            {
                return null;
            }
            return control_dictionary[controlName];
        }

       private void showTip(Control c, string msg)
        {
            // A hidden control is made visible first because the balloon is anchored to it.
            if(!c.Visible)
            {
                c.Visible = true;
            }
            balloonTip.SetBalloonCaption(c, msg);
            balloonTip.ShowBalloon(c);
        }

       public void openFrom(Control c, string eventType)
       {
           if (!(c.Enabled))
           {
               MessageBox.Show( "按钮禁止点击,演示停止");
           }
           // Only controls whose exact type is Button or ButtonX are clicked; other types get no
           // action.
           if (c.GetType() == typeof(Button))
           {
               Button button = (Button)c;
               button.PerformClick();

           }
           if (c.GetType() == typeof(ButtonX))
           {
               ButtonX button = (ButtonX)c;
               button.PerformClick();

           }
       }
       private void showTip(Control c, string msg, string colName)
       {

           if (c.GetType() == typeof(DataGridView))
           {
               DataGridView dataGridView = (DataGridView)c;
               balloonTip.SetBalloonCaption(dataGridView, msg);
               balloonTip.ShowBalloon(dataGridView);
               // The tip is shown on the grid and then moved over the target cell. Its x is the
               // grid's own X plus the cell's X in row 0, and its y is the header height plus the
               // first row height; that point then goes through the grid's PointToScreen. Example:
               // grid X 10, cell X 120, header 25 and row 22 give (130, 47).
               int location_x = dataGridView.Location.X;
               Rectangle rectangle2 = dataGridView.GetCellDisplayRectangle(dataGridView.Columns[colName].DisplayIndex, 0, true);
               int x  = rectangle2.X;
               int x2 = location_x + x;

               int headerHeight = dataGridView.ColumnHeadersHeight;
               headerHeight += dataGridView.Rows[0].Height;
               balloonTip.BalloonControl.Location = dataGridView.PointToScreen(new Point(x2, headerHeight));
           }
       }

       private void load_AllControl(Control c)
       {

           foreach (Control control in c.Controls)
           {
               string contrlKey    = key + "-" +  control.Name;
               // Unnamed controls are skipped, and the first control stored under a key wins; the
               // recursion reaches controls nested at any depth.
               if (control.Name!="" && control_dictionary.ContainsKey(contrlKey) == false)
               {
                   control_dictionary.Add(contrlKey, control);
               }
               if (control.Controls.Count > 0)
               {
                   load_AllControl(control);
               }
           }
       }

    }

    
}
