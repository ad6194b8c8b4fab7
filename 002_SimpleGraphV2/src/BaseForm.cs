using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SimpleGraphV2
{
    /// <summary>
    /// GraphIchiran と WriteForm の基本フォーム。ユーザーデータ、生成数、グラフ作図と
    /// レイアウトの共通部分を持つ。
    /// </summary>
    public class BaseForm : Form
    {
        // カレントディレクトリ
        public String curDir;

        // グラフ基本Bitmapの一辺
        public int MainStandard = 400;

        // グラフ一覧のレイアウト（配置数、1グラフの幅と高さ、間隔）
        public int total_PBs = 0;
        public int base_xw = 200;
        public int base_yw = 200;
        public int base_geta = 8;

        // 最大生成数（4個単位）
        public int max_radarcount = 5;
        public int max_piecount = 5;
        public int max_linecount = 5;
        public int max_barcount = 5;
        public int max_pbarcount = 5;
        public int max_tsumiagecount = 5;
        public int max_guncount = 5;
        public int max_fukuorecount = 5;
        public int max_fukugoucount = 5;

        // 生成数（4個単位）
        public int init_radarcount = 1;
        public int init_piecount = 1;
        public int init_linecount = 1;
        public int init_barcount = 1;
        public int init_pbarcount = 1;
        public int init_tsumiagecount = 1;
        public int init_guncount = 1;
        public int init_fukuorecount = 1;
        public int init_fukugoucount = 1;

        // ユーザーデータ
        public int datagyo;
        public int datacount;
        public int uservaluenum;
        public int callcount;

        public String usertitle;
        public String usernametani;
        public String uservaluetani;

        public String[] username;
        public String[] uservalue;
        public float[] uservalueF;
        public String[,] usermvalue;
        public float[,] usermvalueF;
        public String[] usergyoname;

        public int[] userwari;
        public float[] userwariF;
        public int[] userpi;
        public String[] userpiname;
        public String[] userpivalue;
        public String[] sonotapiname;
        public String[] sonotapivalue;
        public int[] ordernum;

        public float[] zahyovalue_x;
        public float[] zahyovalue_y;
        public float[] zahyoobihaba;

        public bool avail_within12;
        public bool avail_wari;

        public BaseForm()
        {
            curDir = Directory.GetCurrentDirectory();
        }

        // 指定色で塗った Bitmap を PictureBox に設定
        public void InitGraph(PictureBox pb, Color c)
        {
            Bitmap bmp = new Bitmap(pb.Width, pb.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(c);
            }
            pb.Image = bmp;
        }

        // グラフデータ作成
        public void PrepareData()
        {
        }

        // グラフ一覧作図
        public void MakeGraph(Panel panel)
        {
        }

        // グラフレイアウト：パネル幅に入る列数で、左上から行ごとに並べる
        public void LayoutPictureControl(Panel panel, int total, int xw, int yw, int geta)
        {
            int cols = (panel.ClientSize.Width - geta) / (xw + geta);
            if (cols < 1) cols = 1;

            Point org = panel.AutoScrollPosition;
            for (int i = 0; i < total; i++)
            {
                int x = geta + (i % cols) * (xw + geta);
                int y = geta + (i / cols) * (yw + geta);
                panel.Controls[i].Location = new Point(org.X + x, org.Y + y);
            }
        }

        // 画像反転：R、G、B をそれぞれ 255 から引く（アルファはそのまま）
        public void ImageReverse(ref Bitmap bmp)
        {
            for (int y = 0; y < bmp.Height; y++)
            {
                for (int x = 0; x < bmp.Width; x++)
                {
                    Color c = bmp.GetPixel(x, y);
                    bmp.SetPixel(x, y, Color.FromArgb(c.A, 255 - c.R, 255 - c.G, 255 - c.B));
                }
            }
        }
    }
}
