/*
 * License dialog: loads the agreement text through LicenseAgreemenController, then either opens
 * the main form at item selection or exits the app.
 */
using System;
using System.Windows.Forms;
using NetCheckTool.Controller;
using NetCheckTool.Utility;

namespace NetCheckTool.view
{
    public partial class LicenseAgreement : Form
    {
        public LicenseAgreement()
        {
            InitializeComponent();
            this.Text = ResourceCulture.GetString("LicenseAgree");
            this.buttonAgree.Text = ResourceCulture.GetString("Agree");
            this.buttonNoAgree.Text = ResourceCulture.GetString("NoAgree");
        }

        private void LicenseAgreement_Load(object sender, EventArgs e)
        {
            string info = "";
            // When GetData returns false, the user is told and the app exits instead of showing an
            // empty agreement.
            if (!new LicenseAgreemenController().GetData(ref info))
            {
                MessageBox.Show(ResourceCulture.GetString("LicenseLoadFail"));
                ViewController.instance().Exit();
                return;
            }
            this.textBoxRule.Text = info;
        }

        private void buttonAgree_Click(object sender, EventArgs e)
        {
            // Hide, not Close, because the designer wires FormClosed to the decline handler, and
            // closing here would call Exit.
            this.Hide();
            ViewController.instance().frmMain.Show();
            ViewController.instance().frmMain.ShowItemSelect();
        }

        private void buttonNoAgree_Click(object sender, EventArgs e)
        {
            ViewController.instance().Exit();
        }
    }
}
