namespace NetCheckTool.view
{
    partial class UCOver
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
            this.listViewResult = new System.Windows.Forms.ListView();
            this.columnItemCheck = new System.Windows.Forms.ColumnHeader();
            this.columnMark = new System.Windows.Forms.ColumnHeader();
            this.columnResult = new System.Windows.Forms.ColumnHeader();
            this.buttonSend = new System.Windows.Forms.Button();
            this.buttonExport = new System.Windows.Forms.Button();
            this.buttonTryAgain = new System.Windows.Forms.Button();
            this.buttonOver = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new System.Drawing.Point(20, 15);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(760, 24);
            // 
            // listViewResult
            // 
            this.listViewResult.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnItemCheck,
            this.columnMark,
            this.columnResult});
            this.listViewResult.Location = new System.Drawing.Point(20, 45);
            this.listViewResult.Name = "listViewResult";
            this.listViewResult.Size = new System.Drawing.Size(760, 200);
            this.listViewResult.View = System.Windows.Forms.View.Details;
            // 
            // columnItemCheck
            // 
            this.columnItemCheck.Width = 300;
            // 
            // columnMark
            // 
            this.columnMark.Width = 100;
            // 
            // columnResult
            // 
            this.columnResult.Width = 200;
            // 
            // buttonSend
            // 
            this.buttonSend.Location = new System.Drawing.Point(20, 510);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(170, 36);
            this.buttonSend.TabIndex = 0;
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // buttonExport
            // 
            this.buttonExport.Location = new System.Drawing.Point(210, 510);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(170, 36);
            this.buttonExport.TabIndex = 1;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // buttonTryAgain
            // 
            this.buttonTryAgain.Location = new System.Drawing.Point(400, 510);
            this.buttonTryAgain.Name = "buttonTryAgain";
            this.buttonTryAgain.Size = new System.Drawing.Size(170, 36);
            this.buttonTryAgain.TabIndex = 2;
            this.buttonTryAgain.Click += new System.EventHandler(this.buttonTryAgain_Click);
            // 
            // buttonOver
            // 
            this.buttonOver.Location = new System.Drawing.Point(610, 510);
            this.buttonOver.Name = "buttonOver";
            this.buttonOver.Size = new System.Drawing.Size(170, 36);
            this.buttonOver.TabIndex = 3;
            this.buttonOver.Click += new System.EventHandler(this.buttonOver_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = "NetCheckResult.txt";
            // 
            // UCOver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.listViewResult);
            this.Controls.Add(this.buttonSend);
            this.Controls.Add(this.buttonExport);
            this.Controls.Add(this.buttonTryAgain);
            this.Controls.Add(this.buttonOver);
            this.Name = "UCOver";
            this.Size = new System.Drawing.Size(800, 560);
            this.Load += new System.EventHandler(this.UCOver_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.ListView listViewResult;
        private System.Windows.Forms.ColumnHeader columnItemCheck;
        private System.Windows.Forms.ColumnHeader columnMark;
        private System.Windows.Forms.ColumnHeader columnResult;
        private System.Windows.Forms.Button buttonSend;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.Button buttonTryAgain;
        private System.Windows.Forms.Button buttonOver;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}
