namespace NetCheckTool.view
{
    partial class LicenseAgreement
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxRule = new System.Windows.Forms.TextBox();
            this.buttonAgree = new System.Windows.Forms.Button();
            this.buttonNoAgree = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxRule
            // 
            this.textBoxRule.Location = new System.Drawing.Point(12, 12);
            this.textBoxRule.Multiline = true;
            this.textBoxRule.Name = "textBoxRule";
            this.textBoxRule.ReadOnly = true;
            this.textBoxRule.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxRule.Size = new System.Drawing.Size(560, 380);
            this.textBoxRule.TabIndex = 0;
            this.textBoxRule.TabStop = false;
            // 
            // buttonAgree
            // 
            this.buttonAgree.Location = new System.Drawing.Point(336, 404);
            this.buttonAgree.Name = "buttonAgree";
            this.buttonAgree.Size = new System.Drawing.Size(110, 30);
            this.buttonAgree.TabIndex = 1;
            this.buttonAgree.Click += new System.EventHandler(this.buttonAgree_Click);
            // 
            // buttonNoAgree
            // 
            this.buttonNoAgree.Location = new System.Drawing.Point(462, 404);
            this.buttonNoAgree.Name = "buttonNoAgree";
            this.buttonNoAgree.Size = new System.Drawing.Size(110, 30);
            this.buttonNoAgree.TabIndex = 2;
            this.buttonNoAgree.Click += new System.EventHandler(this.buttonNoAgree_Click);
            // 
            // LicenseAgreement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 446);
            this.Controls.Add(this.textBoxRule);
            this.Controls.Add(this.buttonAgree);
            this.Controls.Add(this.buttonNoAgree);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "LicenseAgreement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.buttonNoAgree_Click);
            this.Load += new System.EventHandler(this.LicenseAgreement_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxRule;
        private System.Windows.Forms.Button buttonAgree;
        private System.Windows.Forms.Button buttonNoAgree;
    }
}
