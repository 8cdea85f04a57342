/*
 * Runs the network checks for the chosen adapter and shows them live, then reports whether the
 * machine can communicate. Load wires four controller callbacks, then calls GetData, which fills
 * the address boxes, and starts a one-second timer. The checks report from pool threads: text
 * lines go to the text box and port results go to both the list view and telnetResult. The text
 * run and the port run each end with a call to EndCallback. After both have ended, the timer
 * stops, the verdict is shown and Next is enabled. Next passes the text and rows to SaveData and
 * moves on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NetCheckTool.Controller;
using NetCheckTool.Manager;
using NetCheckTool.Utility;

namespace NetCheckTool.view
{
    public partial class UCNetCheck : UserControl
    {
        NetCheckController controller = new NetCheckController();
        /// <summary>
        /// Holds the same row arrays shown in listViewPort; it is only touched inside Invoke, so
        /// only on the UI thread.
        /// </summary>
        List<string[]> telnetResult = new List<string[]>();
        DateTime startTime;
        /// <summary>
        /// Counts the end callbacks received; the run is over when it reaches 2, one for the text
        /// checks and one for the port checks.
        /// </summary>
        int endCount = 0;
        /// <summary>
        /// Starts true and is ANDed with each end result, so a single failed run makes the final
        /// verdict a failure.
        /// </summary>
        bool bAllSuccess = true;

        public UCNetCheck()
        {
            InitializeComponent();
            this.labelIp.Text = ResourceCulture.GetString("IpAddress");
            this.labelMask.Text = ResourceCulture.GetString("Mask");
            this.labelGateWay.Text = ResourceCulture.GetString("GateWay");
            this.columnName.Text = ResourceCulture.GetString("Name");
            this.columnAddress.Text = ResourceCulture.GetString("ServerAddress");
            this.columnPort.Text = ResourceCulture.GetString("PortNumber");
            this.columnProtocol.Text = ResourceCulture.GetString("Protocol");
            this.columnResult.Text = ResourceCulture.GetString("Result");
            this.labelResult.Text = ResourceCulture.GetString("UCNetCommunicationConfirm");
            this.buttonNext.Text = ResourceCulture.GetString("UCNetNext");
        }

        private void UCNetCheck_Load(object sender, EventArgs e)
        {
            string ip = "", mask = "", gateway = "";
            // The delegates are set before GetData so that no callback can arrive unassigned.
            controller.textMiddleDelegate = TextMiddleCallback;
            controller.textEndDelegate = EndCallback;
            controller.portMiddleDelegate = PortMiddleCallback;
            controller.portEndDelegate = EndCallback;
            startTime = DateTime.Now;
            controller.GetData(ref ip, ref mask, ref gateway);
            this.textIp.Text = ip;
            this.textMask.Text = mask;
            this.textGateWay.Text = gateway;
            // Called once by hand so the elapsed time shows 0:00 at once instead of after the
            // first one-second tick.
            TimerCheck_Tick(null, null);
            this.timerCheck.Start();
        }

        private void TimerCheck_Tick(object sender, EventArgs e)
        {
            TimeSpan time = DateTime.Now - startTime;
            // Whole minutes and zero-padded seconds, e.g. 125 s gives TotalMinutes 2.08 and
            // Seconds 5, shown as "2:05".
            this.labelTime.Text = ResourceCulture.GetString("UCNetCheckTime") + string.Format("{0}:{1:00}", (int)time.TotalMinutes, time.Seconds);
        }

        // 以下回调在线程池中被调用
        int TextMiddleCallback(string info)
        {
            // Any trailing CR/LF is stripped and exactly one "\r\n" added, so "abc\n" and
            // "abc\r\n" both append as one line. Invoke blocks the pool thread until the UI has
            // updated.
            this.Invoke(new Action(() => this.textResult.AppendText(info.TrimEnd('\r', '\n') + "\r\n")));
            return 0;
        }

        int PortMiddleCallback(string address, int port, int type, int bSuccess, object info)
        {
            // 1.成功 0.失败 2.不明
            string[] result = { "Fail", "Success", "Unknow" };
            // bSuccess must be 0, 1 or 2 to index result. A type of 1 shows UDP and anything else
            // shows TCP.
            string[] row = { info.ToString(), address, port.ToString(), type == 1 ? "UDP" : "TCP", ResourceCulture.GetString(result[bSuccess]) };
            this.Invoke(new Action(() =>
            {
                telnetResult.Add(row);
                this.listViewPort.Items.Add(new ListViewItem(row));
            }));
            return 0;
        }

        /// <summary>
        /// Shared by both end delegates. Because the body runs under Invoke on the UI thread, the
        /// counter and flag are never updated from two threads at once.
        /// </summary>
        int EndCallback(bool bSuccess)
        {
            this.Invoke(new Action(() =>
            {
                bAllSuccess = bAllSuccess && bSuccess;
                if (++endCount < 2)
                {
                    return;
                }
                this.timerCheck.Stop();
                string typeMachine = ViewManager.Ins().FrmManiMan.itemSelectMan.typeMachine;
                // The machine type fills the {0} slot of the chosen message, e.g. text true and
                // ports false gives "UnableToCommunicate".
                this.labelResult.Text = string.Format(ResourceCulture.GetString(bAllSuccess ? "Encommunicate" : "UnableToCommunicate"), typeMachine);
                this.buttonNext.Enabled = true;
            }));
            return 0;
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            // Saves the text as shown, which is the log after line-ending normalisation, together
            // with the rows gathered in telnetResult.
            controller.SaveData(this.textResult.Text, telnetResult);
            controller.ShowNextPage();
        }
    }
}
