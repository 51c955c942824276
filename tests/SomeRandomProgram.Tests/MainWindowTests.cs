/*
 * Builds real main windows against prepared settings and data files. The first test checks that
 * colours and opacity follow the settings file. The second checks that invalid JSON in the data
 * file produces exactly one error box, leaves the list empty and leaves the file unchanged. The
 * third shows the window and checks that the update message appears only for a published version
 * that differs.
 */
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using SomeRandomProgram.Code;
using Xunit;

namespace SomeRandomProgram.Tests
{
    public class MainWindowTests : TestData
    {
        [Fact]
        public void MainWindow_TakesItsColoursAndOpacityFromSettingsFile()
        {
            // The expected colours are parsed from the file itself, so the test follows whatever
            // values it holds.
            JObject shipped = JObject.Parse(File.ReadAllText(SettingsPath));
            SetSetting("Transparency", 90);

            QPCaseForm main = new QPCaseForm();

            Assert.Equal(Designer.StringRGBToColor((string)shipped["DepthBackground"]).ToArgb(), main.BackColor.ToArgb());
            Assert.Equal(Designer.StringRGBToColor((string)shipped["OverallBackground"]).ToArgb(), Find<Panel>(main, "TopPanel").BackColor.ToArgb());
            // A Transparency of 90 must give an Opacity of 0.9, compared to two decimal places.
            Assert.Equal(0.9, main.Opacity, 2);
        }

        [Fact]
        public void DamagedDataFile_IsReportedAndTheWindowStillOpens()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(DataPath));
            // This text is not valid JSON, so the integrity check fails.
            File.WriteAllText(DataPath, "[{ broken");
            QPCaseForm main = null;

            var captions = Answering(() => main = new QPCaseForm());

            Assert.Equal(new[] { "Damaged data file" }, captions);
            Assert.Empty(Find<Control>(main, "ProgramsPanel").Controls);
            // A damaged file must be left exactly as it was written.
            Assert.Equal("[{ broken", File.ReadAllText(DataPath));
        }

        [Fact]
        public void ShownWindow_OffersTheUpdateOnlyWhenThePublishedVersionDiffers()
        {
            using (ServedVersion server = new ServedVersion(this))
            {
                // There are two cases: "0.9" expects one "Outdated version" box, and "1.0" expects
                // none.
                foreach (var published in new[] { ("0.9", new[] { "Outdated version" }), ("1.0", new string[0]) })
                {
                    server.Published = published.Item1;
                    QPCaseForm main = new QPCaseForm();
                    // Show raises Shown, and the loop pumps messages for about one second (20 × 50
                    // ms) so the version check can finish.
                    var captions = Answering(() => { main.Show(); for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); } });
                    // Each window is disposed before the next case creates another.
                    main.Dispose();
                    Assert.Equal(published.Item2, captions);
                }
            }
        }
    }
}
