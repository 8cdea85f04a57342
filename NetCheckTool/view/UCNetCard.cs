/*
 * Shows the machine's network adapters in a list and turns the user's choice into the settings
 * record handed to the controller. On load it asks NetCardController to fill the cards array,
 * adding one list row per card in array order, so a selected row index is also an index into
 * cards. Next copies the selected card's fields, the DHCP check choice and the mail fields into a
 * NetCardMan and passes it to SaveData.
 */
using System;
using System.Windows.Forms;
using FunctionNetCard;
using NetCheckTool.Controller;
using NetCheckTool.Manager;
using NetCheckTool.Utility;

namespace NetCheckTool.view
{
    public partial class UCNetCard : UserControl
    {
        /// <summary>
        /// Filled by controller.GetData in the Load handler and read by buttonNext_Click; starts
        /// empty so the array is never null.
        /// </summary>
        NetCardController controller = new NetCardController();
        NetCardInfo[] cards = new NetCardInfo[] { };

        public UCNetCard()
        {
            InitializeComponent();
            this.columnName.Text = ResourceCulture.GetString("Name");
            this.columnInterface.Text = ResourceCulture.GetString("Interface");
            this.columnStatus.Text = ResourceCulture.GetString("Status");
            this.columnIpAddress.Text = ResourceCulture.GetString("IpAddress");
            this.columnMask.Text = ResourceCulture.GetString("Mask");
            this.columnGateWay.Text = ResourceCulture.GetString("GateWay");
            this.labelUserName.Text = ResourceCulture.GetString("UCNetUserName");
            this.labelLicenseNo.Text = ResourceCulture.GetString("UCNetLicenseNo");
            this.checkSendMail.Text = ResourceCulture.GetString("UCNetSendMail");
            this.checkSendAndOver.Text = ResourceCulture.GetString("UCNetSendAndOver");
            this.buttonNext.Text = ResourceCulture.GetString("UCNetNext");
        }

        private void UCNetCard_Load(object sender, EventArgs e)
        {
            // card.status indexes the status array below, so it must be 0, 1 or 2, or the lookup
            // throws.
            controller.GetData(ref cards);
            // 0.已连接 1.未连接 2.受限的或无连接
            string[] status = { "Connection", "Disconnect", "Unknow" };
            foreach (NetCardInfo card in cards)
            {
                // Rows are added in cards order, so SelectedIndices[0] in buttonNext_Click maps
                // straight back to cards; sorting or inserting rows elsewhere would break that
                // mapping.
                this.listViewCard.Items.Add(new ListViewItem(new string[] { card.name, card.description,
                    ResourceCulture.GetString(status[card.status]), card.ip, card.mask, card.gateway, card.DHCP.ToString() }));
            }
            // The DHCP check box is usable only when the controller's CheckConfigDhcp returns
            // true.
            this.checkDhcp.Enabled = controller.CheckConfigDhcp();
            if (cards.Length == 0)
            {
                MessageBox.Show(ResourceCulture.GetString("NetNoCard"));
            }
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            // Both guards return before anything is copied or saved, so SaveData only ever gets a
            // selected card and, when mail is on, a non-empty user name and licence number.
            if (this.listViewCard.SelectedIndices.Count == 0)
            {
                MessageBox.Show(ResourceCulture.GetString("NetNoCard"));
                return;
            }
            if (this.checkSendMail.Checked && (this.textUserName.Text == "" || this.textLicenseNo.Text == ""))
            {
                MessageBox.Show(ResourceCulture.GetString("NetInputNameOrLicense"));
                return;
            }
            // Only the first selected row is used.
            NetCardInfo card = cards[this.listViewCard.SelectedIndices[0]];
            // Copies the card field by field into the NetCardMan's own card.
            NetCardMan info = new NetCardMan();
            info.card.DHCP = card.DHCP;
            info.card.name = card.name;
            info.card.description = card.description;
            info.card.status = card.status;
            info.card.guid = card.guid;
            info.card.ip = card.ip;
            info.card.mask = card.mask;
            info.card.gateway = card.gateway;
            info.bDhcp = card.DHCP;
            info.bCheckDhcp = this.checkDhcp.Checked;
            info.email.bSendMail = this.checkSendMail.Checked;
            info.email.bSendExit = this.checkSendAndOver.Checked;
            info.email.username = this.textUserName.Text;
            info.email.userNo = this.textLicenseNo.Text;
            // The configured recipient list is joined with commas, e.g. { "one", "two" } gives
            // "one,two"; an empty list gives "".
            info.email.mailAddress = string.Join(",", ConfigJson.instance().con.mailInfo.sendTo);
            controller.SaveData(info);
        }
    }
}
