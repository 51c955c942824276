/*
 * A dialog that edits one stored program's name, executable path and custom icon. LoadProgram must
 * run first: it stores the element and the owning forms and applies the theme colors from the main
 * form's settings. The Leave handlers put each text box back to a usable value.
 * ConfirmButton_Click writes the boxes onto the element, saves it through
 * DataManager.EditProgramData and asks the ProgramInfo to Render before closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SomeRandomProgram.Code;

namespace SomeRandomProgram.Windows
{
    public partial class EditProgram : Form
    {
        QPCaseForm root;
        ProgramInfo parent;
        ProgramElement program;
        /// <summary>
        /// LoadProgram sets origin and program to the same element, so changes go straight to the
        /// caller's object.
        /// </summary>
        ProgramElement origin;
        public EditProgram()
        {
            InitializeComponent();
        }
        public void LoadProgram(ProgramElement @new, QPCaseForm parent, ProgramInfo info)
        {
            this.root = parent;
            this.origin = @new;
            this.program = @new;
            this.parent = info;
            this.NameTextbox.Text = @new.GetProgramName();
            // An empty customIcon array also shows "defined"; only null shows "null".
            this.CustomIconTextbox.Text = (@new.customIcon == null) ? "null" : "defined";
            this.PathTextbox.Text = @new.ExePath;
            ProgramSettings s = parent.settings;
            // Each theme string must parse as "r,g,b", or StringRGBToColor throws and the dialog
            // is left partly themed.
            this.BackColor = Designer.StringRGBToColor(s.DepthBackground);
            NameLabel.ForeColor = Designer.StringRGBToColor(s.Text);
            CustomIconLabel.ForeColor = Designer.StringRGBToColor(s.Text);
            PathLabel.ForeColor = Designer.StringRGBToColor(s.Text);
            NameTextbox.BackColor = Designer.StringRGBToColor(s.Front);
            NameTextbox.ForeColor = Designer.StringRGBToColor(s.Text);
            PathTextbox.BackColor = Designer.StringRGBToColor(s.Front);
            PathTextbox.ForeColor = Designer.StringRGBToColor(s.Text);
            CustomIconTextbox.BackColor = Designer.StringRGBToColor(s.Front);
            CustomIconTextbox.ForeColor = Designer.StringRGBToColor(s.Text);
            hint0.ForeColor = Designer.StringRGBToColor(s.Text);
            hint1.ForeColor = Designer.StringRGBToColor(s.Text);
            hint2.ForeColor = Designer.StringRGBToColor(s.Text);
            ConfirmButton.BackColor = Designer.StringRGBToColor(s.Front);
            ConfirmButton.ForeColor = Designer.StringRGBToColor(s.Text);
            PathButton.BackColor = Designer.StringRGBToColor(s.Front);
            PathButton.ForeColor = Designer.StringRGBToColor(s.Text);
            CustomIconButton.BackColor = Designer.StringRGBToColor(s.Front);
            CustomIconButton.ForeColor = Designer.StringRGBToColor(s.Text);
            ClearIconButton.BackColor = Designer.StringRGBToColor(s.Front);
            ClearIconButton.ForeColor = Designer.StringRGBToColor(s.Text);
        }

        private void PathButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "executable files (*.exe)|*.exe";
            if(f.ShowDialog() == DialogResult.OK)
            {
                this.PathTextbox.Text = f.FileName;
            }
        }

        private void CustomIconButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "image (*.png)|*.png|(*.jpg)|*.jpg";
            if (f.ShowDialog() == DialogResult.OK)
            {
                this.CustomIconTextbox.Text = f.FileName;
            }
        }

        /// <summary>
        /// A path that does not exist is left as typed, and ConfirmButton_Click then leaves the
        /// icon alone unless the text is "null".
        /// </summary>
        private void ValidateIcon(object sender, EventArgs e)
        {
            if(CustomIconTextbox.Text == "defined")
            {
                program.customIcon = origin.customIcon;
                return;
            }
            else
            {
                if(string.IsNullOrEmpty(CustomIconTextbox.Text))
                {
                    CustomIconTextbox.Text = "";
                    return;
                }
                if(System.IO.File.Exists(CustomIconTextbox.Text))
                {
                    // Only the extensions ".png" and ".jpg", in any case, are accepted.
                    if ((System.IO.Path.GetExtension(this.CustomIconTextbox.Text).ToLower() != ".png" && System.IO.Path.GetExtension(this.CustomIconTextbox.Text).ToLower() != ".jpg"))
                    {
                        CustomIconTextbox.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// The extension test is case-sensitive, so a path ending in ".EXE" reverts to the stored
        /// path, just like an empty or missing one.
        /// </summary>
        private void ValidatePath(object sender, EventArgs e)
        {
            if(string.IsNullOrEmpty(this.PathTextbox.Text) || !System.IO.File.Exists(this.PathTextbox.Text) || System.IO.Path.GetExtension(this.PathTextbox.Text) != ".exe") { this.PathTextbox.Text = this.program.ExePath; }
        }
        private void ValidateName(object sender, EventArgs e)
        {
            // Runs when the box is left, once the typed text is in.
            if (string.IsNullOrEmpty(this.NameTextbox.Text) || this.program.GetProgramName() == NameTextbox.Text) { this.NameTextbox.Text = this.program.GetProgramName(); }
        }

        private void ConfirmButton_Click(object sender, EventArgs e)
        {
            // The box shows GetProgramName, so confirming without edits stores that generated name
            // as CustomName.
            program.CustomName = NameTextbox.Text;
            program.ExePath = PathTextbox.Text;
            
            // A file with another extension, the text "defined" or any other text leaves
            // customIcon unchanged.
            if(System.IO.File.Exists(CustomIconTextbox.Text))
            {
                if (System.IO.Path.GetExtension(CustomIconTextbox.Text).ToLower() == ".png" || System.IO.Path.GetExtension(CustomIconTextbox.Text).ToLower() == ".jpg")
                {
                    Bitmap bmp = new Bitmap(CustomIconTextbox.Text);
                    // Scales the image to MaxResolution pixels high and keeps the aspect ratio.
                    // ScaleImage disposes the bitmap loaded from the file, so bmp then refers to
                    // the scaled copy, which is disposed after its BMP bytes are taken.
                    bmp = (Bitmap)DataManager.ScaleImage(bmp, root.settings.MaxResolution);
                    this.program.customIcon = DataManager.BitmapToByte(bmp);
                    bmp.Dispose();
                }
            }
            else if(CustomIconTextbox.Text == "null")
            {
                // GetProgramIcon treats this empty array like null and falls back to the
                // executable's icon.
                this.program.customIcon = new byte[] { };
            }
            // ExePath is already updated, so when the path has changed EditProgramData finds the
            // entry by its added time instead.
            root.dataManager.EditProgramData(program);
            parent.Render(); Close();
        }

        private void ClearIconButton_Click(object sender, EventArgs e)
        {
            // The "null" text makes ConfirmButton_Click store an empty array; until then the
            // caller's element keeps its icon.
            this.CustomIconTextbox.Text = "null";
        }
    }
}
