/*
 * Reads the full text of the file named by StaticString.ruleName into the caller's string and
 * returns whether the read succeeded.
 */
using System;
using FunctionPing;
using FunctionTracert;
using FunctionTelnet;
using FunctionCmdSync;
using NetCheckTool.Manager;
using NetCheckTool.Utility;
using FunctionLog;
using System.IO;
namespace NetCheckTool.Controller
{
    class LicenseAgreemenController
    {
        /// <summary>
        ///  从lisence文件中读取协议标题和协议内容
        /// </summary>
        ///          

        public bool GetData(ref string info)
        {
            bool re = false;
            try
            {
                using (StreamReader sr = new StreamReader(StaticString.ruleName))
                {
                    info = sr.ReadToEnd();
                    re = true;
                }
            }
            catch (Exception)
            {
                // Any error opening or reading the file gives false and leaves info unchanged,
                // since info is only assigned once ReadToEnd finishes.
                re =  false;
            }
            return re;
        }
    }
}
