namespace NetCheckTool.view
{
    partial class UCNetCheck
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
            this.components = new System.ComponentModel.Container();
            this.labelIp = new System.Windows.Forms.Label();
            this.textIp = new System.Windows.Forms.TextBox();
            this.labelMask = new System.Windows.Forms.Label();
            this.textMask = new System.Windows.Forms.TextBox();
            this.labelGateWay = new System.Windows.Forms.Label();
            this.textGateWay = new System.Windows.Forms.TextBox();
            this.textResult = new System.Windows.Forms.TextBox();
            this.listViewPort = new System.Windows.Forms.ListView();
            this.columnName = new System.Windows.Forms.ColumnHeader();
            this.columnAddress = new System.Windows.Forms.ColumnHeader();
            this.columnPort = new System.Windows.Forms.ColumnHeader();
            this.columnProtocol = new System.Windows.Forms.ColumnHeader();
            this.columnResult = new System.Windows.Forms.ColumnHeader();
            this.labelTime = new System.Windows.Forms.Label();
            this.labelResult = new System.Windows.Forms.Label();
            this.buttonNext = new System.Windows.Forms.Button();
            this.timerCheck = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // labelIp
            // 
            this.labelIp.Location = new System.Drawing.Point(20, 15);
            this.labelIp.Name = "labelIp";
            this.labelIp.Size = new System.Drawing.Size(80, 20);
            // 
            // textIp
            // 
            this.textIp.Location = new System.Drawing.Point(100, 12);
            this.textIp.Name = "textIp";
            this.textIp.ReadOnly = true;
            this.textIp.Size = new System.Drawing.Size(140, 21);
            // 
            // labelMask
            // 
            this.labelMask.Location = new System.Drawing.Point(270, 15);
            this.labelMask.Name = "labelMask";
            this.labelMask.Size = new System.Drawing.Size(80, 20);
            // 
            // textMask
            // 
            this.textMask.Location = new System.Drawing.Point(350, 12);
            this.textMask.Name = "textMask";
            this.textMask.ReadOnly = true;
            this.textMask.Size = new System.Drawing.Size(140, 21);
            // 
            // labelGateWay
            // 
            this.labelGateWay.Location = new System.Drawing.Point(520, 15);
            this.labelGateWay.Name = "labelGateWay";
            this.labelGateWay.Size = new System.Drawing.Size(100, 20);
            // 
            // textGateWay
            // 
            this.textGateWay.Location = new System.Drawing.Point(620, 12);
            this.textGateWay.Name = "textGateWay";
            this.textGateWay.ReadOnly = true;
            this.textGateWay.Size = new System.Drawing.Size(140, 21);
            // 
            // textResult
            // 
            this.textResult.Location = new System.Drawing.Point(20, 45);
            this.textResult.Multiline = true;
            this.textResult.Name = "textResult";
            this.textResult.ReadOnly = true;
            this.textResult.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textResult.Size = new System.Drawing.Size(760, 260);
            this.textResult.WordWrap = false;
            // 
            // listViewPort
            // 
            this.listViewPort.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnName,
            this.columnAddress,
            this.columnPort,
            this.columnProtocol,
            this.columnResult});
            this.listViewPort.Location = new System.Drawing.Point(20, 315);
            this.listViewPort.Name = "listViewPort";
            this.listViewPort.Size = new System.Drawing.Size(760, 130);
            this.listViewPort.View = System.Windows.Forms.View.Details;
            // 
            // columnName
            // 
            this.columnName.Width = 160;
            // 
            // columnAddress
            // 
            this.columnAddress.Width = 160;
            // 
            // columnPort
            // 
            this.columnPort.Width = 100;
            // 
            // columnProtocol
            // 
            this.columnProtocol.Width = 100;
            // 
            // columnResult
            // 
            this.columnResult.Width = 100;
            // 
            // labelTime
            // 
            this.labelTime.Location = new System.Drawing.Point(20, 455);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(300, 20);
            // 
            // labelResult
            // 
            this.labelResult.Location = new System.Drawing.Point(20, 480);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(620, 40);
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
            // timerCheck
            // 
            this.timerCheck.Interval = 1000;
            this.timerCheck.Tick += new System.EventHandler(this.TimerCheck_Tick);
            // 
            // UCNetCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelIp);
            this.Controls.Add(this.textIp);
            this.Controls.Add(this.labelMask);
            this.Controls.Add(this.textMask);
            this.Controls.Add(this.labelGateWay);
            this.Controls.Add(this.textGateWay);
            this.Controls.Add(this.textResult);
            this.Controls.Add(this.listViewPort);
            this.Controls.Add(this.labelTime);
            this.Controls.Add(this.labelResult);
            this.Controls.Add(this.buttonNext);
            this.Name = "UCNetCheck";
            this.Size = new System.Drawing.Size(800, 560);
            this.Load += new System.EventHandler(this.UCNetCheck_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelIp;
        private System.Windows.Forms.TextBox textIp;
        private System.Windows.Forms.Label labelMask;
        private System.Windows.Forms.TextBox textMask;
        private System.Windows.Forms.Label labelGateWay;
        private System.Windows.Forms.TextBox textGateWay;
        private System.Windows.Forms.TextBox textResult;
        private System.Windows.Forms.ListView listViewPort;
        private System.Windows.Forms.ColumnHeader columnName;
        private System.Windows.Forms.ColumnHeader columnAddress;
        private System.Windows.Forms.ColumnHeader columnPort;
        private System.Windows.Forms.ColumnHeader columnProtocol;
        private System.Windows.Forms.ColumnHeader columnResult;
        private System.Windows.Forms.Label labelTime;
        private System.Windows.Forms.Label labelResult;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Timer timerCheck;
    }
}
