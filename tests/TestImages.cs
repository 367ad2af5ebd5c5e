using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using NUnit.Framework;

namespace Fenvaza.Interface.Tests
{
    /// <summary>
    /// Input images for the simulated acquisitions, drawn with System.Drawing.
    /// </summary>
    public static class TestImages
    {
        /// <summary>
        /// Draws images of 20 + i by 10 + i pixels as PNG files and returns their paths.
        /// </summary>
        public static List<string> Draw(int count)
        {
            var paths = new List<string>();
            for (var i = 0; i < count; i++)
            {
                var path = Path.Combine(TestContext.CurrentContext.WorkDirectory, "input" + i + ".png");
                using (var bitmap = new Bitmap(20 + i, 10 + i))
                using (var graphics = Graphics.FromImage(bitmap))
                {
                    graphics.FillRectangle(Brushes.Red, 0, 0, 5 + i, 5);
                    bitmap.Save(path, ImageFormat.Png);
                }
                paths.Add(path);
            }
            return paths;
        }
    }
}
