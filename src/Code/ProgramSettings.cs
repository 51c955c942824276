/*
 * Holds the user options and theme colors kept in Data\Settings.json beside the executable.
 * GetSettings loads the file into a temporary instance and copies each field onto this one.
 * EditSettings and EditRawSettings overwrite the file, and neither reads it again afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SomeRandomProgram.Code
{
    public class ProgramSettings 
    {
        public ProgramSettings()
        {
        }
        public string StartTab = "recent";

        public bool DisplayTime = true;

        public int Transparency = 100;

        public bool CloseOnExecute = true;

        public bool StartWithComputer = false;

        public int MaxResolution = 512;

        public bool NotifyUpdates = true;

        /// <summary>
        /// Base address of the version server: the version file is VersionServer/main/OV.txt and
        /// the download page is VersionServer itself.
        /// </summary>
        public string VersionServer = "https://downloads.example/QPCase";

        //Colors
        public string DepthBackground;
        /// <summary>
        /// Theme colors are kept as "r,g,b" strings and are parsed by Designer.StringRGBToColor
        /// when applied.
        /// </summary>
        public string OverallBackground;
        public string Background;
        public string LightBackground;
        public string Front;
        public string Text;


        /// <summary>
        /// Fields missing from the JSON keep their initializer values, because the serializer
        /// builds result through the constructor. A field added to the class must also be copied
        /// here, or this instance keeps its own value.
        /// </summary>
        public void GetSettings()
        {
            string[] dataSettings = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Settings.json"));
            ProgramSettings result = JsonConvert.DeserializeObject<ProgramSettings>(string.Join("", dataSettings));

            StartTab = result.StartTab;
            DisplayTime = result.DisplayTime;
            Transparency = result.Transparency;
            CloseOnExecute = result.CloseOnExecute;
            StartWithComputer = result.StartWithComputer;
            MaxResolution = result.MaxResolution;
            DepthBackground = result.DepthBackground;
            OverallBackground = result.OverallBackground;
            Background = result.Background;
            LightBackground = result.LightBackground;
            Front = result.Front;
            Text = result.Text;
            NotifyUpdates = result.NotifyUpdates;
            VersionServer = result.VersionServer;
        }

        /// <summary>
        /// Serializes the argument, not this instance, so this object's fields stay as they were
        /// until GetSettings runs again.
        /// </summary>
        public void EditSettings(ProgramSettings @new)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Settings.json");
            string modifiedJSON = JsonConvert.SerializeObject(@new, Formatting.Indented);
            File.WriteAllText(path, modifiedJSON);
        }

        /// <summary>
        /// Writes the text as given, and GetSettings throws later if it is not valid JSON for this
        /// class.
        /// </summary>
        public void EditRawSettings(string raw)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Settings.json");
            File.WriteAllText(path, raw);
        }
    }
}
