/*
 * Checks version reading and formatting against a local HTTP server that serves a chosen published
 * version, set before the call that fetches it. The server is disposed at the end of each using
 * block, and one test disposes it at once so that the fetch fails.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SomeRandomProgram.Code;
using SomeRandomProgram.Windows;
using Xunit;

namespace SomeRandomProgram.Tests
{
    public class VersionTests : TestData
    {
        [Fact]
        public void GetVersion_ReadsThePublishedLine()
        {
            using (ServedVersion server = new ServedVersion(this))
            {
                server.Published = "2.5.1";
                // The served body ends with a newline, which is not part of the result.
                Assert.Equal("2.5.1", Version.GetVersion());
            }
        }

        [Theory]
        [InlineData("0.9", "Version 1.0 PREVIEW")]
        [InlineData("1.0", "Version 1.0")]
        [InlineData("1.1", "Version 1.0")]
        public void SettingsWindow_MarksThePreviewOnlyWhenThePublishedVersionIsOlder(string published, string shown)
        {
            SettingsWindow window = new SettingsWindow();
            using (ServedVersion server = new ServedVersion(this))
            {
                server.Published = published;
                window.LoadSettings(new QPCaseForm());
            }
            // The local version shows as 1.0 here, and the PREVIEW mark appears only when the
            // published 0.9 is older than it.
            Assert.Equal(shown, Find<Label>(window, "VersionLabel").Text);
        }

        [Fact]
        public void FixVersionExtra_WithoutAPublishedVersion_GivesTheVersionUnmarked()
        {
            // Starting and disposing a server points the VersionServer setting at a port that no
            // longer answers.
            new ServedVersion(this).Dispose();
            string version = null;

            var captions = Answering(() => version = Version.FixVersionExtra("1.0.0"));

            Assert.Equal("1.0", version);
            // The failed fetch shows one message box captioned Error, closed by Answering, and the
            // version still comes back trimmed from 1.0.0 to 1.0.
            Assert.Equal(new[] { "Error" }, captions);
        }

        [Fact]
        public void FixVersion_OfTheProjectsOwnVersion_IsTheStandInsPublishedLine()
        {
            string own = typeof(QPCaseForm).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
            // Climbs five folders up from the test output folder to reach
            // stubs/version-server/main/OV.txt.
            string stub = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "version-server", "main", "OV.txt");

            Assert.Equal(File.ReadAllLines(stub)[0], Version.FixVersion(own));
        }

        [Theory]
        [InlineData("1.2.3.4", "1.2.3.4")]
        [InlineData("1.0.0.1", "1.0.0.1")]
        [InlineData("1.2.0.0", "1.2")]
        public void FixVersionAndFixVersionExtra_KeepEveryPartUpToTheLastNonZeroOne(string version, string shown)
        {
            Assert.Equal(shown, Version.FixVersion(version));
            using (ServedVersion server = new ServedVersion(this))
            {
                // Publishing the same version keeps FixVersionExtra from adding any mark.
                server.Published = shown;
                Assert.Equal(shown, Version.FixVersionExtra(version));
            }
        }

        [Fact]
        public void ToVer_ReadsUpToFourPartsAndLeavesTheRestAtOne()
        {
            Ver full = Version.ToVer("2.3.4.5");
            Assert.Equal(new[] { 2, 3, 4, 5 }, new[] { full.major, full.minor, full.build, full.revision });
            Ver major = Version.ToVer("7");
            // Parts not given default to 1, not 0, so 7 reads as 7.1.1.1.
            Assert.Equal(new[] { 7, 1, 1, 1 }, new[] { major.major, major.minor, major.build, major.revision });
        }

        [Theory]
        [InlineData("2.1.1.1", "1.9.9.9")]
        [InlineData("1.2.1.1", "1.1.9.9")]
        [InlineData("1.1.2.1", "1.1.1.9")]
        [InlineData("1.1.1.2", "1.1.1.1")]
        public void VerEqual_TheFirstDifferingFieldDecides(string newer, string older)
        {
            Assert.Equal(2, Version.ToVer(newer).Equal(Version.ToVer(older)));
            Assert.Equal(0, Version.ToVer(older).Equal(Version.ToVer(newer)));
            Assert.Equal(1, Version.ToVer(newer).Equal(Version.ToVer(newer)));
        }
    }
}
