/*
 * Holds one shared instance, created on first request, which owns the three application forms and
 * an Exit that closes the application. Exit also kills the current process and ignores any
 * exception from either call.
 */
using NetCheckTool.view;
using System.Diagnostics;
using System.Windows.Forms;

namespace NetCheckTool.Controller
{
    class ViewController
    {
        static ViewController ins;

        public static ViewController instance()
        {
            if (ins== null)
            {
                ins = new ViewController();
            }

            return ins;
        }

        public void Exit()
        {
            try
            {
                Application.Exit();
                Process.GetCurrentProcess().Kill();
            }
            catch
            {
            
            }
        }

        public Running runing = new Running();
        public LicenseAgreement lic = new LicenseAgreement();
        public FrmMain frmMain = new FrmMain();
    }
}
