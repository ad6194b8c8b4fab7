using System;
using System.Drawing;
using System.Drawing.Imaging;
using GdiDraw;

namespace GdiDrawExample
{
    // GdiDraw の使用例：StiGdiDraw で Bitmap に描いて example.png に保存し、
    // SavePicture で mypicture.jpg の半分の大きさの mypicture2.jpg を作る（カレントディレクトリ）。
    class Program
    {
        static void Main(string[] args)
        {
            StiGdiDraw gdi = new StiGdiDraw();
            PrtColor pcr = new PrtColor();

            using (Bitmap bmp = new Bitmap(320, 240))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);

                    // グラデーションの箱（パターン 5：四隅から中央へ）、色は表計算ソフトの色コード
                    gdi.FillBox(g, pcr.ExcelColorToLineColor(5), 5, pcr.ExcelColorToLineColor(36), 10, 10, 90, 90);
                    // ハッチの箱（模様コード -4162：DarkUpwardDiagonal）
                    gdi.FillBox(g, 6, "-4162", 3, 110, 10, 90, 90);
                    // 円グラフの一切れ（12時から時計回りに 120 度）
                    gdi.FillPi(g, pcr.ExcelColorToLineColor(10), 215, 10, 90, 90, -90, 120);
                    // 破線
                    gdi.DrawLine(g, -4115, 2, 1, 10, 120, 300, 120);
                    // 箱の中の文字（中央）
                    gdi.DrawBox(g, Color.Black, new Rectangle(10, 130, 140, 40));
                    gdi.DrawStringBox(g, "MS UI Gothic", 12, 1, 1, 1, 10, 130, 140, 40, "GdiDraw");

                    // 点 (40,0) を 90 度回して (0,40)、中心 (250,170) からの位置に印を付ける（青が元の点、赤が回した点）
                    gdi.initxlate();
                    gdi.rotate(90);
                    double[] p = gdi.affine(40, 0, 1);
                    gdi.center(250, 170);
                    gdi.DrawPiPoint(g, Color.Red, new PointF(gdi.scx(p[0]), gdi.scy(p[1])), 10);
                    gdi.DrawPiPoint(g, Color.Blue, new PointF(gdi.scx(40), gdi.scy(0)), 10);
                }
                bmp.Save("example.png", ImageFormat.Png);
                bmp.Save("mypicture.jpg", ImageFormat.Jpeg);
            }

            gdi.SavePicture();
            Console.WriteLine("example.png, mypicture.jpg, mypicture2.jpg");
        }
    }
}
