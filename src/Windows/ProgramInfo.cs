/*
 * Shows one entry's icon, name, path and the time it was added, coloured from the main window's
 * settings. LoadProgram must be called before the form is shown, because it stores the main window
 * and the entry that both button handlers use. Edit opens EditProgram as a modal dialog and passes
 * this form so a confirmed edit can call Render. Remove deletes the entry through the main
 * window's dataManager, rebuilds the main list, and closes this dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SomeRandomProgram.Code;

namespace SomeRandomProgram.Windows
{
    public partial class ProgramInfo : Form
    {
        /// <summary>
        /// This is the main window, which supplies both the settings and the dataManager.
        /// </summary>
        QPCaseForm root;
        /// <summary>
        /// This is the same instance the main list's click lambda captured, and it is handed on
        /// unchanged to EditProgram.
        /// </summary>
        ProgramElement program;
        public ProgramInfo()
        {
            InitializeComponent();
        }

        public void LoadProgram(ProgramElement program, QPCaseForm parent)
        {
            this.root = parent;
            this.program = program;
            ProgramSettings s = parent.settings;
            this.BackColor = Designer.StringRGBToColor(s.DepthBackground);
            NameLabel.ForeColor = Designer.StringRGBToColor(s.Text);
            PathLabel.ForeColor = Designer.StringRGBToColor(s.Text);
            AddedLabel.ForeColor = Designer.StringRGBToColor(s.Text);
            EditButton.BackColor = Designer.StringRGBToColor(s.Front);
            EditButton.ForeColor = Designer.StringRGBToColor(s.Text);
            RemoveButton.BackColor = Designer.StringRGBToColor(s.Front);
            RemoveButton.ForeColor = Designer.StringRGBToColor(s.Text);
            ShowProgram();
        }

        void ShowProgram()
        {
            // The PictureBox keeps the full-size icon, and Zoom fits it into 64x64.
            IconBox.Image = program.GetProgramIcon();
            NameLabel.Text = program.GetProgramName();
            PathLabel.Text = program.ExePath;
            // The seconds are always 0 because only minutes are stored. "g" formats the short date
            // and short time in the current culture. A stored field out of range, such as Month
            // 13, makes the DateTime constructor throw.
            AddedLabel.Text = "Added: " + new DateTime(program.Year, program.Month, program.Day, program.Hour, program.Minute, 0).ToString("g");
        }

        /// <summary>
        /// Called by EditProgram after a confirmed edit: shows the entry's current values and
        /// refreshes the main window's list.
        /// </summary>
        public void Render()
        {
            ShowProgram();
            root.RenderPrograms();
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            EditProgram edit = new EditProgram();
            edit.LoadProgram(program, root, this);
            edit.ShowDialog(this);
        }

        private void RemoveButton_Click(object sender, EventArgs e)
        {
            // The removal happens before the rebuild, so the main list reflects the stored data
            // once this dialog closes.
            root.dataManager.RemoveProgramData(program);
            root.RenderPrograms();
            Close();
        }
    }
}
