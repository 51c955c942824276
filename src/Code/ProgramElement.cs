/*
 * Represents one added program as stored in Data.json: its executable path, an optional display
 * name, icon bytes and two sets of date fields. DataManager.EditProgramData uses Year to Minute as
 * a fallback identity. The getters fall back to the file name and to the executable's associated
 * icon when no custom value is set.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SomeRandomProgram.Code
{
    public class ProgramElement
    {
        public ProgramElement()
        {
        }
        public string ExePath;
        public string CustomName;
        public byte[] customIcon;

        public int Year;
        public int Month;
        public int Day;
        public int Hour;
        public int Minute;

        public int SYear;
        public int SMonth;
        public int SDay;
        public int SHour;
        public int SMinute;

        /// <summary>
        /// Replace strips every ".exe" and is case-sensitive, so "a.exe" gives "a" while "Tool.EXE"
        /// keeps its extension.
        /// </summary>
        public string GetProgramName()
        {
            if (string.IsNullOrEmpty(this.CustomName))
                return (Path.GetFileName(this.ExePath).Replace(".exe", ""));
            else
                return this.CustomName;
        }
        public Bitmap GetProgramIcon()
        {
            if(this.customIcon != null && this.customIcon.Length != 0)
            {
                return DataManager.ByteToBitmap(this.customIcon);
            }
            else
            {
                // Used when customIcon is null or empty; a file that is gone gets the standard
                // application icon.
                if (!File.Exists(this.ExePath)) return SystemIcons.Application.ToBitmap();
                using (Icon icon = Icon.ExtractAssociatedIcon(this.ExePath))
                    return icon.ToBitmap();
            }
        }
    }
}
