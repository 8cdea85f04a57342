/*
 * GetData waits one second on a background task, then tells getDataDelegate whether
 * ConfigJson.instance().con is non-null, i.e. whether the configuration loaded. With no delegate
 * set it returns false and starts nothing.
 */
using NetCheckTool.Utility;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NetCheckTool.Controller
{
    class RunningController
    {
        public delegate void GetDataDelegate(bool bSuccess);
        public GetDataDelegate getDataDelegate;
        //check item
        public bool GetData()
        {
            if (getDataDelegate == null)
            {
                return false;
            }

            Task task = new Task(new Action(() => 
            {
                System.Threading.Thread.Sleep(1000);
                bool bSuccess = ConfigJson.instance().con != null;
                getDataDelegate(bSuccess);
            }));

            task.Start();

            return true;
        }
    }
}
