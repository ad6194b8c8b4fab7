/*
 * Wraps System.Drawing calls that draw points, ellipses, pies, boxes, polygons, lines, text and
 * images on a caller's Graphics. Most shapes come in pairs: one overload takes a Color, and the
 * other takes an int colour code that the PrtColor field turns into a brush or line colour. Int
 * pattern codes choose a solid, linear-gradient or hatch fill, and style and width codes choose
 * the pen's dash style and thickness. The class also holds a 3x3 transform matrix that the setters
 * fill and that affine and affine2 apply to homogeneous row vectors, plus a centre offset for
 * screen coordinates; initxlate must run before any matrix setter. Two hex helpers convert a Color
 * to and from eight-digit ARGB text.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
namespace GdiDraw
{
    public class StiGdiDraw
    {
        private PrtBarcode bcd = new PrtBarcode();
        /// <summary>
        /// Converts the int colour codes taken by the int-colour overloads into area or string
        /// brushes and line colours.
        /// </summary>
        private PrtColor pcr = new PrtColor();

        /// <summary>
        /// Reads the first eight characters as AARRGGBB hex pairs, in either letter case:
        /// "FF102030" gives A=255, R=16, G=32, B=48. Fewer than eight characters make Substring
        /// throw, and a non-hex digit makes Convert.ToByte throw a FormatException.
        /// </summary>
        public Color getColorFromHexString(String s){
            byte a = Convert.ToByte(s.Substring(0, 2), 16);
            byte r = Convert.ToByte(s.Substring(2, 2), 16);
            byte g = Convert.ToByte(s.Substring(4, 2), 16);
            byte b = Convert.ToByte(s.Substring(6, 2), 16);
            return Color.FromArgb(a, r, g, b);
        }

        /// <summary>
        /// Inverse of getColorFromHexString. Each channel becomes lowercase hex padded to two
        /// digits, so A=255, R=5, G=0, B=171 yields "ff0500ab". The padding keeps every channel at
        /// exactly two characters, which the parser's fixed offsets depend on.
        /// </summary>
        public String getHexStringFromColor(Color c){
            String a = Convert.ToString(c.A, 16);
            String r = Convert.ToString(c.R, 16);
            String g = Convert.ToString(c.G, 16);
            String b = Convert.ToString(c.B, 16);
            if (a.Length == 1){
                a = "0" + a;
            }
            if (r.Length == 1){
                r = "0" + r;
            }
            if (g.Length == 1)
            {
                g = "0" + g;
            }
            if (b.Length == 1)
            {
                b = "0" + b;
            }
            return a + r + g + b;
        }

        /// <summary>
        /// Fills a wd-by-wd square whose top-left corner is (sx, sy), using the area brush PrtColor
        /// gives for the colour code.
        /// </summary>
        public void DrawPoint(Graphics g, int wd, int color, int sx, int sy)
        {
            Rectangle btnRect = new Rectangle(sx, sy, wd, wd);
            SolidBrush brush = pcr.ExcelColorToBrushColor(color, "AREA");
            g.FillRectangle(brush,btnRect);
        }

        /// <summary>
        /// Draws the same square as the int overload, but builds the brush from the Color and
        /// disposes it here.
        /// </summary>
        public void DrawPoint(Graphics g, int wd, Color color, int sx, int sy)
        {
            Rectangle btnRect = new Rectangle(sx, sy, wd, wd);
            SolidBrush brush = new SolidBrush(color);
            g.FillRectangle(brush, btnRect);
            brush.Dispose();
        }

        /// <summary>
        /// Unlike DrawPoint, the square is centred on pnt: wd = 4 at (10, 10) covers 8 to 12 on
        /// both axes.
        /// </summary>
        public void DrawRectPoint(Graphics g, Color color,PointF pnt,float wd)
        {
            RectangleF btnRect = new RectangleF(pnt.X -wd/2, pnt.Y-wd/2, wd, wd);
            SolidBrush brush = new SolidBrush(color);
            g.FillRectangle(brush, btnRect);
            brush.Dispose();
        }

        /// <summary>
        /// Round counterpart of DrawRectPoint: fills a circle of diameter wd centred on pnt.
        /// </summary>
        public void DrawPiPoint(Graphics g, Color color, PointF pnt, float wd)
        {
            RectangleF btnRect = new RectangleF(pnt.X - wd / 2, pnt.Y - wd / 2, wd, wd);
            SolidBrush brush = new SolidBrush(color);

            g.FillEllipse(brush, btnRect); 
            brush.Dispose();

        }

        /// <summary>
        /// Outlines the ellipse inscribed in the box at (x, y) sized wx by wy, with a one-pixel
        /// pen. Each float is cast to int, which truncates toward zero, so 3.9 becomes 3 and -0.5
        /// becomes 0.
        /// </summary>
        public void DrawCircle(Graphics g, int color,float x,float y,float wx,float wy)
        {
            Rectangle btnRect = new Rectangle((int)x, (int)y, (int)wx, (int)wy);
            Color c = pcr.ExcelColorToLineColor(color);
            Pen wpen = new Pen(c);
            g.DrawEllipse(wpen, btnRect); 
            wpen.Dispose();

        }

        public void DrawCircle(Graphics g, Color color, float x, float y, float wx, float wy)
        {
            Rectangle btnRect = new Rectangle((int)x, (int)y, (int)wx, (int)wy);
            Pen wpen = new Pen(color);
            g.DrawEllipse(wpen, btnRect);
            wpen.Dispose();

        }

        /// <summary>
        /// start is the start angle, and end is passed as GDI+'s sweep angle, both in degrees
        /// clockwise from the x-axis. So start 0 with end 90 outlines the lower-right quarter of
        /// the ellipse.
        /// </summary>
        public void DrawPi(Graphics g, Color color, float x, float y, float wx, float wy,float start,float end)
        {
            Pen wpen = new Pen(color);

           g.DrawPie(wpen, x, y, wx, wy, start, end);  
           wpen.Dispose();
        }

        /// <summary>
        /// Filled form of DrawPi; the angles mean the same.
        /// </summary>
        public void FillPi(Graphics g,Color color, float x, float y, float wx, float wy, float start, float end)
        {
            SolidBrush wbrush = new SolidBrush(color);

            g.FillPie(wbrush, x, y, wx, wy, start, end);
            wbrush.Dispose();
        }

        /// <summary>
        /// ptn 0 fills solid with the area brush. Codes 1 to 4 pick a linear gradient from color to
        /// ptnclr across the ellipse's bounding box, and any other value falls back to a horizontal
        /// gradient. The gradient colours come from ExcelColorToLineColor, not from the area brush.
        /// </summary>
        public void FillCircle(Graphics g, int color,int ptn,int ptnclr, float x, float y, float wx, float wy)
        {
            Rectangle btnRect = new Rectangle((int)x, (int)y, (int)wx, (int)wy);
            if (ptn == 0)
            {
                SolidBrush brush = pcr.ExcelColorToBrushColor(color, "AREA");
                g.FillEllipse(brush, btnRect); 
            }
            else
            {
                Color c1 = pcr.ExcelColorToLineColor(color);
                Color c2 = pcr.ExcelColorToLineColor(ptnclr);
                LinearGradientMode lmode;
                if (ptn == 1)
                {
                    lmode = LinearGradientMode.Horizontal;
                }
                else if (ptn == 2)
                {
                    lmode = LinearGradientMode.Vertical;
                }
                else if (ptn == 3)
                {
                    lmode = LinearGradientMode.ForwardDiagonal;
                }
                else if (ptn == 4)
                {
                    lmode = LinearGradientMode.BackwardDiagonal;
                }
                else
                {
                    lmode = LinearGradientMode.Horizontal;
                }
                // The gradient is sized to the rectangle it fills, so color sits on one edge and
                // ptnclr on the opposite edge; a horizontal gradient runs left to right.
                LinearGradientBrush lb = new LinearGradientBrush(btnRect, c1, c2, lmode); 
                g.FillEllipse(lb, btnRect); 
                lb.Dispose();
            }

        }

        /// <summary>
        /// Same pattern codes as the int overload, but with Color values, so no PrtColor lookup
        /// happens.
        /// </summary>
        public void FillCircle(Graphics g, Color color, int ptn, Color ptnclr, float x, float y, float wx, float wy)
        {
            Rectangle btnRect = new Rectangle((int)x, (int)y, (int)wx, (int)wy);
            if (ptn == 0)
            {
                SolidBrush brush = new SolidBrush(color);
                g.FillEllipse(brush, btnRect);
                brush.Dispose();
            }
            else
            {
                Color c1 = color;
                Color c2 = ptnclr;
                LinearGradientMode lmode;
                if (ptn == 1)
                {
                    lmode = LinearGradientMode.Horizontal;
                }
                else if (ptn == 2)
                {
                    lmode = LinearGradientMode.Vertical;
                }
                else if (ptn == 3)
                {
                    lmode = LinearGradientMode.ForwardDiagonal;
                }
                else if (ptn == 4)
                {
                    lmode = LinearGradientMode.BackwardDiagonal;
                }
                else
                {
                    lmode = LinearGradientMode.Horizontal;
                }
                LinearGradientBrush lb = new LinearGradientBrush(btnRect, c1, c2, lmode);
                g.FillEllipse(lb, btnRect);
                lb.Dispose();
            }

        }
        /// <summary>
        /// Box counterpart of the int FillCircle, with the same meaning for ptn. The fill rectangle
        /// starts one pixel above y and is one pixel taller, so the bottom edge is unchanged and
        /// one extra row is painted above: y = 10 with wy = 20 fills rows 9 to 29 instead of 10 to
        /// 29.
        /// </summary>
        public void FillBox(Graphics g, int color, int ptn, int ptnclr, float x, float y, float wx, float wy)
        {
            Rectangle btnRect = new Rectangle((int)x, (int)y-1, (int)wx, (int)wy+1);

            if (ptn == 0)
            {
                SolidBrush brush = pcr.ExcelColorToBrushColor(color, "AREA");
                g.FillRectangle(brush, btnRect); 
            }
            else
            {
                Color c1 = pcr.ExcelColorToLineColor(color);
                Color c2 = pcr.ExcelColorToLineColor(ptnclr);
                LinearGradientMode lmode;
                if (ptn == 1)
                {
                    lmode = LinearGradientMode.Horizontal;
                }
                else if (ptn == 2)
                {
                    lmode = LinearGradientMode.Vertical;
                }
                else if (ptn == 3)
                {
                    lmode = LinearGradientMode.ForwardDiagonal;
                }
                else if (ptn == 4)
                {
                    lmode = LinearGradientMode.BackwardDiagonal;
                }
                else
                {
                    lmode = LinearGradientMode.Horizontal;
                }
                LinearGradientBrush lb = new LinearGradientBrush(btnRect, c1, c2, lmode); 
                g.FillRectangle(lb, btnRect); 
                lb.Dispose();
            }
        }

        /// <summary>
        /// ptn 0 to 4 and the fallback fill the float rectangle. Codes 5 to 8 split the truncated
        /// int rectangle into quadrants or halves, give each part its own gradient brush, and
        /// return early.
        /// </summary>
        public void FillBox(Graphics g, Color color, int ptn, Color ptnclr, float x, float y, float wx, float wy)
        {
            // Truncated copy used to size the quadrants and halves of patterns 5 to 8; the float
            // copy keeps sub-pixel positions for the other patterns.
            Rectangle btnRect = new Rectangle((int)x, (int)y, (int)wx, (int)wy);
            RectangleF btnRect2 = new RectangleF(x, y, wx, wy);

            if (ptn == 0)
            {
                SolidBrush brush = new SolidBrush(color);
                g.FillRectangle(brush, btnRect2);
                brush.Dispose();
            }
            else
            {
                Color c1 = color;
                Color c2 = ptnclr;
                LinearGradientMode lmode;
                Rectangle r1, r2, r3, r4;
                int bx, by;//幅と高さ
                float angle;
                LinearGradientBrush lb2, lb3, lb4, lb5;
                if (ptn == 1)
                {
                    lmode = LinearGradientMode.Horizontal;
                }
                else if (ptn == 2)
                {
                    lmode = LinearGradientMode.Vertical;
                }
                else if (ptn == 3)
                {
                    lmode = LinearGradientMode.ForwardDiagonal;
                }
                else if (ptn == 4)
                {
                    lmode = LinearGradientMode.BackwardDiagonal;
                }
                else if (ptn == 5)
                {
                    r1 = new Rectangle();
                    r2 = new Rectangle();
                    r3 = new Rectangle();
                    r4 = new Rectangle();
                    // Integer halving: with Width 11 each quadrant is 5 wide, so the four
                    // quadrants cover 10 of the 11 columns.
                    bx = btnRect.Width / 2;
                    by = btnRect.Height / 2;
                    // r1 is the top-right quadrant, r2 the top-left, r3 the bottom-left and r4 the
                    // bottom-right.
                    r1.X = bx + btnRect.X;
                    r1.Y = btnRect.Y;
                    r1.Width = bx;
                    r1.Height = by;
                    r2.X = btnRect.X;
                    r2.Y = btnRect.Y;
                    r2.Width = bx;
                    r2.Height = by;
                    r3.X = btnRect.X;
                    r3.Y = by + btnRect.Y;
                    r3.Width = bx;
                    r3.Height = by;
                    r4.X = bx + btnRect.X;
                    r4.Y = by + btnRect.Y;
                    r4.Width = bx;
                    r4.Height = by;
                    // Each quadrant's angle points from its outer corner toward the box centre;
                    // 225 points up-left from the bottom-right quadrant. So color sits at the four
                    // corners and ptnclr meets in the middle.
                    angle = 225;
                    lb2 = new LinearGradientBrush(r4, c1, c2, angle);
                    g.FillRectangle(lb2, r4); angle = angle + 90;
                    lb3 = new LinearGradientBrush(r3, c1, c2, angle);
                    g.FillRectangle(lb3, r3); angle = angle + 90;

                    // The angle is reset rather than carried on, because the running value has
                    // reached 405 after the bottom-left quadrant. The top-left quadrant gets 45
                    // and the top-right gets 135.
                    angle = 45;
                    lb4 = new LinearGradientBrush(r2, c1, c2, angle);
                    g.FillRectangle(lb4, r2); angle = angle + 90;
                    lb5 = new LinearGradientBrush(r1, c1, c2, angle);
                    g.FillRectangle(lb5, r1);
                    // Disposal waits until all four quadrants are painted. The return skips the
                    // shared gradient at the end of the method.
                    lb2.Dispose(); lb3.Dispose(); lb4.Dispose(); lb5.Dispose();
                    return;
                }
                else if (ptn == 6)
                {
                    r1 = new Rectangle();
                    r2 = new Rectangle();
                    r3 = new Rectangle();
                    r4 = new Rectangle();
                    bx = btnRect.Width / 2;
                    by = btnRect.Height / 2;
                    r1.X = bx + btnRect.X;
                    r1.Y = btnRect.Y;
                    r1.Width = bx;
                    r1.Height = by;
                    r2.X = btnRect.X;
                    r2.Y = btnRect.Y;
                    r2.Width = bx;
                    r2.Height = by;
                    r3.X = btnRect.X;
                    r3.Y = by + btnRect.Y;
                    r3.Width = bx;
                    r3.Height = by;
                    r4.X = bx + btnRect.X;
                    r4.Y = by + btnRect.Y;
                    r4.Width = bx;
                    r4.Height = by;
                    // Angles run 45, 135, 225 and 315 for the bottom-right, bottom-left, top-left
                    // and top-right quadrants. Each points from the box centre toward that
                    // quadrant's outer corner, so color sits in the middle and ptnclr at the
                    // corners, the reverse of pattern 5.
                    angle = 45;
                    lb2 = new LinearGradientBrush(r4, c1, c2, angle);
                    g.FillRectangle(lb2, r4); angle = angle + 90;
                    lb3 = new LinearGradientBrush(r3, c1, c2, angle);
                    g.FillRectangle(lb3, r3); angle = angle + 90;

                    lb4 = new LinearGradientBrush(r2, c1, c2, angle);
                    g.FillRectangle(lb4, r2); angle = angle + 90;
                    lb5 = new LinearGradientBrush(r1, c1, c2, angle);
                    g.FillRectangle(lb5, r1);
                    lb2.Dispose(); lb3.Dispose(); lb4.Dispose(); lb5.Dispose();
                    return;
                }
                else if (ptn == 7)
                {
                    r1 = new Rectangle();
                    r2 = new Rectangle();
                    // Two full-width halves, top and bottom; with an odd height the two halves
                    // together are one row shorter than the box.
                    bx = btnRect.Width;
                    by = btnRect.Height / 2;
                    r1.X = btnRect.X;
                    r1.Y = btnRect.Y;
                    r1.Width = bx;
                    r1.Height = by;
                    r2.X = btnRect.X;
                    r2.Y = by + btnRect.Y;
                    r2.Width = bx;
                    r2.Height = by;
                    // At 90 degrees the gradient runs top to bottom. The top half goes from color
                    // to ptnclr, and the bottom half, with the colours swapped, goes from ptnclr
                    // back to color, leaving a ptnclr band along the horizontal centre line.
                    angle = 90;
                    lb5 = new LinearGradientBrush(r1, c1, c2, angle);
                    g.FillRectangle(lb5, r1);
                    lb4 = new LinearGradientBrush(r2, c2, c1, angle);
                    g.FillRectangle(lb4, r2);
                    lb4.Dispose(); lb5.Dispose();
                    return;
                }
                else if (ptn == 8)
                {
                    r1 = new Rectangle();
                    r2 = new Rectangle();
                    // Left and right halves, each of full height.
                    bx = btnRect.Width / 2;
                    by = btnRect.Height;
                    r1.X = btnRect.X;
                    r1.Y = btnRect.Y;
                    r1.Width = bx;
                    r1.Height = by;
                    r2.X = bx + btnRect.X;
                    r2.Y = btnRect.Y;
                    r2.Width = bx;
                    r2.Height = by;
                    // At 180 degrees the gradient runs right to left. The right half goes from
                    // color at its right edge to ptnclr in the middle, and the left half, with the
                    // colours swapped, goes from ptnclr in the middle to color at its left edge,
                    // so ptnclr forms a vertical centre band.
                    angle = 180;
                    lb4 = new LinearGradientBrush(r2, c1, c2, angle);
                    g.FillRectangle(lb4, r2);
                    lb5 = new LinearGradientBrush(r1, c2, c1, angle);
                    g.FillRectangle(lb5, r1);
                    lb4.Dispose(); lb5.Dispose();
                    return;
                }
                else
                {
                    lmode = LinearGradientMode.Horizontal;
                }
                // Reached for patterns 1 to 4 and for any code above 8 or below 0; those other
                // codes get a horizontal gradient.
                LinearGradientBrush lb = new LinearGradientBrush(btnRect2, c1, c2, lmode);
                g.FillRectangle(lb, btnRect2);
                lb.Dispose();
            }
        }

        /// <summary>
        /// ptn is a pattern code or a HatchStyle name. Numeric codes are mapped by
        /// ExcelPatternToPatternName, and non-numeric text passes through unchanged. Code 1 (solid)
        /// and unmapped codes give an empty name, and the box is filled solid with clr. Enum.Parse
        /// throws for any other name that is not a HatchStyle member.
        /// </summary>
        public void FillBox(Graphics g, int clr, string ptn, int ptnclr, float x, float y, float wx, float wy)
        {
            RectangleF btnRect2 = new RectangleF(x, y, wx, wy);
            // Numeric codes become HatchStyle names here; text that is not an integer comes back
            // as given.
            String pname = ExcelPatternToPatternName(ptn);
            if (pname == "")
            {
                g.FillRectangle(pcr.ExcelColorToBrushColor(clr, "AREA"), btnRect2);
                return;
            }
            // Enum.Parse with this overload matches names case-sensitively, so "percent50" fails
            // where "Percent50" succeeds.
            HatchStyle hst = (HatchStyle)Enum.Parse(typeof(HatchStyle), pname);
            Color c1 = pcr.ExcelColorToLineColor(clr);
            Color c2 = pcr.ExcelColorToLineColor(ptnclr);
            // HatchBrush takes the foreground colour first, so the hatch lines use ptnclr and the
            // gaps between them use clr.
            HatchBrush hb = new HatchBrush(hst, c2, c1);

            g.FillRectangle(hb, btnRect2);
            hb.Dispose();
        }
        /// <summary>
        /// This print-page variant parses ptn straight into a HatchStyle without
        /// ExcelPatternToPatternName, so pattern codes are not translated. Enum.Parse takes numeric
        /// text as the enum's underlying value, and it throws for an empty string.
        /// </summary>
        public void FillBox(System.Drawing.Printing.PrintPageEventArgs e, int clr, string ptn, int ptnclr, float x, float y, float wx, float wy)
        {
            RectangleF btnRect2 = new RectangleF(x, y, wx, wy);
            HatchStyle hst = (HatchStyle)Enum.Parse(typeof(HatchStyle), ptn);
            Color c1 = pcr.ExcelColorToLineColor(clr);
            Color c2 = pcr.ExcelColorToLineColor(ptnclr);
            HatchBrush hb = new HatchBrush(hst, c2, c1);

            e.Graphics.FillRectangle(hb, btnRect2); 
            hb.Dispose();
        }
        /// <summary>
        /// Unlike the int print overload, color is the hatch foreground and ptnclr is the
        /// background.
        /// </summary>
        public void FillBox(System.Drawing.Printing.PrintPageEventArgs e, Color color, string ptn, Color ptnclr, float x, float y, float wx, float wy)
        {
            RectangleF btnRect2 = new RectangleF(x, y, wx, wy);
            HatchStyle hst = (HatchStyle)Enum.Parse(typeof(HatchStyle), ptn);
            HatchBrush hb = new HatchBrush(hst, color, ptnclr);

            e.Graphics.FillRectangle(hb, btnRect2);
            hb.Dispose();
        }

        /// <summary>
        /// Outlines the box with a one-pixel pen in the colour code's line colour. DrawRectangle
        /// includes the far corner at (x + wx, y + wy), so the outline spans wx + 1 by wy + 1
        /// pixels.
        /// </summary>
        public void DrawBox(Graphics g, int color, int ptn,int ptnclr,float x, float y, float wx, float wy)
        {
            Pen pen;
            Rectangle btnRect = new Rectangle((int)x, (int)y, (int)wx, (int)wy);
            Color c = pcr.ExcelColorToLineColor(color);
            pen = new Pen(c);

            g.DrawRectangle(pen,btnRect);
            pen.Dispose();
        }

        public void DrawBox(Graphics g,Color color, int ptn, Color ptnclr, float x, float y, float wx, float wy)
        {
            Pen pen;
            Rectangle btnRect = new Rectangle((int)x, (int)y, (int)wx, (int)wy);
            pen = new Pen(color);
            g.DrawRectangle(pen, btnRect);
            pen.Dispose();
        }

        public void DrawBox(Graphics g,Color color,Rectangle rct)
        {
            Pen pen;
            pen = new Pen(color);
            g.DrawRectangle(pen, rct);
            pen.Dispose();
        }
        ////矩形領域描画メソッド
        public void DrawBox(Graphics g, Color color, RectangleF rct)
        {
            // The box is traced as a closed four-point polygon, so its float position and size are
            // kept without int truncation.
            Pen pen;
            pen = new Pen(color);

            // 四角形を構成する４頂点を設定
            PointF[] points = new PointF[]{
                new PointF(rct.X, rct.Y),
                new PointF(rct.X + rct.Width, rct.Y),
                new PointF(rct.X + rct.Width, rct.Y + rct.Height),
                new PointF(rct.X, rct.Y + rct.Height),
                };
            g.DrawPolygon(pen, points);
            pen.Dispose();
        }

        /// <summary>
        /// Fills the same four-corner polygon with a brush made and disposed here; for a plain
        /// rectangle the Winding mode gives the same result as the default mode.
        /// </summary>
        public void FillBox(Graphics g, Color color,  RectangleF rct)
        {
            // 四角形を構成する４頂点を設定
            PointF[] points = new PointF[]{
                new PointF(rct.X, rct.Y),
                new PointF(rct.X + rct.Width, rct.Y),
                new PointF(rct.X + rct.Width, rct.Y + rct.Height),
                new PointF(rct.X, rct.Y + rct.Height),
                };
            SolidBrush wbrush = new SolidBrush(color);
            g.FillPolygon(wbrush, points, FillMode.Winding);
            wbrush.Dispose();
        }


        /// <summary>
        /// Fills the given int rectangle exactly, without the one-row extension that the float
        /// PaintBox overloads add.
        /// </summary>
        public void PaintBox(Graphics g, Color color, Rectangle rct)
        {
            SolidBrush wbrush = new SolidBrush(color);
            g.FillRectangle(wbrush, rct);
            wbrush.Dispose();
        }

        /// <summary>
        /// Same upward one-row extension as the int FillBox: the top moves to y - 1 and the height
        /// grows by one.
        /// </summary>
        public void PaintBox(Graphics g, int color, float x, float y, float wx, float wy)
        {
            Rectangle btnRect = new Rectangle((int)x, (int)y-1, (int)wx, (int)wy+1);
            SolidBrush brush = pcr.ExcelColorToBrushColor(color, "AREA");
            g.FillRectangle(brush,btnRect);
        }

        public void PaintBox(Graphics g, Color color, float x, float y, float wx, float wy)
        {
            Rectangle btnRect = new Rectangle((int)x, (int)y - 1, (int)wx, (int)wy + 1);
            SolidBrush brush = new SolidBrush(color);
            g.FillRectangle(brush, btnRect);
            brush.Dispose();
        }

        /// <summary>
        /// Both branches fill with the area brush of color; ptn only chooses the fill mode. With
        /// ptn 0 the default alternate mode leaves regions enclosed an even number of times empty,
        /// such as the centre of a five-point star, while any other value uses Winding and fills
        /// them.
        /// </summary>
        public void FillPolygon(Graphics g,int color,int ptn,int ptnclr, Point[] points)
        {
            SolidBrush wbrush;
            if (ptn == 0)
            {
                wbrush = pcr.ExcelColorToBrushColor(color, "AREA");
                g.FillPolygon(wbrush, points);

            }
            else
            {
                wbrush = pcr.ExcelColorToBrushColor(color, "AREA");
                g.FillPolygon(wbrush, points,FillMode.Winding);
            }
        }
        /// <summary>
        /// Float-point version of the same rule: ptn 0 keeps the alternate fill mode, and any other
        /// value uses Winding.
        /// </summary>
        public void FillPolygon(Graphics g,Color color, int ptn, Color ptnclr, PointF[] points)
        {
            SolidBrush wbrush;
            if (ptn == 0)
            {
                    wbrush = new SolidBrush(color);
                    g.FillPolygon(wbrush, points);
                    wbrush.Dispose();
                   
            }
            else
            {
                wbrush = new SolidBrush(color);
                g.FillPolygon(wbrush, points, FillMode.Winding);
                wbrush.Dispose();
            }
        }
        /// <summary>
        /// Int-point Color version; ptn again only picks alternate or Winding filling.
        /// </summary>
        public void FillPolygon(Graphics g, Color color, int ptn, Color ptnclr, Point[] points)
        {
            SolidBrush wbrush;
            if (ptn == 0)
            {
                wbrush = new SolidBrush(color);
                g.FillPolygon(wbrush, points);
                wbrush.Dispose();

            }
            else
            {
                wbrush = new SolidBrush(color);
                g.FillPolygon(wbrush, points, FillMode.Winding);
                wbrush.Dispose();
            }
        }

        /// <summary>
        /// One-pixel solid outline in the code's line colour; DrawPolygon closes the shape from the
        /// last point back to the first.
        /// </summary>
        public void DrawPolygon(Graphics g, int color, Point[] points)
        {
            Pen wpen;

            Color c = pcr.ExcelColorToLineColor(color);
            wpen = new Pen(c);
            g.DrawPolygon(wpen, points);
            wpen.Dispose();
        }

        /// <summary>
        /// Outlines a closed polygon with the same stl and wd codes as DrawLine. The one difference
        /// is that a wd outside the listed cases gives width 1 here rather than wd itself.
        /// </summary>
        public void DrawPolygon(Graphics g,int stl,int wd, Color color, PointF[] points)
        {
            Pen wpen;

            wpen = new Pen(color);
            switch (stl)
            {
                case 1://xlContiunbus
                    // Style 1 is drawn dotted at width code 1 and solid at every other width.
                    if (wd == 1)
                    {
                        wpen.DashStyle = DashStyle.Dot;

                    }
                    else
                    {
                        wpen.DashStyle = DashStyle.Solid;
                    }
                    break;
                case 4:
                case 13://xlmdashdot
                    wpen.DashStyle = DashStyle.DashDot;
                    break;
                case 5://xldashdodt
                    wpen.DashStyle = DashStyle.DashDotDot;
                    break;
                case -4115://xlDash
                    wpen.DashStyle = DashStyle.Dash;
                    break;
                case -4118://xlDot
                    wpen.DashStyle = DashStyle.Dot;
                    break;
                case -4119://xldouble
                    // Replaces the pen's colour with a brick hatch of white lines on black, the
                    // background the two-argument constructor supplies. The dash style stays
                    // solid.
                    HatchBrush hb = new HatchBrush(HatchStyle.DiagonalBrick, Color.White);
                    wpen.Brush = hb; 
                    break;
                // These codes, and any code not listed, leave the pen solid.
                case -4117:
                    break;
                case -4116:
                    break;
                case 2:
                    break;
                case 3:
                    break;
                default:

                    break;
            }
            // Width codes 1 to 6 set that many units, and -4138 sets 3.
            switch (wd)
            {
                case 1:
                    wpen.Width = 1;
                    break;
                case 2:
                    wpen.Width = 2;
                    break;
                case 3:
                    wpen.Width = 3;
                    break;
                case 4:
                    wpen.Width = 4;
                    break;
                case 5:
                    wpen.Width = 5;
                    break;
                case 6:
                    wpen.Width = 6;
                    break;
                case -4138://XLThick
                    wpen.Width = 3;
                    break;
                // Any other code, including 0, falls back to width 1.
                default:
                    wpen.Width = 1;
                    break;

            }
            g.DrawPolygon(wpen, points);
            wpen.Dispose();
        }

        /// <summary>
        /// Plain one-pixel solid outline in the given colour.
        /// </summary>
        public void DrawPolygon(Graphics g, Color color, PointF[] points)
        {
            Pen wpen;

            wpen = new Pen(color);
            g.DrawPolygon(wpen, points);
            wpen.Dispose();
        }

        public void DrawPolygon(Graphics g, Color color, Point[] points)
        {
            Pen wpen;

            wpen = new Pen(color);
            g.DrawPolygon(wpen, points);
            wpen.Dispose();
        }

        /// <summary>
        /// Draws s inside the box, wrapping at its width and clipping to it; posh and posv each
        /// take 0, 1 or any other value to pick the alignment. The font is built from the family
        /// name with pnt as its size in points, and it is disposed after drawing.
        /// </summary>
        public void DrawStringBox(Graphics g, String fnt, int pnt, int color,int posh,int posv, float x, float y, float wx, float wy, String s)
        {
            StringFormat wsf = new StringFormat();
            //水平方向の出力位置
            if (posh == 0)
            {
                wsf.Alignment = StringAlignment.Near;//左詰め
            }
            else if (posh == 1)
            {
                wsf.Alignment = StringAlignment.Center;//中央
            }
            else
            {
                wsf.Alignment = StringAlignment.Far;//右詰め
            }
            //垂直方向の出力位置
            if (posv == 0)
            {
                wsf.LineAlignment = StringAlignment.Far;//下詰め
            }
            else if (posv == 1)
            {
                wsf.LineAlignment = StringAlignment.Center;//中央
            }
            else
            {
                wsf.LineAlignment = StringAlignment.Near;//上詰め
            }

            // Coordinates are truncated to int before layout, so fractional positions are lost.
            Rectangle btnRect = new Rectangle((int)x, (int)y, (int)wx, (int)wy);
            SolidBrush wbrush = pcr.ExcelColorToBrushColor(color, "STRING");
            Font fnt1 = new Font(fnt, pnt);
            g.DrawString(s, fnt1, wbrush, btnRect, wsf);
            fnt1.Dispose(); wsf.Dispose();

        }

        /// <summary>
        /// Color version of DrawStringBox; here the brush is created locally and disposed together
        /// with the font and format.
        /// </summary>
        public void DrawStringBox(Graphics g, String fnt, int pnt, Color color, int posh, int posv, float x, float y, float wx, float wy, String s)
        {
            StringFormat wsf = new StringFormat();
            //水平方向の出力位置
            if (posh == 0)
            {
                wsf.Alignment = StringAlignment.Near;//左詰め
            }
            else if (posh == 1)
            {
                wsf.Alignment = StringAlignment.Center;//中央
            }
            else
            {
                wsf.Alignment = StringAlignment.Far;//右詰め
            }
            //垂直方向の出力位置
            if (posv == 0)
            {
                wsf.LineAlignment = StringAlignment.Far;//下詰め
            }
            else if (posv == 1)
            {
                wsf.LineAlignment = StringAlignment.Center;//中央
            }
            else
            {
                wsf.LineAlignment = StringAlignment.Near;//上詰め
            }

            Rectangle btnRect = new Rectangle((int)x, (int)y, (int)wx, (int)wy);
            SolidBrush wbrush = new SolidBrush(color);
            Font fnt1 = new Font(fnt, pnt);
            g.DrawString(s, fnt1, wbrush, btnRect, wsf);
            fnt1.Dispose(); wbrush.Dispose(); wsf.Dispose();

        }

        public void DrawString(Graphics g, Font fnt, Brush brs, StringFormat stf, PointF pntF, String s)
        {
            g.DrawString(s, fnt, brs, pntF, stf);

        }

        public void DrawString(Graphics g, Font fnt, Brush brs, float x, float y, String s)
        {
            g.DrawString(s, fnt, brs, x, y);

        }

        /// <summary>
        /// Unlike DrawStringBox, NoClip lets text spill past the box. For left alignment wx is
        /// replaced by 10000, so the layout box runs 10000 units to the right of x and long text
        /// stays on one line instead of wrapping at the given width.
        /// </summary>
        public void DrawString(Graphics g, string fnt, int pnt, int color,int posh,int posv,  float x, float y,float wx,float wy,String s)
        {
            StringFormat wsf = new StringFormat(StringFormatFlags.NoClip);
            if (posh == 0)
            {
                wsf.Alignment = StringAlignment.Near;
             wx = 10000;
            }
            else if (posh == 1)
            {
                wsf.Alignment = StringAlignment.Center;
            }
            else
            {
                wsf.Alignment = StringAlignment.Far;
            }
            //垂直方向の出力位置
            if (posv == 0)
            {
                wsf.LineAlignment = StringAlignment.Far;//下詰め
            }
            else if (posv == 1)
            {
                wsf.LineAlignment = StringAlignment.Center;//中央
            }
            else
            {
                wsf.LineAlignment = StringAlignment.Near;//上詰め
            }

            // For centred and right alignment the given wx is kept, so text wraps at that width,
            // but NoClip still draws any lines that run below the box.
            Rectangle btnRect = new Rectangle((int)x, (int)y, (int)wx, (int)wy);
            Font fnt1 = new Font(fnt, pnt);
            SolidBrush wbrush = pcr.ExcelColorToBrushColor(color, "STRING");
            g.DrawString(s, fnt1, wbrush, btnRect, wsf);
            fnt1.Dispose(); wsf.Dispose();
        }

        /// <summary>
        /// Color form of the same rules; wx is again set to 10000 for left-aligned text.
        /// </summary>
        public void DrawString(Graphics g, string fnt, int pnt, Color color, int posh, int posv, float x, float y, float wx, float wy, String s)
        {
            StringFormat wsf = new StringFormat(StringFormatFlags.NoClip);
            if (posh == 0)
            {
                wsf.Alignment = StringAlignment.Near;
                wx = 10000;
            }
            else if (posh == 1)
            {
                wsf.Alignment = StringAlignment.Center;
            }
            else
            {
                wsf.Alignment = StringAlignment.Far;
            }
            //垂直方向の出力位置
            if (posv == 0)
            {
                wsf.LineAlignment = StringAlignment.Far;//下詰め
            }
            else if (posv == 1)
            {
                wsf.LineAlignment = StringAlignment.Center;//中央
            }
            else
            {
                wsf.LineAlignment = StringAlignment.Near;//上詰め
            }

            Rectangle btnRect = new Rectangle((int)x, (int)y, (int)wx, (int)wy);
            Font fnt1 = new Font(fnt, pnt);
            SolidBrush wbrush = new SolidBrush(color);
            g.DrawString(s, fnt1, wbrush, btnRect, wsf);
            fnt1.Dispose(); wbrush.Dispose(); wsf.Dispose();
        }

        /// <summary>
        /// Draws one line from (sx, sy) to (ex, ey); stl picks the dash pattern and wd the pen
        /// width, and style 1 also reads wd to choose dotted or solid. A wd outside the listed
        /// cases is used directly as the width, so wd = 8 gives an 8-unit pen.
        /// </summary>
        public void DrawLine(Graphics g,int stl,int wd,int color,int sx,int sy,int ex,int ey)
        {
            Pen wpen;

            Color c = pcr.ExcelColorToLineColor(color);
            wpen = new Pen(c);

            switch( stl )
            {
                case 1://xlContiunbus
                    if (wd == 1)
                    {
                        wpen.DashStyle = DashStyle.Dot;
                    
                    }
                    else
                    {
                        wpen.DashStyle = DashStyle.Solid;
                    }
                    break;
                case 4:
                case 13://xlmdashdot
                    wpen.DashStyle = DashStyle.DashDot; 
                    break;
                case 5://xldashdodt
                    wpen.DashStyle = DashStyle.DashDotDot; 
                    break;
                case -4115://xlDash
                    wpen.DashStyle = DashStyle.Dash; 
                    break;
                case -4118://xlDot
                    wpen.DashStyle = DashStyle.Dot; 
                    break;
                // The hatch brush replaces the pen colour taken from the code, so the requested
                // colour does not appear for this style.
                case -4119://xldouble
                    HatchBrush hb = new HatchBrush(HatchStyle.DiagonalBrick, Color.White);
                    wpen.Brush = hb; 
                    break;
                case -4117:
                    break;
                case -4116:
                    break;
                case 2:
                    break;
                case 3:
                    break;
                default:

                    break;
            }
            switch (wd)
            {
                case 1:
                    wpen.Width = 1;
                    break;
                case 2:
                    wpen.Width = 2;
                    break;
                case 3:
                    wpen.Width = 3;
                    break;
                case 4:
                    wpen.Width = 4;
                    break;
                case 5:
                    wpen.Width = 5;
                    break;
                case 6:
                    wpen.Width = 6;
                    break;
                case -4138://XLThick
                    wpen.Width = 3;
                    break;
                default:
                    // Unlisted codes pass straight through; 0 gives a zero-width pen, which GDI+
                    // draws as the thinnest line the device can show.
                    wpen.Width = wd;
                    break;

            }

            g.DrawLine(wpen, sx, sy, ex, ey);
            wpen.Dispose();
        }

        /// <summary>
        /// Float-coordinate variant that takes a Color; its style and width rules match the
        /// int-colour overload.
        /// </summary>
        public void DrawLine(Graphics g,int stl,int wd, Color color, float sx, float sy, float ex, float ey)
        {
            Pen wpen;

            wpen = new Pen(color);
            switch (stl)
            {
                case 1://xlContiunbus
                    if (wd == 1)
                    {
                        wpen.DashStyle = DashStyle.Dot;

                    }
                    else
                    {
                        wpen.DashStyle = DashStyle.Solid;
                    }
                    break;
                case 4:
                case 13://xlmdashdot
                    wpen.DashStyle = DashStyle.DashDot;
                    break;
                case 5://xldashdodt
                    wpen.DashStyle = DashStyle.DashDotDot;
                    break;
                case -4115://xlDash
                    wpen.DashStyle = DashStyle.Dash;
                    break;
                case -4118://xlDot
                    wpen.DashStyle = DashStyle.Dot;
                    break;
                case -4119://xldouble
                    HatchBrush hb = new HatchBrush(HatchStyle.DiagonalBrick, Color.White);
                    wpen.Brush = hb;
                    break;
                case -4117:
                    break;
                case -4116:
                    break;
                case 2:
                    break;
                case 3:
                    break;
                default:

                    break;
            }
            switch (wd)
            {
                case 1:
                    wpen.Width = 1;
                    break;
                case 2:
                    wpen.Width = 2;
                    break;
                case 3:
                    wpen.Width = 3;
                    break;
                case 4:
                    wpen.Width = 4;
                    break;
                case 5:
                    wpen.Width = 5;
                    break;
                case 6:
                    wpen.Width = 6;
                    break;
                case -4138://XLThick
                    wpen.Width = 3;
                    break;
                default:
                    wpen.Width = wd;
                    break;

            }

            g.DrawLine(wpen, sx, sy, ex, ey);
            wpen.Dispose();
        }

        /// <summary>
        /// Int-coordinate variant that takes a Color; its style and width rules are the same.
        /// </summary>
        public void DrawLine(Graphics g, int stl, int wd, Color color, int sx, int sy, int ex, int ey)
        {
            Pen wpen;

            wpen = new Pen(color);
            switch (stl)
            {
                case 1://xlContiunbus
                    if (wd == 1)
                    {
                        wpen.DashStyle = DashStyle.Dot;

                    }
                    else
                    {
                        wpen.DashStyle = DashStyle.Solid;
                    }
                    break;
                case 4:
                case 13://xlmdashdot
                    wpen.DashStyle = DashStyle.DashDot;
                    break;
                case 5://xldashdodt
                    wpen.DashStyle = DashStyle.DashDotDot;
                    break;
                case -4115://xlDash
                    wpen.DashStyle = DashStyle.Dash;
                    break;
                case -4118://xlDot
                    wpen.DashStyle = DashStyle.Dot;
                    break;
                case -4119://xldouble
                    HatchBrush hb = new HatchBrush(HatchStyle.DiagonalBrick, Color.White);
                    wpen.Brush = hb;
                    break;
                case -4117:
                    break;
                case -4116:
                    break;
                case 2:
                    break;
                case 3:
                    break;
                default:

                    break;
            }
            switch (wd)
            {
                case 1:
                    wpen.Width = 1;
                    break;
                case 2:
                    wpen.Width = 2;
                    break;
                case 3:
                    wpen.Width = 3;
                    break;
                case 4:
                    wpen.Width = 4;
                    break;
                case 5:
                    wpen.Width = 5;
                    break;
                case 6:
                    wpen.Width = 6;
                    break;
                case -4138://XLThick
                    wpen.Width = 3;
                    break;
                default:
                    wpen.Width = wd;
                    break;

            }

            g.DrawLine(wpen, sx, sy, ex, ey);
            wpen.Dispose();
        }
       
        /// <summary>
        /// Draws the image file scaled to fit inside the wx-by-wy box, keeping its aspect ratio and
        /// anchoring it at the top-left. Image.FromFile throws if the file is missing or is not an
        /// image, and the file stays open until im is disposed.
        /// </summary>
        public void DrawPicture(Graphics g, String fn, int x, int y, int wx, int wy)
        {
            Image im = Image.FromFile(fn);
            double h, w, hw, hw2;
            h = im.Size.Height;
            w = im.Size.Width;

            // The height-to-width ratios of the image and of the box decide which side limits the
            // fit.
            hw = h / w;

            hw2 = (double)wy / (double)wx;
            // Example: an image 100 wide and 200 high (ratio 2) in an 80x60 box (ratio 0.75) is
            // height-limited, so wx = (int)(60 / 2) = 30. An image 200 wide and 100 high (ratio
            // 0.5) in the same box is width-limited, so wy = (int)(80 * 0.5) = 40.
            if(hw > hw2)
            {
                wx = (int)(wy / hw);
            }
            else
            {
                wy = (int)(wx * hw);
            }
            // The image is moved one pixel right and down and shrunk by three on each side, so the
            // 80x40 fit above is drawn as 77x37 at (x + 1, y + 1).
            Rectangle btnRect = new Rectangle(x + 1, y + 1, wx - 3, wy - 3);
            g.DrawImage(im, btnRect);
            im.Dispose();

        }

        /// <summary>
        /// Loads mypicture.jpg relative to the current working directory and builds a copy at half
        /// size, using integer halves so 101 becomes 50. The copy is written as JPEG to
        /// mypicture2.jpg in the same directory, and the Bitmap constructor throws if the source
        /// file is missing.
        /// </summary>
        public void SavePicture()
        {
            Bitmap currentBitmap1 = new Bitmap("mypicture.jpg");
            int w, h;
            w = currentBitmap1.Width / 2;
            h = currentBitmap1.Height / 2;

            // Bitmap(Image, int, int) scales the whole source image into the new size rather than
            // cropping it.
            Bitmap currentBitmap2 = new Bitmap(currentBitmap1, w, h);
            currentBitmap2.Save("mypicture2.jpg", ImageFormat.Jpeg);
            currentBitmap2.Dispose();
            currentBitmap1.Dispose();

        }

        /// <summary>
        /// Maps a numeric spreadsheet pattern code to a HatchStyle member name. Text that is not an
        /// integer is returned unchanged, so callers may pass HatchStyle names directly. Code 1 and
        /// any unknown code return an empty name, which FillBox fills solid with the area colour.
        /// </summary>
        public string ExcelPatternToPatternName(string excelnum)
        {
            int ii = 0;
            string wstr = "";
            // TryParse accepts surrounding whitespace and a sign, so " -4126 " maps the same as
            // "-4126". Null fails the parse and is returned as null, which the string FillBox then
            // passes on to Enum.Parse.
            if (!int.TryParse(excelnum, out ii))
            {
                return excelnum;
            }
            // Each listed code gives a HatchStyle member name that FillBox parses; for example
            // -4125 gives Percent50 and 15 gives SmallGrid.
            switch (ii)
            {
                case 1:
                    wstr = ""; break;
                case -4126:
                    wstr = "Percent80"; break;
                case -4125:
                    wstr = "Percent50"; break;
                case -4124:
                    wstr = "Percent25"; break;
                case 17:
                    wstr = "Percent20"; break;
                case 18:
                    wstr = "Percent10"; break;
                case -4128:
                    wstr = "DarkHorizontal"; break;
                case -4166:
                    wstr = "DarkVertical"; break;
                case -4162:
                    wstr = "DarkUpwardDiagonal"; break;
                case -4121:
                    wstr = "DarkDownwardDiagonal"; break;
                case 9:
                    wstr = "LargeCheckerBoard"; break;
                case 10:
                    wstr = "Trellis"; break;
                case 11:
                    wstr = "Horizontal"; break;
                case 12:
                    wstr = "Vertical"; break;
                case 13:
                    wstr = "ForwardDiagonal"; break;
                case 14:
                    wstr = "BackwardDiagonal"; break;
                case 15:
                    wstr = "SmallGrid"; break;
                case 16:
                    wstr = "DiagonalCross"; break;
                default:
                    wstr = "";
                    break;


            }
            return wstr;
        }
        ////座標変換///
        double[][] f;
        /// <summary>
        /// Hold the result of affine2: the transformed x, y and homogeneous coordinate, overwritten
        /// on every call.
        /// </summary>
        double xx, yy, dd;
        /// <summary>
        /// Allocates the 3x3 matrix f with all entries zero. Every setter below writes into f, so
        /// this must run first or they throw NullReferenceException. Each setter replaces all nine
        /// entries, so calling setters in turn does not combine transforms.
        /// </summary>
        public void  initxlate()
        {
            int n = 3;
            f = new double[n][];

            for (int i = 0; i < n; i++)
            {
                f[i] = new double[n];
            }

            
        }
       /// <summary>
       /// Offsets added by scx and scy; both start at 0, so the screen mapping leaves values
       /// unchanged until center is called.
       /// </summary>
       double CENTERX=0, CENTERY=0;
       /// <summary>
       /// Approximation of pi used for the degree-to-radian conversion; it differs from Math.PI by
       /// less than 1e-7.
       /// </summary>
       private const double PAI = 3.1415927;
        public void center(float x, float y)
        {
            CENTERX = x;
            CENTERY = y;
        }
       /// <summary>
       /// Adds CENTERX and casts to int, which truncates toward zero: with CENTERX = 100, scx(-0.5)
       /// gives 99 and scx(2.7) gives 102.
       /// </summary>
       public int scx(double xi)
       {
           return (int)(xi + CENTERX);
       }
        public int scy(double yi)
        {
            return (int)(yi + CENTERY);
        }
         /// <summary>
         /// Translation matrix. Points are row vectors multiplied on the left of f, so the offsets
         /// sit in the bottom row. With parallel(5, -2), affine(3, 4, 1) gives (8, 2, 1); with d =
         /// 0 the offsets drop out.
         /// </summary>
         public void parallel(double dx, double dy)
        {
            f[0][0] = 1.0;  f[0][1] = 0.0;  f[0][2] = 0.0;
            f[1][0] = 0.0;  f[1][1] = 1.0;  f[1][2] = 0.0;
            f[2][0] =  dx;  f[2][1] =  dy;  f[2][2] =  1.0;

        }
        /// <summary>
        /// Rotation by theta degrees, converted to radians with PAI. With theta = 90, cos is almost
        /// 0 and sin is 1, so affine(1, 0, 1) returns about (0, 1, 1); since y grows downward on
        /// screen, this turns points clockwise.
        /// </summary>
        public void rotate(double theta)
        {
            double l, m;
            theta = theta / 180 * PAI;
            l = Math.Cos(theta);
            m = Math.Sin(theta);
            f[0][0] = l;  f[0][1] = m;  f[0][2] = 0.0;
            f[1][0] = -m; f[1][1] = l;  f[1][2] = 0.0;
            f[2][0] = 0.0;f[2][1] = 0.0; f[2][2] = 1;

        }
        /// <summary>
        /// Uniform scale about the origin: scale(2) maps (3, 4, 1) to (6, 8, 1).
        /// </summary>
        public void scale(double s)
        {
            f[0][0] = s; f[0][1] = 0.0; f[0][2] = 0.0;
            f[1][0] = 0; f[1][1] = s; f[1][2] = 0.0;
            f[2][0] = 0; f[2][1] = 0.0; f[2][2] = 1.0;
        }
        /// <summary>
        /// Mirrors across the x-axis by negating y: (3, 4) becomes (3, -4).
        /// </summary>
        public void taisho_x()
        {
            f[0][0] = 1; f[0][1] = 0; f[0][2] = 0;
            f[1][0] = 0; f[1][1] = -1; f[1][2] = 0;
            f[2][0] = 0; f[2][1] = 0; f[2][2] = 1;
        }
        /// <summary>
        /// Mirrors across the y-axis by negating x: (3, 4) becomes (-3, 4).
        /// </summary>
        public void taisho_y()
        {
            f[0][0] = -1; f[0][1] = 0; f[0][2] = 0;
            f[1][0] = 0; f[1][1] = 1; f[1][2] = 0;
            f[2][0] = 0; f[2][1] = 0; f[2][2] = 1;
        }
        /// <summary>
        /// Point reflection through the origin that negates both coordinates; it matches
        /// rotate(180) apart from rounding.
        /// </summary>
        public void taisho_0()
        {
            f[0][0] = -1; f[0][1] = 0; f[0][2] = 0;
            f[1][0] = 0; f[1][1] = -1; f[1][2] = 0;
            f[2][0] = 0; f[2][1] = 0; f[2][2] = 1;
        }
        /// <summary>
        /// Computes the same product as affine but stores it in xx, yy and dd instead of allocating
        /// an array, so each call overwrites the previous result.
        /// </summary>
        public void affine2(double x, double y, double d)
        {
            xx = x * f[0][0] + y * f[1][0] + d * f[2][0];
            yy = x * f[0][1] + y * f[1][1] + d * f[2][1];
            dd = x * f[0][2] + y * f[1][2] + d * f[2][2];
        }
        /// <summary>
        /// Returns [x y d] times f as a new three-element array; pass d = 1 for points so that
        /// translation applies.
        /// </summary>
        public double[] affine(double x, double y, double d)
        {
            double[] re;
            re = new double[3];
            re[0] = x * f[0][0] + y * f[1][0] + d * f[2][0];
            re[1] = x * f[0][1] + y * f[1][1] + d * f[2][1];
            re[2] = x * f[0][2] + y * f[1][2] + d * f[2][2];
            return      re;
        }
    }//endcls
}//endns
