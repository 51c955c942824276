/*
 * Drives the main window, the program-info window and the edit window through their controls, then
 * checks both the stored Data.json and the listed buttons. Stored re-reads the file on each call,
 * so every assertion sees what was last written to disk. Listed collects the text of each control
 * in the programs panel, where each program shows up as its name followed by a "..." control.
 * StoreAndOpen writes entries straight to the file before a main window is made. OpenEdit builds
 * the info window before the edit window because the edit window is handed it and updates its name
 * label.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using SomeRandomProgram.Code;
using SomeRandomProgram.Windows;
using Xunit;

namespace SomeRandomProgram.Tests
{
    public class ProgramsTests : TestData
    {
        ProgramElement[] Stored() => JsonConvert.DeserializeObject<ProgramElement[]>(File.ReadAllText(DataPath));

        string[] Listed(QPCaseForm main) => Find<Control>(main, "ProgramsPanel").Controls.Cast<Control>().Select(c => c.Text).ToArray();

        [Fact]
        public void Add_ListsEachProgramOnceWithIconAndName()
        {
            string first = MakeFile("first.exe"), second = MakeFile("second.exe");
            QPCaseForm main = new QPCaseForm();

            // Adding first a second time is the only refusal; Answering closes its message box and
            // returns the caption, which must appear exactly once.
            var captions = Answering(() => { main.AddProgram(first); main.AddProgram(second); main.AddProgram(first); });

            Assert.Equal(new[] { "Can't add this program" }, captions);
            Assert.Equal(new[] { first, second }, Stored().Select(p => p.ExePath));
            // The entry is stamped with the current time when it is added, checked here through
            // its year.
            Assert.Equal(System.DateTime.Now.Year, Stored()[0].Year);
            // A fresh main window is built so the list comes from the file, not from the window
            // that did the adding.
            Assert.Equal(new[] { "first", "...", "second", "..." }, Listed(new QPCaseForm()));
            Assert.NotNull(((Button)Find<Control>(main, "ProgramsPanel").Controls[0]).Image);
            // Deleting second.exe on disk does not drop its entry: a new window still lists it.
            File.Delete(second);
            Assert.Equal(new[] { "first", "...", "second", "..." }, Listed(new QPCaseForm()));
        }

        [Fact]
        public void Run_StartsTheProgramAndClosesTheWindowOnlyWhenCloseOnExecute()
        {
            string exe = MakeFile("run.exe");
            foreach (bool closeOnExecute in new[] { false, true })
            {
                // Clears the marker left by the earlier pass so the wait below only sees this run.
                File.Delete(exe + ".ran");
                SetSetting("CloseOnExecute", closeOnExecute);
                QPCaseForm main = new QPCaseForm();
                // The data file written in the first pass is reused, so the program is only added
                // when no file exists yet.
                if (!File.Exists(DataPath)) main.AddProgram(exe);

                // The form is shown before the click, and any message box that appears is closed
                // by Answering.
                Answering(() => { main.Show(); ((Button)Find<Control>(main, "ProgramsPanel").Controls[0]).PerformClick(); });

                // The shell script runs on its own, so this polls for its marker for up to 100 ×
                // 100 ms, ten seconds.
                for (int i = 0; i < 100 && !File.Exists(exe + ".ran"); i++) Thread.Sleep(100);
                Assert.True(File.Exists(exe + ".ran"));
                // The main window is disposed only when CloseOnExecute is true.
                Assert.Equal(closeOnExecute, main.IsDisposed);
            }
        }

        QPCaseForm StoreAndOpen(params string[] paths)
        {
            // The QPC folder under the test's config home may not exist yet.
            Directory.CreateDirectory(Path.GetDirectoryName(DataPath));
            // Every entry gets the same fixed timestamp, and the main window made next reads these
            // entries.
            File.WriteAllText(DataPath, JsonConvert.SerializeObject(paths.Select(p => new ProgramElement { ExePath = p, Year = 2026, Month = 1, Day = 2, Hour = 3, Minute = 4 })));
            return new QPCaseForm();
        }

        EditProgram OpenEdit(QPCaseForm main, ProgramElement entry, out ProgramInfo info)
        {
            info = new ProgramInfo();
            info.LoadProgram(entry, main);
            EditProgram edit = new EditProgram();
            edit.LoadProgram(entry, main, info);
            // Shown so its text boxes can take focus, which the path test depends on.
            edit.Show();
            return edit;
        }

        [Fact]
        public void Edit_RenamesAndGivesAPickedIconScaledToMaxResolution_ToThatEntryAlone()
        {
            string first = MakeFile("first.exe"), icon = Path.Combine(Folder, "icon.png");
            // A 64 × 32 picture, twice as wide as high, is saved to be picked as the icon.
            new Bitmap(64, 32).Save(icon, System.Drawing.Imaging.ImageFormat.Png);
            QPCaseForm main = StoreAndOpen(first, MakeFile("second.exe"));
            main.settings.MaxResolution = 16;
            // The second entry is edited so the test can show that the first stays untouched.
            EditProgram edit = OpenEdit(main, main.dataManager.GetAllStoredPrograms()[1], out ProgramInfo info);

            Find<TextBox>(edit, "NameTextbox").Text = "Renamed";
            Find<TextBox>(edit, "CustomIconTextbox").Text = icon;
            Find<Button>(edit, "ConfirmButton").PerformClick();

            Assert.True(edit.IsDisposed);
            Assert.Equal(first, Stored()[0].ExePath);
            Assert.Null(Stored()[0].CustomName);
            Assert.Equal("Renamed", Stored()[1].CustomName);
            // With MaxResolution 16, the 64 × 32 picture is stored at 32 × 16, half size with its
            // 2:1 ratio kept.
            Assert.Equal(new Size(32, 16), Stored()[1].GetProgramIcon().Size);
            // The info window and the main list both show the new name without being reopened.
            Assert.Equal("Renamed", Find<Label>(info, "NameLabel").Text);
            Assert.Equal(new[] { "first", "...", "Renamed", "..." }, Listed(main));
        }

        [Fact]
        public void Edit_DefinedKeepsTheStoredIconAndNullClearsIt()
        {
            QPCaseForm main = StoreAndOpen(MakeFile("first.exe"));
            ProgramElement entry = main.dataManager.GetAllStoredPrograms()[0];
            // A 4 × 4 icon is stored through the data manager before the edit window opens.
            entry.customIcon = DataManager.BitmapToByte(new Bitmap(4, 4));
            main.dataManager.EditProgramData(entry);
            EditProgram edit = OpenEdit(main, main.dataManager.GetAllStoredPrograms()[0], out _);

            // An existing custom icon is shown as the word "defined" rather than a path, and
            // confirming with it leaves the stored bytes as they were.
            Assert.Equal("defined", Find<TextBox>(edit, "CustomIconTextbox").Text);
            Find<Button>(edit, "ConfirmButton").PerformClick();
            Assert.Equal(entry.customIcon, Stored()[0].customIcon);

            edit = OpenEdit(main, main.dataManager.GetAllStoredPrograms()[0], out _);
            Find<Button>(edit, "ClearIconButton").PerformClick();
            Find<Button>(edit, "ConfirmButton").PerformClick();
            // Clearing stores an empty byte array rather than null, and the icon then falls back
            // to a 32 × 32 one.
            Assert.Empty(Stored()[0].customIcon);
            Assert.Equal(new Size(32, 32), Stored()[0].GetProgramIcon().Size);
        }

        [Fact]
        public void Edit_TypedPathIsCheckedWhenTheBoxIsLeft()
        {
            string first = MakeFile("first.exe"), other = MakeFile("other.exe");
            QPCaseForm main = StoreAndOpen(first);
            EditProgram edit = OpenEdit(main, main.dataManager.GetAllStoredPrograms()[0], out _);
            TextBox path = Find<TextBox>(edit, "PathTextbox");

            // A typed path is checked when focus leaves the box; a file that does not exist puts
            // back the stored path.
            path.Focus();
            path.Text = Path.Combine(Folder, "missing.exe");
            Find<TextBox>(edit, "NameTextbox").Focus();
            Assert.Equal(first, path.Text);

            path.Focus();
            // An existing file is accepted and saved when the edit is confirmed.
            path.Text = other;
            Find<TextBox>(edit, "NameTextbox").Focus();
            Find<Button>(edit, "ConfirmButton").PerformClick();
            Assert.Equal(other, Stored()[0].ExePath);
        }

        [Fact]
        public void Remove_TakesEveryEntryWithThatPathOutOfFileAndList()
        {
            string twice = MakeFile("twice.exe"), kept = MakeFile("kept.exe");
            // twice appears twice in the file, and one Remove must take out both entries.
            QPCaseForm main = StoreAndOpen(twice, twice, kept);
            ProgramInfo info = new ProgramInfo();
            info.LoadProgram(main.dataManager.GetAllStoredPrograms()[0], main);
            info.Show();

            Find<Button>(info, "RemoveButton").PerformClick();

            Assert.Equal(new[] { kept }, Stored().Select(p => p.ExePath));
            Assert.Equal(new[] { "kept", "..." }, Listed(main));
            // The info window closes itself after removing.
            Assert.True(info.IsDisposed);
        }

        [Fact]
        public void ProgramName_IsTheCustomNameElseTheFileNameWithoutExe()
        {
            ProgramElement program = new ProgramElement { ExePath = "/opt/tools/tool.exe" };
            // Without a custom name, the file name is used with .exe dropped.
            Assert.Equal("tool", program.GetProgramName());
            program.CustomName = "Mine";
            Assert.Equal("Mine", program.GetProgramName());
        }
    }
}
