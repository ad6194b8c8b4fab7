/*
 * Checks the GdiDraw helpers by drawing into small white bitmaps and sampling pixels, with a
 * colour tolerance where gradients blend. Covered: PrtColor's numbered colour tables, hex colour
 * strings, FillBox gradients and hatch codes, the transform built by initxlate, rotate and
 * parallel, and picture fitting and saving. Parallel test execution is turned off for the whole
 * assembly. Several tests change the process's current directory, use the clipboard, or rely on
 * the shared list of open forms.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using GdiDraw;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class GdiDrawTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so transform state left by rotate does
        /// not carry into other tests.
        /// </summary>
        private readonly StiGdiDraw gdi = new StiGdiDraw();
        private readonly PrtColor pcr = new PrtColor();

        private static Bitmap White(int w, int h)
        {
            Bitmap bmp = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.White);
            return bmp;
        }

        /// <summary>
        /// Compares only R, G and B, each within tol; alpha is not checked.
        /// </summary>
        private static void Near(Color expected, Color actual, int tol)
        {
            Assert.True(Math.Abs(expected.R - actual.R) <= tol && Math.Abs(expected.G - actual.G) <= tol && Math.Abs(expected.B - actual.B) <= tol,
                "expected " + expected + " got " + actual);
        }

        [Fact]
        public void ColourTables_DifferAt12And14_DefaultByUse_AndReadPackedArgb()
        {
            // Numbers 12 and 14 give different colours for fills and lines, while number 3 gives
            // the same colour for both.
            Assert.Equal(Color.OliveDrab.ToArgb(), pcr.ExcelColorToBrushColor(12, "AREA").Color.ToArgb());
            Assert.Equal(Color.Khaki.ToArgb(), pcr.ExcelColorToLineColor(12).ToArgb());
            Assert.Equal(Color.Teal.ToArgb(), pcr.ExcelColorToBrushColor(14, "AREA").Color.ToArgb());
            Assert.Equal(Color.DarkGreen.ToArgb(), pcr.ExcelColorToLineColor(14).ToArgb());
            Assert.Equal(pcr.ExcelColorToLineColor(3).ToArgb(), pcr.ExcelColorToBrushColor(3, "AREA").Color.ToArgb());

            // 表にない番号：面は薄い灰色、文字と線は黒
            Assert.Equal(Color.LightGray.ToArgb(), pcr.ExcelColorToBrushColor(0, "AREA").Color.ToArgb());
            Assert.Equal(Color.Black.ToArgb(), pcr.ExcelColorToBrushColor(57, "STRING").Color.ToArgb());
            Assert.Equal(Color.Black.ToArgb(), pcr.ExcelColorToLineColor(100).ToArgb());

            // 負の数と 100 を超える数は ARGB
            Color c = pcr.ExcelColorToLineColor(-13408615);
            // -13408615 is 0xFF336699 as a signed int, so it reads as opaque with R 0x33, G 0x66,
            // B 0x99.
            Assert.Equal(new byte[] { 255, 0x33, 0x66, 0x99 }, new[] { c.A, c.R, c.G, c.B });
            Color t = pcr.ExcelColorToBrushColor(16711680, "AREA").Color;
            // 16711680 is 0x00FF0000: the alpha byte is 0, so the result is a fully transparent
            // red.
            Assert.Equal(new byte[] { 0, 255, 0, 0 }, new[] { t.A, t.R, t.G, t.B });
        }

        [Fact]
        public void HexString_RoundTripsArgbWithPadding()
        {
            // Components below 0x10 check that each byte is written as two digits.
            Color c = Color.FromArgb(0x08, 0xFF, 0x00, 0x0A);
            string s = gdi.getHexStringFromColor(c);
            // The order is alpha, red, green, blue, in lowercase hex.
            Assert.Equal("08ff000a", s);
            Assert.Equal(c.ToArgb(), gdi.getColorFromHexString(s).ToArgb());
        }

        [Fact]
        public void FillBox_GradientAndSplitPatterns()
        {
            Color c1 = Color.FromArgb(255, 0, 0);
            Color c2 = Color.FromArgb(0, 0, 255);
            using (Bitmap bmp = White(400, 100))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    gdi.FillBox(g, c1, 0, c2, 0, 0, 100, 100);    // 単色
                    gdi.FillBox(g, c1, 1, c2, 100, 0, 100, 100);  // 横
                    gdi.FillBox(g, c1, 5, c2, 200, 0, 100, 100);  // 四隅から中央
                    gdi.FillBox(g, c1, 7, c2, 300, 0, 100, 100);  // 上下から中央
                }
                Near(c1, bmp.GetPixel(50, 50), 0);
                // Points near the left and right edges of the horizontal gradient should be close
                // to c1 and c2; a tolerance of 12 allows for blending.
                Near(c1, bmp.GetPixel(101, 50), 12);
                Near(c2, bmp.GetPixel(198, 50), 12);
                Near(c1, bmp.GetPixel(201, 1), 12);
                Near(c1, bmp.GetPixel(298, 98), 12);
                // The centre of the corner-to-centre box gets c2 with a wider tolerance, since the
                // four blends meet there.
                Near(c2, bmp.GetPixel(249, 49), 20);
                // In the top-and-bottom box, the top, middle and bottom rows give c1, c2 and c1.
                Near(c1, bmp.GetPixel(350, 1), 12);
                Near(c2, bmp.GetPixel(350, 49), 12);
                Near(c1, bmp.GetPixel(350, 98), 12);
            }
        }

        [Fact]
        public void HatchFillBox_MapsSpreadsheetCodes_AndCode1FillsSolid()
        {
            using (Bitmap bmp = White(40, 20))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    // 11 は Horizontal：前景（ptnclr 5 青）の横線と背景（clr 3 赤）の行
                    gdi.FillBox(g, 3, "11", 5, 0, 0, 20, 20);
                    // 1 は単色：名前がないので clr 3 の赤で塗る
                    gdi.FillBox(g, 3, "1", 5, 20, 0, 20, 20);
                }
                // The right box, code 1, must be solid red with no pattern anywhere.
                for (int y = 0; y < 20; y++)
                    for (int x = 20; x < 40; x++) Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(x, y).ToArgb());
                bool blueRow = false, redRow = false;
                // Every row of the left box must be a single colour, and both blue and red rows
                // must occur, which is how horizontal lines look.
                for (int y = 0; y < 20; y++)
                {
                    Color first = bmp.GetPixel(0, y);
                    for (int x = 1; x < 20; x++) Assert.Equal(first.ToArgb(), bmp.GetPixel(x, y).ToArgb());
                    if (first.ToArgb() == Color.Blue.ToArgb()) blueRow = true;
                    if (first.ToArgb() == Color.Red.ToArgb()) redRow = true;
                }
                Assert.True(blueRow && redRow);
            }
            // Code 1 maps to an empty name, while a value that is already a pattern name passes
            // through unchanged.
            Assert.Equal("", gdi.ExcelPatternToPatternName("1"));
            Assert.Equal("Trellis", gdi.ExcelPatternToPatternName("Trellis"));
        }

        [Fact]
        public void RotateAndParallel_ThroughAffine()
        {
            gdi.initxlate();
            gdi.rotate(90);
            // Rotating (1,0) by 90 degrees gives (0,1), within 5 decimal places.
            double[] p = gdi.affine(1, 0, 1);
            Assert.Equal(0, p[0], 5);
            Assert.Equal(1, p[1], 5);

            gdi.parallel(5, 7);
            // After parallel(5,7), (1,2) maps to (6,9) with no sign of the earlier rotation. With
            // a third value of 0 the offset is not added and (1,2) comes back unchanged.
            Assert.Equal(new double[] { 6, 9, 1 }, gdi.affine(1, 2, 1));
            Assert.Equal(new double[] { 1, 2, 0 }, gdi.affine(1, 2, 0));
        }

        [Fact]
        public void DrawPicture_FitsKeepingAspect()
        {
            string fn = Path.Combine(Path.GetTempPath(), "gdidraw_fit_" + Guid.NewGuid().ToString("N") + ".png");
            using (Bitmap src = new Bitmap(200, 100))
            {
                using (Graphics g = Graphics.FromImage(src)) g.Clear(Color.Red);
                src.Save(fn, ImageFormat.Png);
            }
            try
            {
                using (Bitmap bmp = White(100, 100))
                {
                    using (Graphics g = Graphics.FromImage(bmp)) gdi.DrawPicture(g, fn, 0, 0, 100, 100);
                    // In a 100 by 100 box, the red 200 by 100 picture covers (50,25) but leaves
                    // (50,75) and the corner (0,0) white: it is scaled to keep its 2:1 shape and
                    // does not fill the box.
                    Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(50, 25).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(50, 75).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(0, 0).ToArgb());
                }
            }
            finally
            {
                File.Delete(fn);
            }
        }

        [Fact]
        public void SavePicture_WritesHalfSizeCopy()
        {
            string dir = Ui.TempDir();
            string cwd = Directory.GetCurrentDirectory();
            try
            {
                // SavePicture takes no path, so the source file and the copy both live in the
                // current directory, switched here to the temp folder.
                Directory.SetCurrentDirectory(dir);
                using (Bitmap src = new Bitmap(101, 60)) src.Save(Path.Combine(dir, "mypicture.jpg"), ImageFormat.Jpeg);
                gdi.SavePicture();
                // Halving 101 by 60 gives 50 by 30, so the odd width rounds down.
                using (Image im = Image.FromFile(Path.Combine(dir, "mypicture2.jpg"))) Assert.Equal(new Size(50, 30), im.Size);
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
                Directory.Delete(dir, true);
            }
        }
    }
}
