/*
 * Shows the final check results and offers to send them by mail, export them to a file, run the
 * checks again, or exit. On load the controller's rows fill the list view. The send button is
 * enabled only if mail sending was chosen in the shared NetCardMan. The mail callback is wired
 * here, and the mail result comes back on a pool thread and is shown on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NetCheckTool.Controller;
using NetCheckTool.Manager;
using NetCheckTool.Utility;

namespace NetCheckTool.view
{
    public partial class UCOver : UserControl
    {
        OverController controller = new OverController();

        public UCOver()
        {
            InitializeComponent();
            this.columnItemCheck.Text = ResourceCulture.GetString("ItemCheck");
            this.columnMark.Text = ResourceCulture.GetString("Mark");
            this.columnResult.Text = ResourceCulture.GetString("Result");
            this.labelInfo.Text = ResourceCulture.GetString("OverCheckResult");
            this.buttonSend.Text = ResourceCulture.GetString("OverSendEmail");
            this.buttonExport.Text = ResourceCulture.GetString("Export");
            this.buttonTryAgain.Text = ResourceCulture.GetString("TryAgain");
            this.buttonOver.Text = ResourceCulture.GetString("Over");
        }

        private void UCOver_Load(object sender, EventArgs e)
        {
            List<string[]> uiData = null;
            // uiData must come back non-null, or the foreach below throws.
            controller.GetData(ref uiData);
            foreach (string[] row in uiData)
            {
                this.listViewResult.Items.Add(new ListViewItem(row));
            }
            this.buttonSend.Enabled = ViewManager.Ins().FrmManiMan.netCardMan.email.bSendMail;
            // Assigned during Load, before the user can click Send, so SendMail always has a
            // callback to report to.
            controller.sendMailDelegate = SendMailCallback;
        }

        // 在线程池中被调用
        void SendMailCallback(bool bSuccess, string errInfo)
        {
            // The message box is shown through Invoke so it is owned by the UI thread. On failure
            // the controller's error text follows on a new line.
            this.Invoke(new Action(() =>
            {
                if (bSuccess)
                {
                    MessageBox.Show(ResourceCulture.GetString("ConfirmationOver"));
                }
                else
                {
                    MessageBox.Show(ResourceCulture.GetString("SendEmailFail") + "\r\n" + errInfo);
                }
            }));
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            controller.SendMail();
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog does nothing. Otherwise the chosen path, by default
            // NetCheckResult.txt, is written by the controller.
            if (this.saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (!controller.SaveInfoToFile(this.saveFileDialog.FileName))
            {
                MessageBox.Show(ResourceCulture.GetString("SaveFileFail"));
            }
        }

        private void buttonTryAgain_Click(object sender, EventArgs e)
        {
            controller.DoAgain();
        }

        private void buttonOver_Click(object sender, EventArgs e)
        {
            ViewController.instance().Exit();
        }
    }
}
