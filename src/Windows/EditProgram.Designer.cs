namespace SomeRandomProgram.Windows
{
    partial class EditProgram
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
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameTextbox = new System.Windows.Forms.TextBox();
            this.PathLabel = new System.Windows.Forms.Label();
            this.PathTextbox = new System.Windows.Forms.TextBox();
            this.PathButton = new System.Windows.Forms.Button();
            this.CustomIconLabel = new System.Windows.Forms.Label();
            this.CustomIconButton = new System.Windows.Forms.Button();
            this.CustomIconTextbox = new System.Windows.Forms.TextBox();
            this.hint1 = new System.Windows.Forms.Label();
            this.hint0 = new System.Windows.Forms.Label();
            this.ConfirmButton = new System.Windows.Forms.Button();
            this.hint2 = new System.Windows.Forms.Label();
            this.ClearIconButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.ForeColor = System.Drawing.Color.White;
            this.NameLabel.Location = new System.Drawing.Point(12, 9);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(78, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Program name:";
            // 
            // NameTextbox
            // 
            this.NameTextbox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.NameTextbox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.NameTextbox.ForeColor = System.Drawing.Color.White;
            this.NameTextbox.Location = new System.Drawing.Point(15, 25);
            this.NameTextbox.Name = "NameTextbox";
            this.NameTextbox.Size = new System.Drawing.Size(257, 13);
            this.NameTextbox.TabIndex = 1;
            this.NameTextbox.Text = "Name";
            this.NameTextbox.Leave += new System.EventHandler(this.ValidateName);
            // 
            // PathLabel
            // 
            this.PathLabel.AutoSize = true;
            this.PathLabel.ForeColor = System.Drawing.Color.White;
            this.PathLabel.Location = new System.Drawing.Point(12, 69);
            this.PathLabel.Name = "PathLabel";
            this.PathLabel.Size = new System.Drawing.Size(73, 13);
            this.PathLabel.TabIndex = 2;
            this.PathLabel.Text = "Program path:";
            // 
            // PathTextbox
            // 
            this.PathTextbox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.PathTextbox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PathTextbox.ForeColor = System.Drawing.Color.White;
            this.PathTextbox.Location = new System.Drawing.Point(15, 85);
            this.PathTextbox.Name = "PathTextbox";
            this.PathTextbox.Size = new System.Drawing.Size(257, 13);
            this.PathTextbox.TabIndex = 3;
            this.PathTextbox.Text = "C:\\program.exe";
            this.PathTextbox.Leave += new System.EventHandler(this.ValidatePath);
            // 
            // PathButton
            // 
            this.PathButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.PathButton.FlatAppearance.BorderSize = 0;
            this.PathButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PathButton.ForeColor = System.Drawing.Color.White;
            this.PathButton.Location = new System.Drawing.Point(15, 104);
            this.PathButton.Name = "PathButton";
            this.PathButton.Size = new System.Drawing.Size(75, 20);
            this.PathButton.TabIndex = 4;
            this.PathButton.Text = "Pick path";
            this.PathButton.UseVisualStyleBackColor = false;
            this.PathButton.Click += new System.EventHandler(this.PathButton_Click);
            // 
            // CustomIconLabel
            // 
            this.CustomIconLabel.AutoSize = true;
            this.CustomIconLabel.ForeColor = System.Drawing.Color.White;
            this.CustomIconLabel.Location = new System.Drawing.Point(12, 138);
            this.CustomIconLabel.Name = "CustomIconLabel";
            this.CustomIconLabel.Size = new System.Drawing.Size(68, 13);
            this.CustomIconLabel.TabIndex = 5;
            this.CustomIconLabel.Text = "Custom icon:";
            // 
            // CustomIconButton
            // 
            this.CustomIconButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.CustomIconButton.FlatAppearance.BorderSize = 0;
            this.CustomIconButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CustomIconButton.ForeColor = System.Drawing.Color.White;
            this.CustomIconButton.Location = new System.Drawing.Point(15, 173);
            this.CustomIconButton.Name = "CustomIconButton";
            this.CustomIconButton.Size = new System.Drawing.Size(75, 20);
            this.CustomIconButton.TabIndex = 7;
            this.CustomIconButton.Text = "Pick icon";
            this.CustomIconButton.UseVisualStyleBackColor = false;
            this.CustomIconButton.Click += new System.EventHandler(this.CustomIconButton_Click);
            // 
            // CustomIconTextbox
            // 
            this.CustomIconTextbox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.CustomIconTextbox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CustomIconTextbox.ForeColor = System.Drawing.Color.White;
            this.CustomIconTextbox.Location = new System.Drawing.Point(15, 154);
            this.CustomIconTextbox.Name = "CustomIconTextbox";
            this.CustomIconTextbox.Size = new System.Drawing.Size(257, 13);
            this.CustomIconTextbox.TabIndex = 6;
            this.CustomIconTextbox.Text = "C:\\icon.png";
            this.CustomIconTextbox.Leave += new System.EventHandler(this.ValidateIcon);
            // 
            // hint1
            // 
            this.hint1.ForeColor = System.Drawing.Color.White;
            this.hint1.Location = new System.Drawing.Point(12, 196);
            this.hint1.Name = "hint1";
            this.hint1.Size = new System.Drawing.Size(261, 55);
            this.hint1.TabIndex = 8;
            this.hint1.Text = "*\"null\" mean that the program will be using the default icon, \"defined\" mean that the program is currently using a custom icon, typing defined will leave the icon as it is";
            // 
            // hint0
            // 
            this.hint0.AutoSize = true;
            this.hint0.ForeColor = System.Drawing.Color.White;
            this.hint0.Location = new System.Drawing.Point(12, 41);
            this.hint0.Name = "hint0";
            this.hint0.Size = new System.Drawing.Size(240, 13);
            this.hint0.TabIndex = 9;
            this.hint0.Text = "*if it's empty the program will use the default name";
            // 
            // ConfirmButton
            // 
            this.ConfirmButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.ConfirmButton.FlatAppearance.BorderSize = 0;
            this.ConfirmButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ConfirmButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConfirmButton.ForeColor = System.Drawing.Color.White;
            this.ConfirmButton.Location = new System.Drawing.Point(11, 288);
            this.ConfirmButton.Name = "ConfirmButton";
            this.ConfirmButton.Size = new System.Drawing.Size(260, 20);
            this.ConfirmButton.TabIndex = 10;
            this.ConfirmButton.Text = "CONFIRM CHANGES";
            this.ConfirmButton.UseVisualStyleBackColor = false;
            this.ConfirmButton.Click += new System.EventHandler(this.ConfirmButton_Click);
            // 
            // hint2
            // 
            this.hint2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hint2.ForeColor = System.Drawing.Color.White;
            this.hint2.Location = new System.Drawing.Point(11, 251);
            this.hint2.Name = "hint2";
            this.hint2.Size = new System.Drawing.Size(260, 30);
            this.hint2.TabIndex = 11;
            this.hint2.Text = "if you have an icon and it's empty don't worry, the data still stored";
            // 
            // ClearIconButton
            // 
            this.ClearIconButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.ClearIconButton.FlatAppearance.BorderSize = 0;
            this.ClearIconButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ClearIconButton.ForeColor = System.Drawing.Color.White;
            this.ClearIconButton.Location = new System.Drawing.Point(96, 173);
            this.ClearIconButton.Name = "ClearIconButton";
            this.ClearIconButton.Size = new System.Drawing.Size(75, 20);
            this.ClearIconButton.TabIndex = 12;
            this.ClearIconButton.Text = "Clear icon";
            this.ClearIconButton.UseVisualStyleBackColor = false;
            this.ClearIconButton.Click += new System.EventHandler(this.ClearIconButton_Click);
            // 
            // EditProgram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(16)))), ((int)(((byte)(16)))));
            this.ClientSize = new System.Drawing.Size(284, 321);
            this.Controls.Add(this.ClearIconButton);
            this.Controls.Add(this.hint2);
            this.Controls.Add(this.ConfirmButton);
            this.Controls.Add(this.hint0);
            this.Controls.Add(this.hint1);
            this.Controls.Add(this.CustomIconButton);
            this.Controls.Add(this.CustomIconTextbox);
            this.Controls.Add(this.CustomIconLabel);
            this.Controls.Add(this.PathButton);
            this.Controls.Add(this.PathTextbox);
            this.Controls.Add(this.PathLabel);
            this.Controls.Add(this.NameTextbox);
            this.Controls.Add(this.NameLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "EditProgram";
            this.Text = "EditProgram";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.TextBox NameTextbox;
        private System.Windows.Forms.Label PathLabel;
        private System.Windows.Forms.TextBox PathTextbox;
        private System.Windows.Forms.Button PathButton;
        private System.Windows.Forms.Label CustomIconLabel;
        private System.Windows.Forms.Button CustomIconButton;
        private System.Windows.Forms.TextBox CustomIconTextbox;
        private System.Windows.Forms.Label hint1;
        private System.Windows.Forms.Label hint0;
        private System.Windows.Forms.Button ConfirmButton;
        private System.Windows.Forms.Label hint2;
        private System.Windows.Forms.Button ClearIconButton;
    }
}
