/*
 * Passes "arp -a" to CmdInterface, splits the returned text into lines and each line into columns,
 * and collects the rows in the caller's list. SaveData then stores that same list in the shared
 * ViewManager state for later screens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FunctionPing;
using FunctionTracert;
using FunctionTelnet;
using FunctionCmdSync;
using NetCheckTool.Manager;
using NetCheckTool.Utility;
using FunctionLog;
namespace NetCheckTool.Controller
{
    class ComputerSearchController
    {
        /// <summary>
        ///  Set搜索机器项目　将搜索结果保存到list<string[]>中
        /// </summary>
        ///         
        public bool GetData(ref List<string[]> uiData)
        {
            // A null list gives false. Rows are appended and the list is never cleared, so rows
            // from an earlier call remain.
            if (uiData == null)
            {
                return false;
            }

            string strResult = new CmdInterface().DoSomething("arp -a");
            string[] lines = strResult.Split(new []{"\r\n"},StringSplitOptions.RemoveEmptyEntries);
            foreach (var item in lines)
            {
                // A line that contains either StaticString marker is skipped whole.
                if (item.Contains(StaticString.lineThred) || item.Contains(StaticString.RealCard))
                {
                    continue;
                }

                // Dropping empty entries collapses runs of spaces, so "a  b   c" gives three
                // columns. Rows may differ in length.
                string[] columns = item.Split(new []{" "}, StringSplitOptions.RemoveEmptyEntries);
                uiData.Add(columns);
            }

            return true;
        }
        /// <summary>
        ///  将Set搜索机器项目搜索的结果保存到Manager中
        /// </summary>
        ///         
        public bool SaveData(List<string[]> searchResult)
        {
            ViewManager.Ins().FrmManiMan.computerSearchMan.arrResult = searchResult;
            return true;
        }
    }
}
