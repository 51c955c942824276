namespace SomeRandomProgram.Windows
{
    partial class SettingsWindow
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
            this.CloseOnExecuteCheckbox = new System.Windows.Forms.CheckBox();
            this.NotifyUpdatesCheckbox = new System.Windows.Forms.CheckBox();
            this.TransparencyLabel = new System.Windows.Forms.Label();
            this.TransparencyNumeric = new System.Windows.Forms.NumericUpDown();
            this.MaxResolutionLabel = new System.Windows.Forms.Label();
            this.MaxResolutionNumeric = new System.Windows.Forms.NumericUpDown();
            this.SaveButton = new System.Windows.Forms.Button();
            this.RawLabel = new System.Windows.Forms.Label();
            this.RawTextbox = new System.Windows.Forms.TextBox();
            this.SaveRawButton = new System.Windows.Forms.Button();
            this.VersionLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.TransparencyNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxResolutionNumeric)).BeginInit();
            this.SuspendLayout();
            // 
            // CloseOnExecuteCheckbox
            // 
            this.CloseOnExecuteCheckbox.AutoSize = true;
            this.CloseOnExecuteCheckbox.ForeColor = System.Drawing.Color.White;
            this.CloseOnExecuteCheckbox.Location = new System.Drawing.Point(15, 12);
            this.CloseOnExecuteCheckbox.Name = "CloseOnExecuteCheckbox";
            this.CloseOnExecuteCheckbox.Size = new System.Drawing.Size(170, 17);
            this.CloseOnExecuteCheckbox.TabIndex = 0;
            this.CloseOnExecuteCheckbox.Text = "Close after running a program";
            // 
            // NotifyUpdatesCheckbox
            // 
            this.NotifyUpdatesCheckbox.AutoSize = true;
            this.NotifyUpdatesCheckbox.ForeColor = System.Drawing.Color.White;
            this.NotifyUpdatesCheckbox.Location = new System.Drawing.Point(15, 35);
            this.NotifyUpdatesCheckbox.Name = "NotifyUpdatesCheckbox";
            this.NotifyUpdatesCheckbox.Size = new System.Drawing.Size(130, 17);
            this.NotifyUpdatesCheckbox.TabIndex = 1;
            this.NotifyUpdatesCheckbox.Text = "Notify about updates";
            // 
            // TransparencyLabel
            // 
            this.TransparencyLabel.AutoSize = true;
            this.TransparencyLabel.ForeColor = System.Drawing.Color.White;
            this.TransparencyLabel.Location = new System.Drawing.Point(12, 64);
            this.TransparencyLabel.Name = "TransparencyLabel";
            this.TransparencyLabel.Size = new System.Drawing.Size(80, 13);
            this.TransparencyLabel.TabIndex = 2;
            this.TransparencyLabel.Text = "Opacity (%):";
            // 
            // TransparencyNumeric
            // 
            this.TransparencyNumeric.Location = new System.Drawing.Point(172, 62);
            this.TransparencyNumeric.Name = "TransparencyNumeric";
            this.TransparencyNumeric.Size = new System.Drawing.Size(100, 20);
            this.TransparencyNumeric.TabIndex = 3;
            this.TransparencyNumeric.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // MaxResolutionLabel
            // 
            this.MaxResolutionLabel.AutoSize = true;
            this.MaxResolutionLabel.ForeColor = System.Drawing.Color.White;
            this.MaxResolutionLabel.Location = new System.Drawing.Point(12, 90);
            this.MaxResolutionLabel.Name = "MaxResolutionLabel";
            this.MaxResolutionLabel.Size = new System.Drawing.Size(150, 13);
            this.MaxResolutionLabel.TabIndex = 4;
            this.MaxResolutionLabel.Text = "Custom icon height (pixels):";
            // 
            // MaxResolutionNumeric
            // 
            this.MaxResolutionNumeric.Location = new System.Drawing.Point(172, 88);
            this.MaxResolutionNumeric.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.MaxResolutionNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.MaxResolutionNumeric.Name = "MaxResolutionNumeric";
            this.MaxResolutionNumeric.Size = new System.Drawing.Size(100, 20);
            this.MaxResolutionNumeric.TabIndex = 5;
            this.MaxResolutionNumeric.Value = new decimal(new int[] { 512, 0, 0, 0 });
            // 
            // SaveButton
            // 
            this.SaveButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.SaveButton.FlatAppearance.BorderSize = 0;
            this.SaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveButton.ForeColor = System.Drawing.Color.White;
            this.SaveButton.Location = new System.Drawing.Point(15, 116);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(257, 20);
            this.SaveButton.TabIndex = 6;
            this.SaveButton.Text = "Save";
            this.SaveButton.UseVisualStyleBackColor = false;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // RawLabel
            // 
            this.RawLabel.AutoSize = true;
            this.RawLabel.ForeColor = System.Drawing.Color.White;
            this.RawLabel.Location = new System.Drawing.Point(12, 148);
            this.RawLabel.Name = "RawLabel";
            this.RawLabel.Size = new System.Drawing.Size(75, 13);
            this.RawLabel.TabIndex = 7;
            this.RawLabel.Text = "Settings.json:";
            // 
            // RawTextbox
            // 
            this.RawTextbox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.RawTextbox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RawTextbox.ForeColor = System.Drawing.Color.White;
            this.RawTextbox.Location = new System.Drawing.Point(15, 164);
            this.RawTextbox.Multiline = true;
            this.RawTextbox.Name = "RawTextbox";
            this.RawTextbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.RawTextbox.Size = new System.Drawing.Size(257, 200);
            this.RawTextbox.TabIndex = 8;
            // 
            // SaveRawButton
            // 
            this.SaveRawButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.SaveRawButton.FlatAppearance.BorderSize = 0;
            this.SaveRawButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveRawButton.ForeColor = System.Drawing.Color.White;
            this.SaveRawButton.Location = new System.Drawing.Point(15, 370);
            this.SaveRawButton.Name = "SaveRawButton";
            this.SaveRawButton.Size = new System.Drawing.Size(257, 20);
            this.SaveRawButton.TabIndex = 9;
            this.SaveRawButton.Text = "Save raw";
            this.SaveRawButton.UseVisualStyleBackColor = false;
            this.SaveRawButton.Click += new System.EventHandler(this.SaveRawButton_Click);
            // 
            // VersionLabel
            // 
            this.VersionLabel.AutoSize = true;
            this.VersionLabel.ForeColor = System.Drawing.Color.White;
            this.VersionLabel.Location = new System.Drawing.Point(12, 400);
            this.VersionLabel.Name = "VersionLabel";
            this.VersionLabel.Size = new System.Drawing.Size(45, 13);
            this.VersionLabel.TabIndex = 10;
            this.VersionLabel.Text = "Version";
            // 
            // SettingsWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(16)))), ((int)(((byte)(16)))));
            this.ClientSize = new System.Drawing.Size(284, 422);
            this.Controls.Add(this.VersionLabel);
            this.Controls.Add(this.SaveRawButton);
            this.Controls.Add(this.RawTextbox);
            this.Controls.Add(this.RawLabel);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.MaxResolutionNumeric);
            this.Controls.Add(this.MaxResolutionLabel);
            this.Controls.Add(this.TransparencyNumeric);
            this.Controls.Add(this.TransparencyLabel);
            this.Controls.Add(this.NotifyUpdatesCheckbox);
            this.Controls.Add(this.CloseOnExecuteCheckbox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "SettingsWindow";
            this.Text = "Settings";
            ((System.ComponentModel.ISupportInitialize)(this.TransparencyNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxResolutionNumeric)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox CloseOnExecuteCheckbox;
        private System.Windows.Forms.CheckBox NotifyUpdatesCheckbox;
        private System.Windows.Forms.Label TransparencyLabel;
        private System.Windows.Forms.NumericUpDown TransparencyNumeric;
        private System.Windows.Forms.Label MaxResolutionLabel;
        private System.Windows.Forms.NumericUpDown MaxResolutionNumeric;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Label RawLabel;
        private System.Windows.Forms.TextBox RawTextbox;
        private System.Windows.Forms.Button SaveRawButton;
        private System.Windows.Forms.Label VersionLabel;
    }
}
