/*
 * Decides whether a TCP port appears in use by running netstat -ano in a hidden cmd.exe and
 * scanning its redirected output; any error during the run makes it report false.
 */
using System;
using System.Management;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Frame
{
    public class MyHardware
    {
        public static bool Is_端口已经被占用(int int_端口号)
        {
            System.Diagnostics.Process a = new Process();
            try
            {
                a.StartInfo.FileName = "cmd.exe";
                a.StartInfo.UseShellExecute = false;
                a.StartInfo.RedirectStandardInput = true;
                a.StartInfo.RedirectStandardOutput = true;
                a.StartInfo.RedirectStandardError = true;
                a.StartInfo.CreateNoWindow = true;
                a.Start();
                a.StandardInput.WriteLine("netstat -ano");
                // Sending exit ends cmd after netstat, so StandardOutput reaches end of stream and
                // the read loop ends.
                a.StandardInput.WriteLine("exit");
                System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex("\\s+", System.Text.RegularExpressions.RegexOptions.Compiled);
                string line = null;
                while ((line = a.StandardOutput.ReadLine()) != null)
                {

                    line = line.Trim();
                    if (line.StartsWith("TCP", StringComparison.OrdinalIgnoreCase))
                    {
                        line = reg.Replace(line, ",");
                        string[] arr = line.Split(',');
                        if (arr[1].EndsWith(":" + int_端口号.ToString()))
                        {
                            return true;
                        }
                    }
                }
                a.Close();
            }
            catch
            {
                a.Close();
            }

            return false;
        }
    }
}
