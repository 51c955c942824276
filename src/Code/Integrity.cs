/*
 * Reads and parses Data.json only to see whether that throws: a missing file or malformed JSON
 * raises an exception, and the parsed list is discarded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace SomeRandomProgram.Code
{
    public static class Integrity
    {
        public static void CheckDataFile()
        {
            JsonConvert.DeserializeObject<List<ProgramElement>>(File.ReadAllText(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\QPC\\Data.json"));
        }
    }
}
