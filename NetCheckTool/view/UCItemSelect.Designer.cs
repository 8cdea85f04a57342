namespace NetCheckTool.view
{
    partial class UCItemSelect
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
            this.labelDeviceType = new System.Windows.Forms.Label();
            this.comboMachineType = new System.Windows.Forms.ComboBox();
            this.groupBoxCheck = new System.Windows.Forms.GroupBox();
            this.radioNetAndComputer = new System.Windows.Forms.RadioButton();
            this.radioNet = new System.Windows.Forms.RadioButton();
            this.radioComputer = new System.Windows.Forms.RadioButton();
            this.buttonNext = new System.Windows.Forms.Button();
            this.groupBoxCheck.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelDeviceType
            // 
            this.labelDeviceType.Location = new System.Drawing.Point(40, 40);
            this.labelDeviceType.Name = "labelDeviceType";
            this.labelDeviceType.Size = new System.Drawing.Size(150, 24);
            // 
            // comboMachineType
            // 
            this.comboMachineType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMachineType.Location = new System.Drawing.Point(200, 40);
            this.comboMachineType.Name = "comboMachineType";
            this.comboMachineType.Size = new System.Drawing.Size(200, 20);
            this.comboMachineType.TabIndex = 0;
            // 
            // groupBoxCheck
            // 
            this.groupBoxCheck.Controls.Add(this.radioNetAndComputer);
            this.groupBoxCheck.Controls.Add(this.radioNet);
            this.groupBoxCheck.Controls.Add(this.radioComputer);
            this.groupBoxCheck.Location = new System.Drawing.Point(40, 90);
            this.groupBoxCheck.Name = "groupBoxCheck";
            this.groupBoxCheck.Size = new System.Drawing.Size(360, 130);
            this.groupBoxCheck.TabIndex = 1;
            this.groupBoxCheck.TabStop = false;
            // 
            // radioNetAndComputer
            // 
            this.radioNetAndComputer.Checked = true;
            this.radioNetAndComputer.Location = new System.Drawing.Point(20, 25);
            this.radioNetAndComputer.Name = "radioNetAndComputer";
            this.radioNetAndComputer.Size = new System.Drawing.Size(320, 24);
            this.radioNetAndComputer.TabIndex = 0;
            this.radioNetAndComputer.TabStop = true;
            // 
            // radioNet
            // 
            this.radioNet.Location = new System.Drawing.Point(20, 60);
            this.radioNet.Name = "radioNet";
            this.radioNet.Size = new System.Drawing.Size(320, 24);
            this.radioNet.TabIndex = 1;
            // 
            // radioComputer
            // 
            this.radioComputer.Location = new System.Drawing.Point(20, 95);
            this.radioComputer.Name = "radioComputer";
            this.radioComputer.Size = new System.Drawing.Size(320, 24);
            this.radioComputer.TabIndex = 2;
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext.Location = new System.Drawing.Point(660, 510);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(120, 36);
            this.buttonNext.TabIndex = 2;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // UCItemSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelDeviceType);
            this.Controls.Add(this.comboMachineType);
            this.Controls.Add(this.groupBoxCheck);
            this.Controls.Add(this.buttonNext);
            this.Name = "UCItemSelect";
            this.Size = new System.Drawing.Size(800, 560);
            this.Load += new System.EventHandler(this.UCItemSelect_Load);
            this.groupBoxCheck.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelDeviceType;
        private System.Windows.Forms.ComboBox comboMachineType;
        private System.Windows.Forms.GroupBox groupBoxCheck;
        private System.Windows.Forms.RadioButton radioNetAndComputer;
        private System.Windows.Forms.RadioButton radioNet;
        private System.Windows.Forms.RadioButton radioComputer;
        private System.Windows.Forms.Button buttonNext;
    }
}
