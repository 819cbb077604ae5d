namespace V1._1
{
    partial class frmSetup
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lblWorld = new System.Windows.Forms.Label();
            this.cmbWorld = new System.Windows.Forms.ComboBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblAlertPath = new System.Windows.Forms.Label();
            this.chkPlayAlert = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.dlgAlert = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // lblWorld
            // 
            this.lblWorld.AutoSize = true;
            this.lblWorld.Location = new System.Drawing.Point(12, 15);
            this.lblWorld.Name = "lblWorld";
            this.lblWorld.Size = new System.Drawing.Size(38, 13);
            this.lblWorld.TabIndex = 0;
            this.lblWorld.Text = "World:";
            // 
            // cmbWorld
            // 
            this.cmbWorld.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorld.Location = new System.Drawing.Point(93, 12);
            this.cmbWorld.Name = "cmbWorld";
            this.cmbWorld.Size = new System.Drawing.Size(200, 21);
            this.cmbWorld.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBrowse.Location = new System.Drawing.Point(12, 41);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "Alert sound";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblAlertPath
            // 
            this.lblAlertPath.AutoEllipsis = true;
            this.lblAlertPath.Location = new System.Drawing.Point(93, 46);
            this.lblAlertPath.Name = "lblAlertPath";
            this.lblAlertPath.Size = new System.Drawing.Size(200, 13);
            this.lblAlertPath.TabIndex = 3;
            // 
            // chkPlayAlert
            // 
            this.chkPlayAlert.AutoSize = true;
            this.chkPlayAlert.Location = new System.Drawing.Point(12, 74);
            this.chkPlayAlert.Name = "chkPlayAlert";
            this.chkPlayAlert.Size = new System.Drawing.Size(70, 17);
            this.chkPlayAlert.TabIndex = 4;
            this.chkPlayAlert.Text = "Play alert";
            this.chkPlayAlert.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(243, 70);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(50, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dlgAlert
            // 
            this.dlgAlert.Filter = "Wave files (*.wav)|*.wav";
            // 
            // frmSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(305, 105);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkPlayAlert);
            this.Controls.Add(this.lblAlertPath);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.cmbWorld);
            this.Controls.Add(this.lblWorld);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setup";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblWorld;
        private System.Windows.Forms.ComboBox cmbWorld;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblAlertPath;
        private System.Windows.Forms.CheckBox chkPlayAlert;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.OpenFileDialog dlgAlert;
    }
}
