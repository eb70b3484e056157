namespace DORTEVIK
{
    partial class ConfigForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button butFolder;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFSXFolder;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.MaskedTextBox txtSerial;
        private System.Windows.Forms.Label labTrialMessage;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.CheckBox cbxDesignerGraphic;
        private System.Windows.Forms.CheckBox cbxGraphicTools;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.butFolder = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFSXFolder = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labTrialMessage = new System.Windows.Forms.Label();
            this.txtSerial = new System.Windows.Forms.MaskedTextBox();
            this.butSave = new System.Windows.Forms.Button();
            this.cbxDesignerGraphic = new System.Windows.Forms.CheckBox();
            this.cbxGraphicTools = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // butFolder
            // 
            this.butFolder.Location = new System.Drawing.Point(460, 23);
            this.butFolder.Name = "butFolder";
            this.butFolder.Size = new System.Drawing.Size(31, 23);
            this.butFolder.TabIndex = 0;
            this.butFolder.Text = "...";
            this.butFolder.UseVisualStyleBackColor = true;
            this.butFolder.Click += new System.EventHandler(this.Folder_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Main FSX Folder";
            // 
            // txtFSXFolder
            // 
            this.txtFSXFolder.Location = new System.Drawing.Point(15, 25);
            this.txtFSXFolder.Name = "txtFSXFolder";
            this.txtFSXFolder.ReadOnly = true;
            this.txtFSXFolder.Size = new System.Drawing.Size(439, 20);
            this.txtFSXFolder.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labTrialMessage);
            this.groupBox1.Controls.Add(this.txtSerial);
            this.groupBox1.Location = new System.Drawing.Point(15, 116);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(167, 68);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Serial";
            this.groupBox1.Visible = false;
            // 
            // labTrialMessage
            // 
            this.labTrialMessage.AutoSize = true;
            this.labTrialMessage.Location = new System.Drawing.Point(3, 45);
            this.labTrialMessage.Name = "labTrialMessage";
            this.labTrialMessage.Size = new System.Drawing.Size(143, 13);
            this.labTrialMessage.TabIndex = 5;
            this.labTrialMessage.Text = "Program running in trial mode";
            // 
            // txtSerial
            // 
            this.txtSerial.Location = new System.Drawing.Point(6, 19);
            this.txtSerial.Mask = ">AAAA-AAAA-AAAA-AAAA";
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(117, 20);
            this.txtSerial.TabIndex = 1;
            this.txtSerial.TextChanged += new System.EventHandler(this.OnPress);
            // 
            // butSave
            // 
            this.butSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butSave.Location = new System.Drawing.Point(416, 97);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(75, 23);
            this.butSave.TabIndex = 4;
            this.butSave.Text = "Save";
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.Save_Click);
            // 
            // cbxDesignerGraphic
            // 
            this.cbxDesignerGraphic.AutoSize = true;
            this.cbxDesignerGraphic.Location = new System.Drawing.Point(15, 52);
            this.cbxDesignerGraphic.Name = "cbxDesignerGraphic";
            this.cbxDesignerGraphic.Size = new System.Drawing.Size(171, 17);
            this.cbxDesignerGraphic.TabIndex = 5;
            this.cbxDesignerGraphic.Text = "Display green designer graphic";
            this.cbxDesignerGraphic.UseVisualStyleBackColor = true;
            this.cbxDesignerGraphic.CheckedChanged += new System.EventHandler(this.DesignerGraphic_CheckedChanged);
            // 
            // cbxGraphicTools
            // 
            this.cbxGraphicTools.AutoSize = true;
            this.cbxGraphicTools.Location = new System.Drawing.Point(15, 75);
            this.cbxGraphicTools.Name = "cbxGraphicTools";
            this.cbxGraphicTools.Size = new System.Drawing.Size(136, 17);
            this.cbxGraphicTools.TabIndex = 6;
            this.cbxGraphicTools.Text = "Using graphic rich tools";
            this.cbxGraphicTools.UseVisualStyleBackColor = true;
            this.cbxGraphicTools.CheckedChanged += new System.EventHandler(this.GraphicTools_CheckedChanged);
            // 
            // ConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 131);
            this.Controls.Add(this.cbxGraphicTools);
            this.Controls.Add(this.cbxDesignerGraphic);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtFSXFolder);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.butFolder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ConfigForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuration";
            this.Load += new System.EventHandler(this.ConfigForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
