using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TaskFacade
{
    public static class Helpers
    {
        /// <summary>
        /// Parses "R,G,B", each 0 to 255; anything else throws.
        /// </summary>
        public static Color StringToColor(string text)
        {
            string[] rgb = text.Split(',');

            if (rgb.Length != 3)
                throw new FormatException("A colour is written as R,G,B: " + text);

            return Color.FromArgb(byte.Parse(rgb[0]), byte.Parse(rgb[1]), byte.Parse(rgb[2]));
        }

        public static string ColorToString(Color color)
        {
            return color.R + "," + color.G + "," + color.B;
        }

        /// <summary>
        /// True when the file loads as an image of exactly that size, or of any size where the size
        /// is -1 by -1.
        /// </summary>
        public static bool IsCorrectBitmap(string fileName, Size size)
        {
            try
            {
                using (Bitmap bmp = new Bitmap(fileName))
                {
                    return size == new Size(-1, -1) || bmp.Size == size;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Names, without the folder, of the files matching any of the ';'-separated patterns.
        /// </summary>
        public static List<string> GetFilesByMultipleExtensions(string folder, string patterns)
        {
            List<string> files = new List<string>();

            foreach (string pattern in patterns.Split(';'))
            {
                foreach (string file in Directory.GetFiles(folder, pattern))
                {
                    string name = Path.GetFileName(file);
                    if (!files.Contains(name))
                        files.Add(name);
                }
            }
            return files;
        }

        /// <summary>
        /// Writes "L,T,R,B": left, top, right, bottom.
        /// </summary>
        public static string RectangleToString(Rectangle rectangle)
        {
            return rectangle.Left + "," + rectangle.Top + "," + rectangle.Right + "," + rectangle.Bottom;
        }

        public static Rectangle StringToRectangle(string text)
        {
            string[] ltrb = text.Split(',');

            return Rectangle.FromLTRB(int.Parse(ltrb[0]), int.Parse(ltrb[1]), int.Parse(ltrb[2]), int.Parse(ltrb[3]));
        }

        /// <summary>
        /// Fills the combo with every value of the value's enum type, as the enum values themselves.
        /// </summary>
        public static void EnumToCombo(Enum value, ComboBox comboBox)
        {
            foreach (object item in Enum.GetValues(value.GetType()))
                comboBox.Items.Add(item);
        }
    }
}
