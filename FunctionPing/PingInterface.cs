/*
 * Runs the Windows ping command through a hidden cmd.exe on a background task. Each output line
 * goes to middleDelegate, and a final verdict goes to endDelegate. DoSomething checks the host and
 * writes the run into the shared fields mid_address, mid_count, midSuccessCount and output. It
 * then feeds the output lines to Getstr, which counts replies. Both delegates must be set before
 * the call, or the task does nothing.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Diagnostics;

namespace FunctionPing
{
    public class PingInterface
    {
        /// <summary>
        /// 中间处理函数
        /// </summary>
        /// <param name="address">地址</param>
        /// <param name="count">执行次数</param>
        /// <param name="info">信息</param>
        /// <returns></returns>
        public delegate int MiddleDelegate(string address,int count,string info);

        /// <summary>
        /// 结束处理函数
        /// </summary>
        /// <param name="address">地址</param>
        /// <param name="count">次数</param>
        /// <param name="info">是否全都成功运行</param>
        /// <returns></returns>
        public delegate int EndDelegate(string address, int count, bool info);
        /// <summary>
        /// 中间函数变量
        /// </summary>
        public MiddleDelegate middleDelegate;
        /// <summary>
        /// 结束函数变量
        /// </summary>
        public EndDelegate endDelegate;

        /// <summary>
        /// 地址
        /// </summary>
        public string mid_address;

        /// <summary>
        /// 执行次数
        /// </summary>
        public int mid_count;

        /// <summary>
        /// 执行几次成功了
        /// </summary>
        public int midSuccessCount;

        /// <summary>
        /// 执行
        /// </summary>
        /// <param name="address">地址</param>
        /// <param name="count">次数</param>
        /// <returns></returns>
        public bool DoSomething(string address, int count)
        {
            // The task runs after DoSomething has already returned, so callers learn results only
            // through the delegates.
            Task task = new Task(() =>
                {
                    // If either delegate is unset, no command runs and no callback fires.
                    if(middleDelegate!= null && endDelegate != null)
                    {
                        Process p = new Process();
                        try
                        {
                            midSuccessCount = 0;
                            mid_address = address;
                            mid_count = count;

                            // A null address becomes an empty host, which IsHostName rejects, so
                            // control goes to the catch branch and a false result.
                            string host = (address ?? "").Trim();
                            if (!IsHostName(host))
                            {
                                throw new ArgumentException("address");
                            }

                            p.StartInfo.FileName = "cmd.exe";
                            p.StartInfo.UseShellExecute = false;    //是否使用操作系统shell启动
                            p.StartInfo.RedirectStandardError = true;
                            p.StartInfo.RedirectStandardInput = true;
                            p.StartInfo.RedirectStandardOutput = true;
                            p.StartInfo.CreateNoWindow = true;
                            p.Start();
                            //执行命令
                            p.StandardInput.WriteLine("ping " + host + " -n " + count.ToString());
                            // The first four output lines are read and dropped, so they never
                            // reach middleDelegate or the reply count.
                            p.StandardOutput.ReadLine();
                            p.StandardOutput.ReadLine();
                            p.StandardOutput.ReadLine();
                            p.StandardOutput.ReadLine();
                            //执行执行退出命令


                            p.StandardInput.WriteLine("exit");
                            p.StandardInput.AutoFlush = true;
                            //不断获取运行输出
                            output = p.StandardOutput.ReadLine();
                            // The loop stops at the first line containing the echoed exit command
                            // written above.
                            while(!output.Contains("exit"))
                            {
                                Getstr(output);
                                output = p.StandardOutput.ReadLine();
                            }
                            //等待程序执行完退出进程
                            p.WaitForExit();
                            p.Close();
                            // Success means every requested echo produced a TTL line; for example,
                            // count 4 with three reply lines gives 3 == 4, which is false.
                            endDelegate.Invoke(address, count, midSuccessCount == mid_count);//成功
                        }
                        catch
                        {
                            p.Close();
                            // Any exception, including a rejected host, reports an empty address
                            // and false.
                            endDelegate.Invoke("",count,false);//失败
                        }
                    }
                });
            task.Start();

            // Always true; it only confirms that the task was started, not that the ping
            // succeeded.
            return true;
        }

        private static bool IsHostName(string value)
        {
            // A leading dash is refused so the value cannot be read as a ping option.
            if (string.IsNullOrEmpty(value) || value[0] == '-')
            {
                return false;
            }
            // Only letters, digits, dot, dash, colon and underscore pass, so spaces and shell
            // characters such as & or | are rejected.
            return value.All(c => char.IsLetterOrDigit(c) || c == '.' || c == '-' || c == ':' || c == '_');
        }

        public void Getstr(string str)
        {
            // Lines containing TTL are counted as successful replies.
            if (str.Contains("TTL"))
            {
                midSuccessCount++;
            }
            // Every line, counted or not, is forwarded with a newline appended, along with the
            // current run's address and count.
            middleDelegate.Invoke(mid_address, mid_count, str+System.Environment.NewLine);
        }

        /// <summary>
        /// 最终输出
        /// </summary>
        public string output = "";
    }
}
