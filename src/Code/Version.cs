/*
 * Compares the running program's version with the first line of a text file downloaded from the
 * VersionServer setting, and offers to open the server page when they differ. Each check downloads
 * to temp.txt in the application data folder, reads the first line, deletes the file and rereads
 * Settings.json through Server. FixVersion trims trailing zero parts so the local version can be
 * compared with the server's text. FixVersionExtra can also mark a version as a preview, and ToVer
 * turns dotted text into a Ver.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace SomeRandomProgram.Code
{
    public static class Version
    {
        /// <summary>
        /// Any difference prompts, whether the server's version is higher or lower. canNotify gates
        /// only the prompt: a failed download, a failed settings read or an empty file (no line
        /// [0]) still shows the error box.
        /// </summary>
        public static void CheckVersion(bool canNotify)
        {
            string sourcePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\QPC";
            if (!Directory.Exists(sourcePath)) { Directory.CreateDirectory(sourcePath); }
            try
            {
                string tempPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\QPC\\temp.txt";
                using (WebClient c = new WebClient())
                    c.DownloadFile(Server() + "/main/OV.txt", tempPath);
                string latestVersion = File.ReadAllLines(tempPath)[0];
                File.Delete(tempPath);
                // & binds tighter than &&, so this reads as: non-empty, and both different from
                // the local version and canNotify.
                if (latestVersion != String.Empty && latestVersion != FixVersion(Application.ProductVersion) & canNotify)
                    if (MessageBox.Show("There is a update aviable!\nDo you want to update?", "Outdated version", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        System.Diagnostics.Process.Start(Server());
            }
            catch
            {
                MessageBox.Show("Something went wrong checking the program version!", "Error", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// The VersionServer setting of Data\\Settings.json.
        /// </summary>
        static string Server()
        {
            ProgramSettings settings = new ProgramSettings();
            settings.GetSettings();
            return settings.VersionServer;
        }

        /// <summary>
        /// Returns the server's first line, or the text "&lt;error&gt;" when that line is empty or
        /// anything fails. FixVersionExtra tests for that exact text.
        /// </summary>
        public static string GetVersion()
        {

            string sourcePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\QPC";
            if (!Directory.Exists(sourcePath)) { Directory.CreateDirectory(sourcePath); }
            try
            {
                string tempPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\QPC\\temp.txt";
                using (WebClient c = new WebClient())
                    c.DownloadFile(Server() + "/main/OV.txt", tempPath);
                string latestVersion = File.ReadAllLines(tempPath)[0];
                File.Delete(tempPath);
                if (latestVersion != String.Empty)
                {
                    return latestVersion;
                }
                else return "<error>";
            }
            catch
            {
                MessageBox.Show("Something went wrong checking the program version!", "Error", MessageBoxButtons.OK);
                return "<error>";
            }
        }

        public static string FixVersion(string input)
        {
            string[] d = input.Split('.');
            string output = string.Empty;

            for (int i = 0; i < d.Length; i++)
            {
                if (i == 0)//major
                {
                    output = d[0] + ".";
                }
                else
                {
                    if (d[i] != "0")
                    {
                        if (output.EndsWith("."))
                        {
                            // FindIndex from i + 1 looks for a later non-zero part; at the last
                            // index the range is empty and gives -1. If such a part exists a dot
                            // follows and the output keeps growing, otherwise this part is the
                            // last one.
                            if (Array.FindIndex(d, i + 1, p => p != "0") >= 0)
                            {
                                output += d[i] + ((i + 1 < d.Length) ? "." : "");
                            }
                            else
                                output += d[i];
                        }
                    }
                    else
                    {
                        if (output.EndsWith("."))
                        {
                            if (Array.FindIndex(d, i + 1, p => p != "0") >= 0)
                            {
                                output += d[i] + ((i + 1 < d.Length) ? "." : "");
                            }
                            else
                                output += d[i];
                        }
                    }
                }
            }
            return output;
        }
        public static string FixVersionExtra(string input)
        {
            string[] d = input.Split('.');
            string output = string.Empty;

            for (int i = 0; i < d.Length; i++)
            {
                if (i == 0)//major
                {
                    output = d[0] + ".";
                }
                else
                {
                    if (d[i] != "0")
                    {
                        if (output.EndsWith("."))
                        {
                            if (Array.FindIndex(d, i + 1, p => p != "0") >= 0)
                            {
                                output += d[i] + ((i + 1 < d.Length) ? "." : "");
                            }
                            else
                                output += d[i];
                        }
                    }
                    else
                    {
                        if (output.EndsWith("."))
                        {
                            if (Array.FindIndex(d, i + 1, p => p != "0") >= 0)
                            {
                                output += d[i] + ((i + 1 < d.Length) ? "." : "");
                            }
                            else
                                output += d[i];
                        }
                    }
                }
            }

            Ver o = ToVer(output);
            // Makes a network request and may show an error box; on "<error>" no mark is added.
            string latest = GetVersion();

            // The && stops before ToVer(latest), which would throw on "<error>". The mark is added
            // only when Equal returns 2.
            if(latest != "<error>" && (o.Equal(ToVer(latest)) == 2)) 
            {
                output += " PREVIEW";
            }

            return output;
        }

        /// <summary>
        /// Parts the input lacks keep whatever new Ver() gave them. The revision is read only when
        /// there are exactly four parts, and any non-numeric part makes int.Parse throw.
        /// </summary>
        public static Ver ToVer(string input)
        {
            Ver o = new Ver();
            string[] s = input.Split('.');
            o.major = int.Parse(s[0]);
            if (s.Length >= 2)
                o.minor = int.Parse(s[1]);
            if (s.Length >= 3)
                o.build = int.Parse(s[2]);
            if (s.Length == 4)
                o.revision = int.Parse(s[3]);
            return o;
        }
    }
}
