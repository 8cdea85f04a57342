/*
 * Runs a command line in a hidden cmd.exe on a thread-pool task and streams its output back
 * through two callbacks. DoSomething starts the process, feeds the command to it and passes each
 * output line to Getstr. Getstr watches for a trace-complete line and forwards the line to
 * middleDelegate. When the run ends, endDelegate receives the address and whether completion was
 * seen. All run state lives in the instance fields mid_address, log_end and output, so every run
 * on one object writes the same fields.
 */
using System;
using System.Diagnostics;
namespace FunctionTracert
{
    /// <summary>
    /// 1.使用请引用
    /// 引用: System;
    /// 引用: System.Diagnostics;
    /// </summary>
    public class TracertInterface
    {
        /// <summary>
        /// 作为一个计数器
        /// </summary>
        public int i;
        /// <summary>
        /// 网段地址,用于回调时对比数据,防止出现这个线程的数据回调给那个线程
        /// </summary>
        public string mid_address;
        /// <summary>
        /// 用于判断是否跟踪完成
        /// </summary>
        public bool log_end;
        /// <summary>
        /// 如果使用 中间 回调,把该值赋值为一个方法
        /// </summary>
        public MiddleDelegate middleDelegate;

        /// <summary>
        /// 如果使用 结束 回调,把该值赋值为一个方法
        /// </summary>
        public EndDelegate endDelegate;


        /// <summary>
        /// 线程池；同步；异步；回调
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        public bool DoSomething(string address)
        {
            // The task is started but never awaited, so DoSomething always returns true at once;
            // results arrive only through the callbacks, on a pool thread, and nothing runs unless
            // both delegates are set.
            var task = new System.Threading.Tasks.Task(() =>
            {
                //必须赋值中间回調代表与结束回调
                if (middleDelegate != null && endDelegate != null)
                {
                    // 新建命令行进程
                    Process p = new Process();
                    try
                    {
                        //把调用网段赋值给 mid_address
                        mid_address = address;
                        // The address string is written to cmd's input as a whole command line, so
                        // the caller passes the full command.
                        p.StartInfo.FileName = "cmd.exe";
                        p.StartInfo.UseShellExecute = false;    //是否使用操作系统shell启动
                        p.StartInfo.RedirectStandardError = true;
                        p.StartInfo.RedirectStandardInput = true;//接受来自调用程序的输入信息
                        p.StartInfo.RedirectStandardOutput = true;//由调用程序获取输出信息
                        p.StartInfo.CreateNoWindow = true;//不显示程序窗口
                        p.Start();
                        //写入命令
                        p.StandardInput.WriteLine(address);
                        //清除输出 若有多行则调用多次，行数取决于命令的复杂程度。
                        p.StandardOutput.ReadLine();
                        // Four fixed reads drop what cmd prints before the command's own output; a
                        // different number of leading lines would shift which lines reach Getstr.
                        p.StandardOutput.ReadLine();
                        p.StandardOutput.ReadLine();
                        p.StandardOutput.ReadLine();
                        //加入退出命令
                        p.StandardInput.WriteLine("exit");
                        //解除缓存
                        p.StandardInput.AutoFlush = true;
                        //读取剩余输出
                        output = p.StandardOutput.ReadLine();
                        // Reading stops at the first line containing "exit", the echo of the exit
                        // command. If the stream ends first, ReadLine gives null, Contains throws,
                        // and the catch reports ("", false).
                        while (!output.Contains("exit"))
                        {
                            //处理输出结果
                            Getstr(output);
                            output = p.StandardOutput.ReadLine();
                        }
                        //等待命令执行完成
                        p.WaitForExit();
                        p.Close();
                        // log_end tells whether a completion line was seen, not the process exit
                        // code.
                        endDelegate.Invoke(address, log_end);
                    }
                    catch
                    {
                        p.Close();
                        endDelegate.Invoke("", false);
                    }
                }
            });
            task.Start();
            return true;
        }

        /// <summary>
        /// 将结果分条丢到回调中
        /// </summary>
        /// <param name="str"></param>
        public void Getstr(string str)
        {
            // Matches completion text in Chinese, Japanese or English output. For example, "Trace
            // complete." sets log_end and is still forwarded below.
            if (str.Contains("跟踪完成") || str.Contains("トレースを完了しました") || str.Contains("Trace complete"))
            {
                log_end = true;
            }
            if (middleDelegate != null)
            {
                // Each line goes out tagged with mid_address and a newline added, so "Trace
                // complete." arrives as "Trace complete.\r\n".
                middleDelegate(mid_address, str + Environment.NewLine);
            }
        }

        /// <summary>
        /// 每次读取结果的时候都临时放在这里,然后丢到回调里面去;
        /// </summary>
        public string output = "";

        /// <summary>
        /// 回调的声明
        /// </summary>
        /// <param name="address">网段</param>
        /// <param name="bSuccess">是否成功</param>
        /// <returns></returns>
        public delegate int EndDelegate(string address, bool bSuccess);
        /// <summary>
        /// 回调的声明
        /// </summary>
        /// <param name="address">网段</param>
        /// <param name="info">每次网段响应后的结果</param>
        /// <returns></returns>
        public delegate int MiddleDelegate(string address, string info);
    }
}
