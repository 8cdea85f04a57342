using System.Collections.Generic;
using System.Diagnostics;

namespace FunctionCmdSync
{
    /// <summary>
    /// Runs one command through cmd.exe and waits for it, unlike the ping and tracert interfaces,
    /// which report through delegates.
    /// </summary>
    public class CmdInterface
    {
        /// <summary>
        /// Returns the command's output lines joined with "\r\n".
        /// </summary>
        public string DoSomething(string command)
        {
            Process p = new Process();
            p.StartInfo.FileName = "cmd.exe";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.CreateNoWindow = true;
            p.Start();
            p.StandardInput.WriteLine(command);
            // 跳过cmd的标题和命令回显
            p.StandardOutput.ReadLine();
            p.StandardOutput.ReadLine();
            p.StandardOutput.ReadLine();
            p.StandardOutput.ReadLine();
            p.StandardInput.WriteLine("exit");
            p.StandardInput.AutoFlush = true;
            List<string> lines = new List<string>();
            string output = p.StandardOutput.ReadLine();
            while (output != null && !output.Contains("exit"))
            {
                lines.Add(output);
                output = p.StandardOutput.ReadLine();
            }
            p.WaitForExit();
            p.Close();
            return string.Join("\r\n", lines);
        }
    }
}
