/*
 * First main-form page: the user picks a machine type loaded from the controller and one of three
 * check scopes, and both are saved before the page moves on to the network card page. The scope is
 * passed as a number, 0 for network and computer, 1 for network only, 2 for computer only.
 */
using System;
using System.Windows.Forms;
using NetCheckTool.Controller;
using NetCheckTool.Utility;

namespace NetCheckTool.view
{
    public partial class UCItemSelect : UserControl
    {
        ItemSelectController controller = new ItemSelectController();

        public UCItemSelect()
        {
            InitializeComponent();
            this.labelDeviceType.Text = ResourceCulture.GetString("DeviceType");
            this.groupBoxCheck.Text = ResourceCulture.GetString("ItemCheck");
            this.radioNetAndComputer.Text = ResourceCulture.GetString("NetAndComputer");
            this.radioNet.Text = ResourceCulture.GetString("Net");
            this.radioComputer.Text = ResourceCulture.GetString("Computer");
            this.buttonNext.Text = ResourceCulture.GetString("UCNetNext");
        }

        private void UCItemSelect_Load(object sender, EventArgs e)
        {
            string[] types = null;
            // GetData fills types by ref; if it leaves the array null, AddRange throws.
            controller.GetData(ref types);
            this.comboMachineType.Items.AddRange(types);
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 until the user picks an item, so Next does nothing but show a
            // prompt until a type is chosen.
            if (this.comboMachineType.SelectedIndex < 0)
            {
                MessageBox.Show(ResourceCulture.GetString("MachineTypeSelect"));
                return;
            }
            // 0.网络和计算机 1.网络 2.计算机
            int typeCheck = 0;
            // Stays 0 when the default radio is checked; for example, checking radioComputer gives
            // 2.
            if (this.radioNet.Checked)
            {
                typeCheck = 1;
            }
            else if (this.radioComputer.Checked)
            {
                typeCheck = 2;
            }
            // Saves the selected item's text, which must match a listed type because the combo is
            // a DropDownList.
            controller.SaveData(this.comboMachineType.Text, typeCheck);
            ViewController.instance().frmMain.ShowNetCard();
        }
    }
}
