/*
 * Opens the settings window on a main window, changes options through its controls, then checks
 * three places. These are the settings file read back by a new ProgramSettings, the live main
 * window, and the window's raw JSON box. Open serves a published version of 1.0 only while
 * LoadSettings runs, which is when the version label is filled.
 */
using System.Drawing;
using System.Windows.Forms;
using SomeRandomProgram.Code;
using SomeRandomProgram.Windows;
using Xunit;

namespace SomeRandomProgram.Tests
{
    public class SettingsTests : TestData
    {
        ProgramSettings ReadBack()
        {
            ProgramSettings settings = new ProgramSettings();
            settings.GetSettings();
            return settings;
        }

        SettingsWindow Open(QPCaseForm main)
        {
            SettingsWindow window = new SettingsWindow();
            using (ServedVersion server = new ServedVersion(this))
            {
                server.Published = "1.0";
                window.LoadSettings(main);
            }
            window.Show();
            return window;
        }

        [Fact]
        public void Save_WritesTheOptionsAndTheMainWindowTakesThem()
        {
            QPCaseForm main = new QPCaseForm();
            SettingsWindow window = Open(main);
            CheckBox closeOnExecute = Find<CheckBox>(window, "CloseOnExecuteCheckbox");
            // The shipped settings start with CloseOnExecute on.
            Assert.True(closeOnExecute.Checked);

            closeOnExecute.Checked = false;
            Find<NumericUpDown>(window, "TransparencyNumeric").Value = 60;
            Find<Button>(window, "SaveButton").PerformClick();

            Assert.False(ReadBack().CloseOnExecute);
            Assert.Equal(60, ReadBack().Transparency);
            Assert.False(main.settings.CloseOnExecute);
            // Transparency 60 becomes an opacity of 0.6 on the main window, compared to two
            // decimal places.
            Assert.Equal(0.6, main.Opacity, 2);
            // After saving, the raw box shows the newly written JSON.
            Assert.Contains("\"Transparency\": 60,", Find<TextBox>(window, "RawTextbox").Text);
        }

        [Fact]
        public void SaveRaw_WritesTheTextAndTheMainWindowColoursItselfAnew()
        {
            QPCaseForm main = new QPCaseForm();
            SettingsWindow window = Open(main);
            TextBox raw = Find<TextBox>(window, "RawTextbox");
            Assert.Contains("\"DepthBackground\": \"16,16,16\",", raw.Text);

            // Edits the raw JSON text directly; SaveRawButton writes it, and the main window takes
            // its background from the new colour.
            raw.Text = raw.Text.Replace("\"DepthBackground\": \"16,16,16\"", "\"DepthBackground\": \"90,20,20\"");
            Find<Button>(window, "SaveRawButton").PerformClick();

            Assert.Equal("90,20,20", ReadBack().DepthBackground);
            Assert.Equal(Color.FromArgb(90, 20, 20).ToArgb(), main.BackColor.ToArgb());
        }
    }
}
