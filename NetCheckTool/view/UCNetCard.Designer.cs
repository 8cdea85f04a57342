namespace NetCheckTool.view
{
    partial class UCNetCard
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.listViewCard = new System.Windows.Forms.ListView();
            this.columnName = new System.Windows.Forms.ColumnHeader();
            this.columnInterface = new System.Windows.Forms.ColumnHeader();
            this.columnStatus = new System.Windows.Forms.ColumnHeader();
            this.columnIpAddress = new System.Windows.Forms.ColumnHeader();
            this.columnMask = new System.Windows.Forms.ColumnHeader();
            this.columnGateWay = new System.Windows.Forms.ColumnHeader();
            this.columnDhcp = new System.Windows.Forms.ColumnHeader();
            this.labelUserName = new System.Windows.Forms.Label();
            this.textUserName = new System.Windows.Forms.TextBox();
            this.labelLicenseNo = new System.Windows.Forms.Label();
            this.textLicenseNo = new System.Windows.Forms.TextBox();
            this.checkSendMail = new System.Windows.Forms.CheckBox();
            this.checkSendAndOver = new System.Windows.Forms.CheckBox();
            this.checkDhcp = new System.Windows.Forms.CheckBox();
            this.buttonNext = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listViewCard
            // 
            this.listViewCard.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnName,
            this.columnInterface,
            this.columnStatus,
            this.columnIpAddress,
            this.columnMask,
            this.columnGateWay,
            this.columnDhcp});
            this.listViewCard.FullRowSelect = true;
            this.listViewCard.HideSelection = false;
            this.listViewCard.Location = new System.Drawing.Point(20, 20);
            this.listViewCard.MultiSelect = false;
            this.listViewCard.Name = "listViewCard";
            this.listViewCard.Size = new System.Drawing.Size(760, 260);
            this.listViewCard.TabIndex = 0;
            this.listViewCard.View = System.Windows.Forms.View.Details;
            // 
            // columnName
            // 
            this.columnName.Width = 100;
            // 
            // columnInterface
            // 
            this.columnInterface.Width = 150;
            // 
            // columnStatus
            // 
            this.columnStatus.Width = 100;
            // 
            // columnIpAddress
            // 
            this.columnIpAddress.Width = 110;
            // 
            // columnMask
            // 
            this.columnMask.Width = 110;
            // 
            // columnGateWay
            // 
            this.columnGateWay.Width = 110;
            // 
            // columnDhcp
            // 
            this.columnDhcp.Text = "DHCP";
            this.columnDhcp.Width = 60;
            // 
            // labelUserName
            // 
            this.labelUserName.Location = new System.Drawing.Point(20, 300);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(150, 24);
            // 
            // textUserName
            // 
            this.textUserName.Location = new System.Drawing.Point(180, 300);
            this.textUserName.Name = "textUserName";
            this.textUserName.Size = new System.Drawing.Size(240, 21);
            this.textUserName.TabIndex = 1;
            // 
            // labelLicenseNo
            // 
            this.labelLicenseNo.Location = new System.Drawing.Point(20, 335);
            this.labelLicenseNo.Name = "labelLicenseNo";
            this.labelLicenseNo.Size = new System.Drawing.Size(150, 24);
            // 
            // textLicenseNo
            // 
            this.textLicenseNo.Location = new System.Drawing.Point(180, 335);
            this.textLicenseNo.Name = "textLicenseNo";
            this.textLicenseNo.Size = new System.Drawing.Size(240, 21);
            this.textLicenseNo.TabIndex = 2;
            // 
            // checkSendMail
            // 
            this.checkSendMail.Location = new System.Drawing.Point(20, 375);
            this.checkSendMail.Name = "checkSendMail";
            this.checkSendMail.Size = new System.Drawing.Size(300, 24);
            this.checkSendMail.TabIndex = 3;
            // 
            // checkSendAndOver
            // 
            this.checkSendAndOver.Location = new System.Drawing.Point(20, 405);
            this.checkSendAndOver.Name = "checkSendAndOver";
            this.checkSendAndOver.Size = new System.Drawing.Size(300, 24);
            this.checkSendAndOver.TabIndex = 4;
            // 
            // checkDhcp
            // 
            this.checkDhcp.Location = new System.Drawing.Point(20, 435);
            this.checkDhcp.Name = "checkDhcp";
            this.checkDhcp.Size = new System.Drawing.Size(300, 24);
            this.checkDhcp.TabIndex = 5;
            this.checkDhcp.Text = "DHCP";
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext.Location = new System.Drawing.Point(660, 510);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(120, 36);
            this.buttonNext.TabIndex = 6;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // UCNetCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listViewCard);
            this.Controls.Add(this.labelUserName);
            this.Controls.Add(this.textUserName);
            this.Controls.Add(this.labelLicenseNo);
            this.Controls.Add(this.textLicenseNo);
            this.Controls.Add(this.checkSendMail);
            this.Controls.Add(this.checkSendAndOver);
            this.Controls.Add(this.checkDhcp);
            this.Controls.Add(this.buttonNext);
            this.Name = "UCNetCard";
            this.Size = new System.Drawing.Size(800, 560);
            this.Load += new System.EventHandler(this.UCNetCard_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listViewCard;
        private System.Windows.Forms.ColumnHeader columnName;
        private System.Windows.Forms.ColumnHeader columnInterface;
        private System.Windows.Forms.ColumnHeader columnStatus;
        private System.Windows.Forms.ColumnHeader columnIpAddress;
        private System.Windows.Forms.ColumnHeader columnMask;
        private System.Windows.Forms.ColumnHeader columnGateWay;
        private System.Windows.Forms.ColumnHeader columnDhcp;
        private System.Windows.Forms.Label labelUserName;
        private System.Windows.Forms.TextBox textUserName;
        private System.Windows.Forms.Label labelLicenseNo;
        private System.Windows.Forms.TextBox textLicenseNo;
        private System.Windows.Forms.CheckBox checkSendMail;
        private System.Windows.Forms.CheckBox checkSendAndOver;
        private System.Windows.Forms.CheckBox checkDhcp;
        private System.Windows.Forms.Button buttonNext;
    }
}
