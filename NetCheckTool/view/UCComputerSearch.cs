/*
 * Page that searches for computers in the background and lists the results. Load runs the
 * controller's GetData on a pool thread, then fills the list view on the UI thread and enables
 * Next. Next saves the same list and moves to the final page.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using NetCheckTool.Controller;
using NetCheckTool.Utility;

namespace NetCheckTool.view
{
    public partial class UCComputerSearch : UserControl
    {
        ComputerSearchController controller = new ComputerSearchController();
        List<string[]> searchResult = new List<string[]>();

        public UCComputerSearch()
        {
            InitializeComponent();
            this.columnIpAddress.Text = ResourceCulture.GetString("IpAddress");
            this.columnMacAddress.Text = ResourceCulture.GetString("MacAddress");
            this.columnType.Text = ResourceCulture.GetString("Type");
            this.labelInfo.Text = ResourceCulture.GetString("ComputerSearching");
            this.buttonNext.Text = ResourceCulture.GetString("UCNetNext");
        }

        private void UCComputerSearch_Load(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                // GetData fills searchResult by ref on the worker thread. The UI thread reads it
                // only inside the Invoke below, after the fill is done.
                controller.GetData(ref searchResult);
                this.Invoke(new Action(() =>
                {
                    foreach (string[] row in searchResult)
                    {
                        // Each string array becomes one row, and its first three entries appear
                        // under the IP, MAC and type columns.
                        this.listViewComputer.Items.Add(new ListViewItem(row));
                    }
                    this.labelInfo.Text = ResourceCulture.GetString("ComputerSearchResult");
                    // Next stays disabled from the designer until here, so SaveData never runs on
                    // a list still being filled.
                    this.buttonNext.Enabled = true;
                }));
            });
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            controller.SaveData(searchResult);
            ViewController.instance().frmMain.ShowOver();
        }
    }
}
