/*
 * Keeps the added programs as a JSON array of ProgramElement in Data.json under the roaming
 * application data folder, and offers static helpers for the settings file and for images. Each
 * edit, remove or store reads the whole file, changes the list in memory and writes it all back,
 * so nothing is cached between calls. Entries are matched by ExePath, with the added time as a
 * fallback when editing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace SomeRandomProgram.Code
{
    public class DataManager
    {
        string folderDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\QPC";
        string dataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\QPC\\Data.json";
        public QPCaseForm parent;

        /// <summary>
        /// Returns null, not an empty array, when the file does not exist. The lines are rejoined
        /// with no separator before parsing.
        /// </summary>
        public ProgramElement[] GetAllStoredPrograms()
        {
            if (File.Exists(dataPath))
            {
                string[] allProgramLines = File.ReadAllLines(dataPath);
                return JsonConvert.DeserializeObject<ProgramElement[]>(string.Join("", allProgramLines));
            }
            return null;
        }
        /// <summary>
        /// Does nothing when the folder or file is missing, so it never creates an entry. When
        /// neither the ExePath nor the added time matches, the list is written back unchanged.
        /// </summary>
        public void EditProgramData(ProgramElement newData)
        {
            if (Directory.Exists(folderDirectory))
            {
                if (File.Exists(dataPath))
                {
                    List<ProgramElement> allPrograms = JsonConvert.DeserializeObject<List<ProgramElement>>(File.ReadAllText(dataPath));
                    // Only one entry is replaced: the one with the same ExePath, else, when the
                    // path was changed, the one with the same added time.
                    int i = allPrograms.FindIndex(p => p.ExePath == newData.ExePath);
                    if (i < 0)
                    {
                        // The added time is compared only down to the minute, so of two entries
                        // added in the same minute the first one in the list is replaced.
                        i = allPrograms.FindIndex(p => p.Year == newData.Year &&
                        p.Month == newData.Month &&
                        p.Day == newData.Day &&
                        p.Hour == newData.Hour &&
                        p.Minute == newData.Minute);
                    }
                    if (i >= 0)
                    {
                        allPrograms[i] = newData;
                    }
                    string modifiedJSON = JsonConvert.SerializeObject(allPrograms, Formatting.Indented);
                    File.WriteAllText(dataPath, modifiedJSON);
                }
            }

        }

        /// <summary>
        /// Removes every entry whose ExePath equals the element's, compared as exact,
        /// case-sensitive strings. A missing folder or file means nothing happens.
        /// </summary>
        public void RemoveProgramData(ProgramElement element)
        {
            if (Directory.Exists(folderDirectory))
            {
                if (File.Exists(dataPath))
                {
                    List<ProgramElement> allPrograms = JsonConvert.DeserializeObject<List<ProgramElement>>(File.ReadAllText(dataPath));
                    // Walks backwards so that RemoveAt skips no element.
                    for (int i = allPrograms.Count - 1; i >= 0; i--)
                    {
                        if (allPrograms[i].ExePath == element.ExePath)
                        {
                            allPrograms.RemoveAt(i);
                        }
                    }
                    string modifiedJSON = JsonConvert.SerializeObject(allPrograms, Formatting.Indented);
                    File.WriteAllText(dataPath, modifiedJSON);
                }
            }
        }

        /// <summary>
        /// The duplicate check uses the same exact ExePath comparison, and a repeat shows a message
        /// box and leaves the file untouched. The first store writes a one-element array without
        /// indentation, and later stores rewrite it indented.
        /// </summary>
        public void StoreProgramData(ProgramElement element)
        {
            if (!Directory.Exists(folderDirectory)) { Directory.CreateDirectory(folderDirectory); }
            if (File.Exists(dataPath))
            {
                List<ProgramElement> allPrograms = JsonConvert.DeserializeObject<List<ProgramElement>>(File.ReadAllText(dataPath));
                bool repeated = false;
                foreach (ProgramElement p in allPrograms)
                {
                    if (p.ExePath == element.ExePath) { repeated = true; }
                }
                if (repeated)
                {
                    MessageBox.Show("This program is already added!", "Can't add this program", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                allPrograms.Add(element);
                string modifiedJSON = JsonConvert.SerializeObject(allPrograms, Formatting.Indented);
                File.WriteAllText(dataPath, modifiedJSON);
            }
            else
            {
                string newData = JsonConvert.SerializeObject(new ProgramElement[] { element });
                File.Create(dataPath).Close();
                File.WriteAllText(dataPath, newData);
            }
        }

        /// <summary>
        /// Splits on '\n' only, so a file with Windows line endings yields lines that still end in
        /// '\r'. Returns null when the file is absent.
        /// </summary>
        public static string[] SettingsToStringArray()
        {
            string appDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // The settings file sits in a Data folder beside the executable, not in the
            // application data folder used for Data.json.
            string settingsPath = System.IO.Path.Combine(appDirectory, "Data", "Settings.json");
            if (Directory.Exists(appDirectory))
            {
                if (File.Exists(settingsPath))
                {
                    string allSettingsText = File.ReadAllText(settingsPath);
                    return allSettingsText.Split('\n');
                }
            }
            return null;
        }

        public static Bitmap ByteToBitmap(byte[] input)
        {
            using (var ms = new MemoryStream(input))
            {
                // An empty array gives null instead of an exception from the Bitmap constructor.
                // The returned copy doesn't need the stream, which GDI+ reads for as long as the
                // Bitmap made from it lives.
                if(ms.Length > 0)
                    using (Bitmap loaded = new Bitmap(ms))
                        return new Bitmap(loaded);
                else
                    return null;
            }
        }

        /// <summary>
        /// Saves as uncompressed BMP, so stored icons are larger than the PNG or JPG they came
        /// from; ByteToBitmap reads them back.
        /// </summary>
        public static byte[] BitmapToByte(Bitmap input)
        {
            using (var ms = new MemoryStream())
            {
                input.Save(ms, ImageFormat.Bmp);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Scales to the given height, keeps the aspect ratio and truncates the width: a 1024x768
        /// image at height 512 gives a ratio of 0.667 and a 682x512 result. It disposes the input
        /// image, so the caller must use only the returned one.
        /// </summary>
        public static Image ScaleImage(Image image, int height)
        {
            double ratio = (double)height / image.Height;
            int newWidth = (int)(image.Width * ratio);
            int newHeight = (int)(image.Height * ratio);

            Bitmap newImage = new Bitmap(newWidth, newHeight);
            using (Graphics gr = Graphics.FromImage(newImage))
            {
                gr.DrawImage(image, 0, 0, newWidth, newHeight);
            }
            image.Dispose();
            return newImage;
        }
    }
}
