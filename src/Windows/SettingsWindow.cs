/*
 * Edits the main window's settings either through the form's controls or as the raw text of the
 * settings file. LoadSettings must be called before the window is shown, since it sets the root
 * that ShowSettings and both save handlers use. Each save writes through the shared
 * ProgramSettings instance. Then root.LoadSettings rereads and recolours the main window, and
 * ShowSettings fills this window again, so both edit views show the stored result.
 */
using System;
using System.Windows.Forms;
using SomeRandomProgram.Code;

namespace SomeRandomProgram.Windows
{
    public partial class SettingsWindow : Form
    {
        QPCaseForm root;
        public SettingsWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the controls from the main window's settings and the raw text of Settings.json.
        /// </summary>
        public void LoadSettings(QPCaseForm parent)
        {
            this.root = parent;
            VersionLabel.Text = "Version " + Code.Version.FixVersionExtra(Application.ProductVersion);
            ShowSettings();
        }

        void ShowSettings()
        {
            ProgramSettings s = root.settings;
            CloseOnExecuteCheckbox.Checked = s.CloseOnExecute;
            NotifyUpdatesCheckbox.Checked = s.NotifyUpdates;
            // Setting Value outside a control's range throws. Transparency must lie within
            // TransparencyNumeric's default range of 0 to 100, and MaxResolution within 1 to
            // 10000.
            TransparencyNumeric.Value = s.Transparency;
            MaxResolutionNumeric.Value = s.MaxResolution;
            // The raw box shows the file's text rather than the values held in s.
            RawTextbox.Lines = DataManager.SettingsToStringArray();
            this.BackColor = Designer.StringRGBToColor(s.DepthBackground);
            // Only direct children are recoloured. Labels and checkboxes get the text colour on
            // the form background, while buttons, the textbox and the numerics also get the Front
            // background.
            foreach (Control c in Controls)
            {
                c.ForeColor = Designer.StringRGBToColor(s.Text);
                if (c is Button || c is TextBox || c is NumericUpDown)
                    c.BackColor = Designer.StringRGBToColor(s.Front);
            }
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            ProgramSettings s = root.settings;
            s.CloseOnExecute = CloseOnExecuteCheckbox.Checked;
            s.NotifyUpdates = NotifyUpdatesCheckbox.Checked;
            s.Transparency = (int)TransparencyNumeric.Value;
            s.MaxResolution = (int)MaxResolutionNumeric.Value;
            // Any unsaved change in the raw box is lost, because ShowSettings below reloads it
            // from the file.
            s.EditSettings(s);
            root.LoadSettings();
            ShowSettings();
        }

        private void SaveRawButton_Click(object sender, EventArgs e)
        {
            // The raw text replaces the stored settings, and the main window rereads them before
            // this window refreshes from them.
            root.settings.EditRawSettings(RawTextbox.Text);
            root.LoadSettings();
            ShowSettings();
        }
    }
}
