/*
 * Title splash form that starts loading when first shown. It hands GetDataCallback to
 * RunningController and calls GetData, and the callback opens the license dialog or exits.
 */
using System;
using System.Windows.Forms;
using NetCheckTool.Controller;
using NetCheckTool.Utility;

namespace NetCheckTool.view
{
    public partial class Running : Form
    {
        RunningController controller = new RunningController();

        public Running()
        {
            InitializeComponent();
            this.Text = ResourceCulture.GetString("AppTitle");
            this.labelTitle.Text = ResourceCulture.GetString("AppTitle");
        }

        private void Running_Shown(object sender, EventArgs e)
        {
            // The callback must be set before GetData, which reports its result through it.
            controller.getDataDelegate = GetDataCallback;
            controller.GetData();
        }

        // 在线程池中被调用
        void GetDataCallback(bool bSuccess)
        {
            // Invoke moves the form work onto the UI thread and blocks the pool thread until it
            // finishes.
            this.Invoke(new Action(() =>
            {
                if (bSuccess)
                {
                    this.Hide();
                    ViewController.instance().lic.Show();
                }
                else
                {
                    // Any failed load is reported with the missing-config message.
                    MessageBox.Show(ResourceCulture.GetString("ConfigFileNotExist"));
                    ViewController.instance().Exit();
                }
            }));
        }
    }
}
