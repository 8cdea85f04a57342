/*
 * Main window that shows one step page at a time in panelMain. Each Show method builds a fresh
 * user control and swaps it in, and closing the window calls ViewController.Exit.
 */
using System;
using System.Windows.Forms;
using NetCheckTool.Controller;
using NetCheckTool.Utility;

namespace NetCheckTool.view
{
    public partial class FrmMain : Form
    {
        public FrmMain()
        {
            InitializeComponent();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // The title is AppTitle, a space and version, so "NetCheck" and "1.0" give "NetCheck
            // 1.0".
            this.Text = ConfigJson.instance().con.AppTitle + " " + ConfigJson.instance().con.version;
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            ViewController.instance().Exit();
        }

        /// <summary>
        /// 在面板中换成新的页面
        /// </summary>
        void ShowPage(UserControl page)
        {
            // The old page is removed before the new one is docked to fill the panel.
            this.panelMain.Controls.Clear();
            page.Dock = DockStyle.Fill;
            this.panelMain.Controls.Add(page);
        }

        /// <summary>
        /// Every Show call creates a new page, so that page's Load handler and the work it starts
        /// run again each time.
        /// </summary>
        public void ShowItemSelect()
        {
            ShowPage(new UCItemSelect());
        }

        public void ShowNetCard()
        {
            ShowPage(new UCNetCard());
        }

        public void ShowNetCheck()
        {
            ShowPage(new UCNetCheck());
        }

        public void ShowComputerSearch()
        {
            ShowPage(new UCComputerSearch());
        }

        public void ShowOver()
        {
            ShowPage(new UCOver());
        }
    }
}
