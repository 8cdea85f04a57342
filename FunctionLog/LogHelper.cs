using System;
using System.IO;

namespace FunctionLog
{
    public class LogHelper
    {
        /// <summary>
        /// Appends one dated line with the exception to NetCheckTool.log in the current directory.
        /// </summary>
        public static void Error(string info, Exception ex)
        {
            File.AppendAllText("NetCheckTool.log", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " ERROR " + info + " " + ex + Environment.NewLine);
        }
    }
}
