namespace DORTEVIK
{
    partial class AircraftSelectionForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labEngine;
        private System.Windows.Forms.Label Engine;
        private System.Windows.Forms.Label labCreate;
        private System.Windows.Forms.Label labType;
        private System.Windows.Forms.Label labManuf;
        private System.Windows.Forms.Label CreatedBy;
        private System.Windows.Forms.Label Type;
        private System.Windows.Forms.Label Manuf;
        private System.Windows.Forms.PictureBox picSelectedThumb;
        private System.Windows.Forms.Label SelectAircraft;
        private System.Windows.Forms.ComboBox comFSXAC;
        private System.Windows.Forms.Button SelectFSXAircraft;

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
            this.labEngine = new System.Windows.Forms.Label();
            this.Engine = new System.Windows.Forms.Label();
            this.labCreate = new System.Windows.Forms.Label();
            this.labType = new System.Windows.Forms.Label();
            this.labManuf = new System.Windows.Forms.Label();
            this.CreatedBy = new System.Windows.Forms.Label();
            this.Type = new System.Windows.Forms.Label();
            this.Manuf = new System.Windows.Forms.Label();
            this.SelectAircraft = new System.Windows.Forms.Label();
            this.comFSXAC = new System.Windows.Forms.ComboBox();
            this.SelectFSXAircraft = new System.Windows.Forms.Button();
            this.picSelectedThumb = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picSelectedThumb)).BeginInit();
            this.SuspendLayout();
            // 
            // labEngine
            // 
            this.labEngine.AutoSize = true;
            this.labEngine.BackColor = System.Drawing.Color.Transparent;
            this.labEngine.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labEngine.Location = new System.Drawing.Point(139, 215);
            this.labEngine.Name = "labEngine";
            this.labEngine.Size = new System.Drawing.Size(61, 24);
            this.labEngine.TabIndex = 21;
            this.labEngine.Text = "empty";
            // 
            // Engine
            // 
            this.Engine.AutoSize = true;
            this.Engine.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Engine.Location = new System.Drawing.Point(8, 215);
            this.Engine.Name = "Engine";
            this.Engine.Size = new System.Drawing.Size(136, 24);
            this.Engine.TabIndex = 20;
            this.Engine.Text = "Engine Type:";
            // 
            // labCreate
            // 
            this.labCreate.AutoSize = true;
            this.labCreate.BackColor = System.Drawing.Color.Transparent;
            this.labCreate.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCreate.Location = new System.Drawing.Point(139, 191);
            this.labCreate.Name = "labCreate";
            this.labCreate.Size = new System.Drawing.Size(61, 24);
            this.labCreate.TabIndex = 19;
            this.labCreate.Text = "empty";
            // 
            // labType
            // 
            this.labType.AutoSize = true;
            this.labType.BackColor = System.Drawing.Color.Transparent;
            this.labType.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labType.Location = new System.Drawing.Point(139, 167);
            this.labType.Name = "labType";
            this.labType.Size = new System.Drawing.Size(61, 24);
            this.labType.TabIndex = 18;
            this.labType.Text = "empty";
            // 
            // labManuf
            // 
            this.labManuf.AutoSize = true;
            this.labManuf.BackColor = System.Drawing.Color.Transparent;
            this.labManuf.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labManuf.Location = new System.Drawing.Point(139, 143);
            this.labManuf.Name = "labManuf";
            this.labManuf.Size = new System.Drawing.Size(61, 24);
            this.labManuf.TabIndex = 17;
            this.labManuf.Text = "empty";
            // 
            // CreatedBy
            // 
            this.CreatedBy.AutoSize = true;
            this.CreatedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CreatedBy.Location = new System.Drawing.Point(26, 191);
            this.CreatedBy.Name = "CreatedBy";
            this.CreatedBy.Size = new System.Drawing.Size(118, 24);
            this.CreatedBy.TabIndex = 16;
            this.CreatedBy.Text = "Created By:";
            // 
            // Type
            // 
            this.Type.AutoSize = true;
            this.Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Type.Location = new System.Drawing.Point(81, 167);
            this.Type.Name = "Type";
            this.Type.Size = new System.Drawing.Size(63, 24);
            this.Type.TabIndex = 15;
            this.Type.Text = "Type:";
            // 
            // Manuf
            // 
            this.Manuf.AutoSize = true;
            this.Manuf.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Manuf.Location = new System.Drawing.Point(8, 143);
            this.Manuf.Name = "Manuf";
            this.Manuf.Size = new System.Drawing.Size(138, 24);
            this.Manuf.TabIndex = 14;
            this.Manuf.Text = "Manufacturer:";
            // 
            // SelectAircraft
            // 
            this.SelectAircraft.AutoSize = true;
            this.SelectAircraft.Location = new System.Drawing.Point(274, 12);
            this.SelectAircraft.Name = "SelectAircraft";
            this.SelectAircraft.Size = new System.Drawing.Size(107, 13);
            this.SelectAircraft.TabIndex = 12;
            this.SelectAircraft.Text = "Select aircraft to edit:";
            // 
            // comFSXAC
            // 
            this.comFSXAC.FormattingEnabled = true;
            this.comFSXAC.Location = new System.Drawing.Point(274, 28);
            this.comFSXAC.Name = "comFSXAC";
            this.comFSXAC.Size = new System.Drawing.Size(234, 21);
            this.comFSXAC.TabIndex = 11;
            this.comFSXAC.SelectedIndexChanged += new System.EventHandler(this.OnFSXSelection);
            // 
            // SelectFSXAircraft
            // 
            this.SelectFSXAircraft.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.SelectFSXAircraft.Location = new System.Drawing.Point(437, 240);
            this.SelectFSXAircraft.Name = "SelectFSXAircraft";
            this.SelectFSXAircraft.Size = new System.Drawing.Size(75, 23);
            this.SelectFSXAircraft.TabIndex = 22;
            this.SelectFSXAircraft.Text = "Select";
            this.SelectFSXAircraft.UseVisualStyleBackColor = true;
            this.SelectFSXAircraft.Click += new System.EventHandler(this.SelectFSXAircraft_Click);
            // 
            // picSelectedThumb
            // 
            this.picSelectedThumb.BackColor = System.Drawing.Color.Transparent;
            this.picSelectedThumb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picSelectedThumb.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picSelectedThumb.Location = new System.Drawing.Point(12, 12);
            this.picSelectedThumb.Name = "picSelectedThumb";
            this.picSelectedThumb.Size = new System.Drawing.Size(256, 128);
            this.picSelectedThumb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSelectedThumb.TabIndex = 13;
            this.picSelectedThumb.TabStop = false;
            // 
            // AircraftSelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 275);
            this.Controls.Add(this.SelectFSXAircraft);
            this.Controls.Add(this.labEngine);
            this.Controls.Add(this.Engine);
            this.Controls.Add(this.labCreate);
            this.Controls.Add(this.labType);
            this.Controls.Add(this.labManuf);
            this.Controls.Add(this.CreatedBy);
            this.Controls.Add(this.Type);
            this.Controls.Add(this.Manuf);
            this.Controls.Add(this.picSelectedThumb);
            this.Controls.Add(this.SelectAircraft);
            this.Controls.Add(this.comFSXAC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "AircraftSelectionForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select FSX Aircraft";
            this.Load += new System.EventHandler(this.AircraftSelectionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picSelectedThumb)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
