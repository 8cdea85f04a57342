namespace NetCheckTool.view
{
    partial class UCComputerSearch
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
            this.labelInfo = new System.Windows.Forms.Label();
            this.listViewComputer = new System.Windows.Forms.ListView();
            this.columnIpAddress = new System.Windows.Forms.ColumnHeader();
            this.columnMacAddress = new System.Windows.Forms.ColumnHeader();
            this.columnType = new System.Windows.Forms.ColumnHeader();
            this.buttonNext = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new System.Drawing.Point(20, 15);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(760, 24);
            // 
            // listViewComputer
            // 
            this.listViewComputer.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnIpAddress,
            this.columnMacAddress,
            this.columnType});
            this.listViewComputer.Location = new System.Drawing.Point(20, 45);
            this.listViewComputer.Name = "listViewComputer";
            this.listViewComputer.Size = new System.Drawing.Size(760, 450);
            this.listViewComputer.View = System.Windows.Forms.View.Details;
            // 
            // columnIpAddress
            // 
            this.columnIpAddress.Width = 200;
            // 
            // columnMacAddress
            // 
            this.columnMacAddress.Width = 250;
            // 
            // columnType
            // 
            this.columnType.Width = 150;
            // 
            // buttonNext
            // 
            this.buttonNext.Enabled = false;
            this.buttonNext.Location = new System.Drawing.Point(660, 510);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(120, 36);
            this.buttonNext.TabIndex = 0;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // UCComputerSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.listViewComputer);
            this.Controls.Add(this.buttonNext);
            this.Name = "UCComputerSearch";
            this.Size = new System.Drawing.Size(800, 560);
            this.Load += new System.EventHandler(this.UCComputerSearch_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.ListView listViewComputer;
        private System.Windows.Forms.ColumnHeader columnIpAddress;
        private System.Windows.Forms.ColumnHeader columnMacAddress;
        private System.Windows.Forms.ColumnHeader columnType;
        private System.Windows.Forms.Button buttonNext;
    }
}
