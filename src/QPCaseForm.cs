/*
 * The main window keeps the launcher's list of programs. The constructor loads and applies the
 * settings, checks the data file if there is one, and then builds one row per stored entry. The
 * public settings and dataManager are shared with ProgramInfo and SettingsWindow. Those windows
 * change them and then call LoadSettings or RenderPrograms here. RenderPrograms always rebuilds
 * the whole list and ends by recolouring, so every add, edit or removal goes through it. Closing
 * this window after a run ends Application.Run in Main.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SomeRandomProgram.Code;
using SomeRandomProgram.Windows;

namespace SomeRandomProgram
{
    public partial class QPCaseForm : Form
    {
        /// <summary>
        /// SettingsWindow edits this same instance in place and then calls LoadSettings, so every
        /// window reads it through this field.
        /// </summary>
        public ProgramSettings settings = new ProgramSettings();
        /// <summary>
        /// ProgramInfo removes entries through this instance.
        /// </summary>
        public DataManager dataManager = new DataManager();

        public QPCaseForm()
        {
            // This must run before LoadSettings, because ColorWindow writes to TopPanel and
            // ProgramsPanel, which are null until now.
            InitializeComponent();
            dataManager.parent = this;
            LoadSettings();
            // The path is under the roaming application data folder. When there is no file, the
            // check is skipped and RenderPrograms shows an empty list.
            if (File.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\QPC\\Data.json"))
            {
                try
                {
                    // The catch has no type filter, so any exception from the check counts as a
                    // damaged file.
                    Integrity.CheckDataFile();
                }
                catch
                {
                    // The list stays empty; the damaged file is left as it is.
                    MessageBox.Show("The data file is damaged, the programs can't be loaded!", "Damaged data file", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // LoadSettings has already run, so the window still opens fully coloured.
                    return;
                }
            }
            RenderPrograms();
        }

        /// <summary>
        /// Reads Data\\Settings.json again and colours the window and its entries from it.
        /// </summary>
        public void LoadSettings()
        {
            // The settings are read before ColorWindow, because every colour below comes from
            // them.
            settings.GetSettings();
            ColorWindow();
        }

        void ColorWindow()
        {
            this.BackColor = Designer.StringRGBToColor(settings.DepthBackground);
            // Transparency is a percentage, so 90 gives an Opacity of 0.9. Dividing by 100.0 keeps
            // the fraction, where integer division would give 0.
            this.Opacity = settings.Transparency / 100.0;
            TopPanel.BackColor = Designer.StringRGBToColor(settings.OverallBackground);
            ProgramsPanel.GradientTopColor = Designer.StringRGBToColor(settings.Background);
            ProgramsPanel.GradientBottomColor = Designer.StringRGBToColor(settings.LightBackground);
            // This requests a repaint so the new gradient colours are drawn.
            ProgramsPanel.Invalidate();
            // Only direct children of the two panels are recoloured: the top buttons and the entry
            // buttons. That is why RenderPrograms calls this again after adding new buttons.
            foreach (Panel panel in new Panel[] { TopPanel, ProgramsPanel })
            {
                foreach (Control c in panel.Controls)
                {
                    c.BackColor = Designer.StringRGBToColor(settings.Front);
                    c.ForeColor = Designer.StringRGBToColor(settings.Text);
                }
            }
        }

        /// <summary>
        /// Rebuilds the list from Data.json: a button that runs each entry and one that opens its
        /// ProgramInfo.
        /// </summary>
        public void RenderPrograms()
        {
            ProgramsPanel.Controls.Clear();
            // Null means no data file exists yet.
            ProgramElement[] programs = dataManager.GetAllStoredPrograms() ?? new ProgramElement[] { };
            // Row i sits at y = 10 + 46i: a 40 px button and a 6 px gap. For example, the third
            // entry (i = 2) is at y = 102.
            for (int i = 0; i < programs.Length; i++)
            {
                // The entry is held in a local declared inside the loop, so each click lambda
                // captures its own entry instead of the last one.
                ProgramElement program = programs[i];
                Button run = new Button();
                run.FlatStyle = FlatStyle.Flat;
                run.FlatAppearance.BorderSize = 0;
                run.Location = new Point(10, 10 + i * 46);
                // With a 384 px panel, the run button is 308 px wide (x 10 to 318), and the info
                // button starts at 322 (384 - 62).
                run.Size = new Size(ProgramsPanel.Width - 76, 40);
                run.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                // The scaled 32x32 copy is a new bitmap that stays with the button, while the full
                // icon is disposed at the end of the using block.
                using (Bitmap icon = program.GetProgramIcon())
                    run.Image = new Bitmap(icon, 32, 32);
                run.ImageAlign = ContentAlignment.MiddleLeft;
                run.TextImageRelation = TextImageRelation.ImageBeforeText;
                run.TextAlign = ContentAlignment.MiddleLeft;
                run.Text = program.GetProgramName();
                run.Click += (sender, e) => RunProgram(program);
                Button info = new Button();
                info.FlatStyle = FlatStyle.Flat;
                info.FlatAppearance.BorderSize = 0;
                info.Location = new Point(ProgramsPanel.Width - 62, 10 + i * 46);
                info.Size = new Size(40, 40);
                // The run button stretches with the panel, and the info button stays fixed at the
                // right edge.
                info.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                info.Text = "...";
                info.Click += (sender, e) => ShowProgramInfo(program);
                ProgramsPanel.Controls.Add(run);
                ProgramsPanel.Controls.Add(info);
            }
            // The buttons just added have default colours until this runs.
            ColorWindow();
        }

        /// <summary>
        /// Stores a new entry for the executable, added now; StoreProgramData tells the user when
        /// it is already in the list.
        /// </summary>
        public void AddProgram(string exePath)
        {
            // Reading the clock once keeps all five fields from the same instant, so they can't
            // straddle a minute boundary. Seconds are not stored.
            DateTime now = DateTime.Now;
            ProgramElement program = new ProgramElement();
            program.ExePath = exePath;
            program.Year = now.Year;
            program.Month = now.Month;
            program.Day = now.Day;
            program.Hour = now.Hour;
            program.Minute = now.Minute;
            dataManager.StoreProgramData(program);
            // The list is rebuilt even when the store reports a duplicate.
            RenderPrograms();
        }

        public void RunProgram(ProgramElement program)
        {
            Process.Start(program.ExePath);
            // The window closes only after Start returns. Because it is the form given to
            // Application.Run, closing it ends the program.
            if (settings.CloseOnExecute) { Close(); }
        }

        void ShowProgramInfo(ProgramElement program)
        {
            ProgramInfo info = new ProgramInfo();
            // LoadProgram must come before Show, because it sets the fields the dialog's handlers
            // use.
            info.LoadProgram(program, this);
            info.Show(this);
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "executable files (*.exe)|*.exe";
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The entry is added only when the dialog returns OK; cancelling changes nothing.
                AddProgram(f.FileName);
            }
        }

        private void SettingsButton_Click(object sender, EventArgs e)
        {
            SettingsWindow window = new SettingsWindow();
            // The window must be loaded before ShowDialog, since it reads and writes this form's
            // settings.
            window.LoadSettings(this);
            window.ShowDialog(this);
        }

        private void QPCaseForm_Shown(object sender, EventArgs e)
        {
            // Shown fires once, after the window is first visible, so the version check runs with
            // the list already on screen.
            Code.Version.CheckVersion(settings.NotifyUpdates);
        }
    }
}
