/*
 * Small string helpers for theming. StringRGBToColor turns text such as "32, 32, 32" into a Color
 * and needs at least three integer parts from 0 to 255. RemoveWhitespace drops only space
 * characters.
 */
using System;
using System.Drawing;

namespace SomeRandomProgram.Code
{
    public static class Designer
    {
        public static Color StringRGBToColor(string input)
        {
            string[] split = input.Split(',');
            return Color.FromArgb(int.Parse(split[0]), int.Parse(split[1]), int.Parse(split[2]));
        }

        public static string RemoveWhitespace(string input)
        {
            string output = "";
            foreach (char c in input)
            {
                if(c != ' ') { output += c; }
            }
            return output;
        }
    }
}
