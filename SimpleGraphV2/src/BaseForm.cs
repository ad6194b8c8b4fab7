using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using GdiDraw;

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

        // グラフデータ作成（1行データのとき：割合、大きい順、円、レーダー、帯）
        public void PrepareData()
        {
            if (datagyo != 1) return;

            float total = 0;
            float maxv = Max(uservalueF);
            for (int i = 0; i < datacount; i++) total += uservalueF[i];

            // 割合（%）と帯の幅
            for (int i = 0; i < datacount; i++)
            {
                userwariF[i] = uservalueF[i] / total * 100;
                userwari[i] = (int)Math.Round(userwariF[i]);
                zahyoobihaba[i] = userwariF[i] / 100;
            }

            // 大きい順（同じ値はデータの順）
            for (int i = 0; i < datacount; i++) ordernum[i] = i;
            for (int i = 1; i < datacount; i++)
            {
                int t = ordernum[i];
                int j = i - 1;
                while (j >= 0 && uservalueF[ordernum[j]] < uservalueF[t])
                {
                    ordernum[j + 1] = ordernum[j];
                    j--;
                }
                ordernum[j + 1] = t;
            }

            // 円：大きい順、3%未満は最後の「その他」にまとめる
            Array.Clear(userpiname, 0, datacount);
            Array.Clear(userpivalue, 0, datacount);
            Array.Clear(userpi, 0, datacount);
            Array.Clear(sonotapiname, 0, datacount);
            Array.Clear(sonotapivalue, 0, datacount);
            float[] piv = new float[datacount];
            int np = 0;
            for (int k = 0; k < datacount; k++)
            {
                int i = ordernum[k];
                if (userwariF[i] < 3) continue;
                userpiname[np] = username[i];
                userpivalue[np] = uservalue[i];
                piv[np] = uservalueF[i];
                np++;
            }
            int ns = 0;
            float sonota = 0;
            for (int i = 0; i < datacount; i++)
            {
                if (userwariF[i] >= 3) continue;
                sonotapiname[ns] = username[i];
                sonotapivalue[ns] = uservalue[i];
                sonota += uservalueF[i];
                ns++;
            }
            if (ns > 0)
            {
                userpiname[np] = "その他";
                userpivalue[np] = sonota.ToString();
                piv[np] = sonota;
                np++;
            }
            // 角度は累計を丸めて求め、合計を360度にする
            float cum = 0;
            int prev = 0;
            for (int k = 0; k < np; k++)
            {
                cum += piv[k];
                int b = (k == np - 1) ? 360 : (int)Math.Round(cum / total * 360);
                userpi[k] = b - prev;
                prev = b;
            }

            // レーダー：項目0を真上、画面で時計回り、半径は 値 / 最大値
            for (int i = 0; i < datacount; i++)
            {
                PointF p = RadarPoint(i, uservalueF[i] / maxv);
                zahyovalue_x[i] = p.X;
                zahyovalue_y[i] = p.Y;
            }
        }

        // レーダーの項目 i の方向に半径 r の点（画面座標、中心が原点）
        private PointF RadarPoint(int i, double r)
        {
            gdi.initxlate();
            gdi.rotate(360.0 * i / datacount);
            double[] p = gdi.affine(0, -r, 1);
            return new PointF((float)p[0], (float)p[1]);
        }

        // グラフ一覧作図
        public void MakeGraph(Panel panel)
        {
            // 前回のグラフを消す
            for (int i = panel.Controls.Count - 1; i >= 0; i--)
            {
                PictureBox pb = panel.Controls[i] as PictureBox;
                if (pb != null && pb.Image != null) pb.Image.Dispose();
                panel.Controls[i].Dispose();
            }
            callcount++;
            total_PBs = 0;

            if (datagyo == 1)
            {
                AddGraphs(panel, init_barcount, DrawBarGraph);
                AddGraphs(panel, init_linecount, DrawLineGraph);
                if (avail_wari) AddGraphs(panel, init_pbarcount, DrawPbarGraph);
                if (avail_wari && avail_within12) AddGraphs(panel, init_piecount, DrawPieGraph);
                if (avail_within12) AddGraphs(panel, init_radarcount, DrawRadarGraph);
            }
            else
            {
                if (avail_wari) AddGraphs(panel, init_tsumiagecount, DrawTsumiageGraph);
                AddGraphs(panel, init_guncount, DrawGunGraph);
                AddGraphs(panel, init_fukuorecount, DrawFukuoreGraph);
                AddGraphs(panel, init_fukugoucount, DrawFukugouGraph);
            }

            LayoutPictureControl(panel, total_PBs, base_xw, base_yw, base_geta);
        }

        // 書き出し情報（種類,サイズ,フォルダー,ファイル名）。書き出すたびに WriteForm の Tag になる
        public String writemsg = "jpg,middle,($AppDir),auto";

        // グラフのクリック：書き出し情報を WriteForm で選び、グラフを書き出す
        private void GraphPicture_Click(object sender, EventArgs e)
        {
            // WriteForm は渡した PictureBox を自分のパネルに入れるので、一覧のものでなく複製を渡す
            Bitmap bmp = new Bitmap(((PictureBox)sender).Image);
            PictureBox pcb = new PictureBox();
            pcb.Size = bmp.Size;
            pcb.Image = bmp;

            String tag;
            using (WriteForm wf = new WriteForm(writemsg, pcb))
            {
                wf.ShowDialog(this);
                tag = (String)wf.Tag;
            }

            WriteGraph(tag, bmp);
            bmp.Dispose();
            if (tag != "") writemsg = tag;
        }

        // Tag の指定（"" は書き出さない）で、大・中・小の大きさにしてファイルかクリップボードに書き出す
        public void WriteGraph(String tag, Bitmap bmp)
        {
            if (tag == "") return;

            String[] datas = tag.Split(',');
            int size = MainStandard;
            if (datas[1] == "middle") size = MainStandard * 3 / 4;
            if (datas[1] == "small") size = MainStandard / 2;
            Bitmap outbmp = new Bitmap(bmp, size, size);

            if (datas[0] == "clipboard")
            {
                Clipboard.SetImage(outbmp);
                return;
            }

            ImageFormat fmt = ImageFormat.Jpeg;
            if (datas[0] == "gif") fmt = ImageFormat.Gif;
            if (datas[0] == "png") fmt = ImageFormat.Png;
            // Image.Save(path) は MONO_IOMAP の対象外なので FileStream に書く
            using (FileStream fs = new FileStream(Path.Combine(datas[2], datas[3]), FileMode.Create))
            {
                outbmp.Save(fs, fmt);
            }
            outbmp.Dispose();
        }

        //==================== 作図 ====================

        private StiGdiDraw gdi = new StiGdiDraw();
        private PrtColor pcr = new PrtColor();
        private const String GraphFont = "MS UI Gothic";

        // 見た目に使う色コード、相手色コード、ハッチ模様コード、線種（PrtColor、StiGdiDraw のコード）
        private static readonly int[] ColorCodes = { 3, 4, 5, 7, 9, 10, 11, 13, 14, 18, 22, 25, 29, 31, 33, 41, 43, 44, 46, 47, 49, 50, 53 };
        private static readonly int[] PtnColorCodes = { 1, 15, 24, 36, 37 };
        private static readonly String[] HatchCodes = { "-4126", "-4125", "-4124", "17", "-4128", "-4166", "-4162", "-4121", "9", "10", "11", "12", "13", "14", "15", "16" };
        private static readonly int[] LineStyles = { 1, 4, 5, -4115, -4118, -4117 };

        // グラフ1枚の見た目
        private class GraphLook
        {
            public int[] color;     // 系列ごとの色コード
            public int ptn;         // FillBox のパターン 0〜8、9 はハッチ
            public String hatch;    // ハッチ模様コード
            public int ptnclr;      // グラデーション・ハッチの相手色コード
            public int stl;         // 線種
            public int wd;          // 線の太さ
            public int mark;        // 点の印 0 なし、1 四角、2 丸
        }

        // 同じ種類の k 番目の見た目。callcount と k で決まる
        private GraphLook PickLook(int k)
        {
            Random rnd = new Random(callcount * 1000 + k);
            GraphLook lk = new GraphLook();
            int n = Math.Max(datacount, datagyo);
            int start = rnd.Next(ColorCodes.Length);
            int step = rnd.Next(1, ColorCodes.Length);
            lk.color = new int[n];
            for (int i = 0; i < n; i++) lk.color[i] = ColorCodes[(start + i * step) % ColorCodes.Length];
            lk.ptn = rnd.Next(10);
            lk.hatch = HatchCodes[rnd.Next(HatchCodes.Length)];
            lk.ptnclr = PtnColorCodes[rnd.Next(PtnColorCodes.Length)];
            lk.stl = LineStyles[rnd.Next(LineStyles.Length)];
            lk.wd = rnd.Next(1, 5);
            lk.mark = rnd.Next(3);
            return lk;
        }

        // 生成数（4個単位）分のグラフを作ってパネルに加える
        private void AddGraphs(Panel panel, int count, Action<Graphics, GraphLook> draw)
        {
            for (int k = 0; k < count * 4; k++)
            {
                Bitmap bmp = new Bitmap(MainStandard, MainStandard);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    gdi.DrawStringBox(g, GraphFont, 14, 1, 1, 1, 0, S(0.01f), MainStandard, S(0.08f), usertitle);
                    draw(g, PickLook(k));
                }

                PictureBox pb = new PictureBox();
                pb.Size = new Size(base_xw, base_yw);
                pb.SizeMode = PictureBoxSizeMode.Zoom;
                pb.Image = bmp;
                pb.Click += GraphPicture_Click;
                panel.Controls.Add(pb);
                total_PBs++;
            }
        }

        // MainStandard に対する位置
        private float S(float f)
        {
            return MainStandard * f;
        }

        // 面を塗る（パターン 0〜8 またはハッチ）。2画素未満の面はグラデーションにできないので単色
        private void FillArea(Graphics g, GraphLook lk, int clr, float x, float y, float wx, float wy)
        {
            if (wx < 2 || wy < 2)
            {
                gdi.FillBox(g, pcr.ExcelColorToLineColor(clr), 0, Color.White, x, y, wx, wy);
            }
            else if (lk.ptn == 9)
            {
                gdi.FillBox(g, clr, lk.hatch, lk.ptnclr, x, y, wx, wy);
            }
            else
            {
                gdi.FillBox(g, pcr.ExcelColorToLineColor(clr), lk.ptn, pcr.ExcelColorToLineColor(lk.ptnclr), x, y, wx, wy);
            }
            gdi.DrawBox(g, Color.Black, 0, Color.Black, x, y, wx, wy);
        }

        // 点の印
        private void DrawMark(Graphics g, GraphLook lk, Color c, PointF p)
        {
            if (lk.mark == 1) gdi.DrawRectPoint(g, c, p, 8 + lk.wd);
            if (lk.mark == 2) gdi.DrawPiPoint(g, c, p, 8 + lk.wd);
        }

        // 折れ線（点の列を線種・太さで結ぶ）
        private void DrawPolyline(Graphics g, GraphLook lk, Color c, PointF[] p)
        {
            for (int i = 1; i < p.Length; i++) gdi.DrawLine(g, lk.stl, lk.wd, c, p[i - 1].X, p[i - 1].Y, p[i].X, p[i].Y);
            for (int i = 0; i < p.Length; i++) DrawMark(g, lk, c, p[i]);
        }

        // 目盛り：0 を含み、きりのよい刻みで lo〜hi
        private float scale_lo, scale_hi;

        private void DrawScale(Graphics g, float vmin, float vmax)
        {
            if (vmin > 0) vmin = 0;
            if (vmax < 0) vmax = 0;
            double range = vmax - vmin;
            if (range <= 0) range = 1;
            double raw = range / 5;
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double r = raw / mag;
            double step = (r <= 1 ? 1 : r <= 2 ? 2 : r <= 5 ? 5 : 10) * mag;
            int lo = (int)Math.Floor(vmin / step);
            int hi = (int)Math.Ceiling(vmax / step);
            scale_lo = (float)(lo * step);
            scale_hi = (float)(hi * step);

            // 単位、縦軸、目盛り、0の線
            gdi.DrawString(g, GraphFont, 9, 1, 0, 1, S(0.02f), S(0.10f), S(0.5f), S(0.04f), "(" + uservaluetani + ")");
            gdi.DrawLine(g, -4117, 1, Color.Black, S(0.15f), S(0.16f), S(0.15f), S(0.78f));
            for (int t = lo; t <= hi; t++)
            {
                float v = (float)(t * step);
                float y = ValueY(v);
                gdi.DrawLine(g, -4117, 1, Color.Black, S(0.15f) - 4, y, S(0.15f), y);
                gdi.DrawStringBox(g, GraphFont, 8, 1, 2, 1, 0, y - 8, S(0.15f) - 6, 16, v.ToString("G6"));
            }
            gdi.DrawLine(g, -4117, 1, Color.Black, S(0.15f), ValueY(0), S(0.95f), ValueY(0));
        }

        // 値の縦位置
        private float ValueY(float v)
        {
            return S(0.78f) - (v - scale_lo) / (scale_hi - scale_lo) * S(0.62f);
        }

        // 項目の枠（左端と幅）
        private float SlotX(int i)
        {
            return S(0.15f) + i * SlotW();
        }

        private float SlotW()
        {
            return S(0.80f) / datacount;
        }

        // 項目名（横軸の下）
        private void DrawItemNames(Graphics g)
        {
            for (int i = 0; i < datacount; i++)
            {
                gdi.DrawStringBox(g, GraphFont, 8, 1, 1, 2, SlotX(i), S(0.79f), SlotW(), S(0.07f), username[i]);
            }
        }

        // 棒（値が負なら0の線から下）
        private void DrawBar(Graphics g, GraphLook lk, int clr, float v, float x, float wx)
        {
            float y0 = ValueY(0);
            float y1 = ValueY(v);
            FillArea(g, lk, clr, x, Math.Min(y0, y1), wx, Math.Abs(y1 - y0));
        }

        // 凡例（行名）。asLine[g] が true の行は線、false の行は面で示す
        private void DrawLegend(Graphics g, GraphLook lk, bool[] asLine)
        {
            float cellw = S(0.9f) / datagyo;
            for (int r = 0; r < datagyo; r++)
            {
                float x = S(0.05f) + r * cellw;
                Color c = pcr.ExcelColorToLineColor(lk.color[r]);
                if (asLine[r])
                {
                    gdi.DrawLine(g, lk.stl, lk.wd, c, x, S(0.92f) + 6, x + 16, S(0.92f) + 6);
                    DrawMark(g, lk, c, new PointF(x + 8, S(0.92f) + 6));
                }
                else
                {
                    FillArea(g, lk, lk.color[r], x, S(0.92f), 16, 12);
                }
                gdi.DrawStringBox(g, GraphFont, 8, 1, 0, 1, x + 20, S(0.92f) - 4, cellw - 22, 20, usergyoname[r]);
            }
        }

        // 棒グラフ
        private void DrawBarGraph(Graphics g, GraphLook lk)
        {
            DrawScale(g, Min(uservalueF), Max(uservalueF));
            for (int i = 0; i < datacount; i++)
            {
                float x = SlotX(i) + SlotW() * 0.2f;
                DrawBar(g, lk, lk.color[0], uservalueF[i], x, SlotW() * 0.6f);
                DrawValue(g, i, SlotX(i) + SlotW() / 2);
            }
            DrawItemNames(g);
        }

        // 値の表示（正なら点の上、負なら下）
        private void DrawValue(Graphics g, int i, float cx)
        {
            float y = ValueY(uservalueF[i]);
            if (uservalueF[i] >= 0) gdi.DrawStringBox(g, GraphFont, 8, 1, 1, 0, cx - 30, y - 20, 60, 18, uservalue[i]);
            else gdi.DrawStringBox(g, GraphFont, 8, 1, 1, 2, cx - 30, y + 2, 60, 18, uservalue[i]);
        }

        // 折線グラフ
        private void DrawLineGraph(Graphics g, GraphLook lk)
        {
            DrawScale(g, Min(uservalueF), Max(uservalueF));
            PointF[] p = new PointF[datacount];
            for (int i = 0; i < datacount; i++) p[i] = new PointF(SlotX(i) + SlotW() / 2, ValueY(uservalueF[i]));
            DrawPolyline(g, lk, pcr.ExcelColorToLineColor(lk.color[0]), p);
            for (int i = 0; i < datacount; i++) DrawValue(g, i, p[i].X);
            DrawItemNames(g);
        }

        // 帯グラフ（100%）。名前と割合を帯の上と下に交互に書く
        private void DrawPbarGraph(Graphics g, GraphLook lk)
        {
            float x = S(0.05f);
            float y = S(0.42f);
            float h = S(0.16f);
            for (int i = 0; i < datacount; i++)
            {
                float wx = zahyoobihaba[i] * S(0.9f);
                FillArea(g, lk, lk.color[i], x, y, wx, h);
                String s = username[i] + "\n" + userwari[i] + "%";
                if (i % 2 == 0) gdi.DrawStringBox(g, GraphFont, 8, 1, 1, 0, x + wx / 2 - 40, y - S(0.12f), 80, S(0.11f), s);
                else gdi.DrawStringBox(g, GraphFont, 8, 1, 1, 2, x + wx / 2 - 40, y + h + S(0.01f), 80, S(0.11f), s);
                x += wx;
            }
        }

        // 円グラフ（12時から時計回り、大きい順）
        private void DrawPieGraph(Graphics g, GraphLook lk)
        {
            float total = 0;
            for (int i = 0; i < datacount; i++) total += uservalueF[i];
            float cx = S(0.5f);
            float cy = S(0.55f);
            float r = S(0.3f);
            float start = -90;
            for (int k = 0; k < datacount && userpiname[k] != null; k++)
            {
                Color c = pcr.ExcelColorToLineColor(lk.color[k]);
                gdi.FillPi(g, c, cx - r, cy - r, 2 * r, 2 * r, start, userpi[k]);
                gdi.DrawPi(g, Color.Black, cx - r, cy - r, 2 * r, 2 * r, start, userpi[k]);
                double mid = (start + userpi[k] / 2.0) * Math.PI / 180;
                float lx = cx + (float)Math.Cos(mid) * r * 1.2f;
                float ly = cy + (float)Math.Sin(mid) * r * 1.2f;
                String s = userpiname[k] + "\n" + Math.Round(float.Parse(userpivalue[k]) / total * 100) + "%";
                gdi.DrawStringBox(g, GraphFont, 8, 1, 1, 1, lx - 40, ly - 15, 80, 30, s);
                start += userpi[k];
            }
        }

        // レーダーチャート（目盛りの輪、軸、項目名、データの多角形）
        private void DrawRadarGraph(Graphics g, GraphLook lk)
        {
            float maxv = Max(uservalueF);
            float cx = S(0.5f);
            float cy = S(0.55f);
            float r = S(0.3f);
            for (int f = 1; f <= 4; f++)
            {
                PointF[] ring = new PointF[datacount + 1];
                for (int i = 0; i <= datacount; i++)
                {
                    PointF u = RadarPoint(i % datacount, r * f / 4);
                    ring[i] = new PointF(cx + u.X, cy + u.Y);
                }
                for (int i = 1; i <= datacount; i++) gdi.DrawLine(g, -4117, 1, Color.Gray, ring[i - 1].X, ring[i - 1].Y, ring[i].X, ring[i].Y);
                gdi.DrawStringBox(g, GraphFont, 7, 16, 0, 1, cx + 2, cy - r * f / 4 - 8, 60, 16, (maxv * f / 4).ToString("G6"));
            }
            PointF[] p = new PointF[datacount + 1];
            for (int i = 0; i < datacount; i++)
            {
                PointF u = RadarPoint(i, r);
                gdi.DrawLine(g, -4117, 1, Color.Gray, cx, cy, cx + u.X, cy + u.Y);
                PointF t = RadarPoint(i, r * 1.18f);
                gdi.DrawStringBox(g, GraphFont, 8, 1, 1, 1, cx + t.X - 40, cy + t.Y - 10, 80, 20, username[i]);
                p[i] = new PointF(cx + zahyovalue_x[i] * r, cy + zahyovalue_y[i] * r);
            }
            p[datacount] = p[0];
            Color c = pcr.ExcelColorToLineColor(lk.color[0]);
            if (datacount >= 3) gdi.FillPolygon(g, Color.FromArgb(60, c), 0, c, p);
            DrawPolyline(g, lk, c, p);
        }

        // 積上げ棒グラフ
        private void DrawTsumiageGraph(Graphics g, GraphLook lk)
        {
            float maxsum = 0;
            for (int i = 0; i < datacount; i++)
            {
                float sum = 0;
                for (int r = 0; r < datagyo; r++) sum += usermvalueF[r, i];
                if (sum > maxsum) maxsum = sum;
            }
            DrawScale(g, 0, maxsum);
            for (int i = 0; i < datacount; i++)
            {
                float cum = 0;
                for (int r = 0; r < datagyo; r++)
                {
                    float y0 = ValueY(cum);
                    cum += usermvalueF[r, i];
                    float y1 = ValueY(cum);
                    FillArea(g, lk, lk.color[r], SlotX(i) + SlotW() * 0.2f, y1, SlotW() * 0.6f, y0 - y1);
                }
            }
            DrawItemNames(g);
            DrawLegend(g, lk, new bool[datagyo]);
        }

        // 群棒グラフ（項目ごとに行の棒を並べる）
        private void DrawGunGraph(Graphics g, GraphLook lk)
        {
            DrawScale(g, Min(usermvalueF), Max(usermvalueF));
            float wx = SlotW() * 0.8f / datagyo;
            for (int i = 0; i < datacount; i++)
            {
                for (int r = 0; r < datagyo; r++)
                {
                    DrawBar(g, lk, lk.color[r], usermvalueF[r, i], SlotX(i) + SlotW() * 0.1f + r * wx, wx);
                }
            }
            DrawItemNames(g);
            DrawLegend(g, lk, new bool[datagyo]);
        }

        // 複数折線グラフ
        private void DrawFukuoreGraph(Graphics g, GraphLook lk)
        {
            DrawScale(g, Min(usermvalueF), Max(usermvalueF));
            bool[] asLine = new bool[datagyo];
            for (int r = 0; r < datagyo; r++)
            {
                DrawRowLine(g, lk, r);
                asLine[r] = true;
            }
            DrawItemNames(g);
            DrawLegend(g, lk, asLine);
        }

        // 行 r の折れ線
        private void DrawRowLine(Graphics g, GraphLook lk, int r)
        {
            PointF[] p = new PointF[datacount];
            for (int i = 0; i < datacount; i++) p[i] = new PointF(SlotX(i) + SlotW() / 2, ValueY(usermvalueF[r, i]));
            DrawPolyline(g, lk, pcr.ExcelColorToLineColor(lk.color[r]), p);
        }

        // 線棒複合グラフ（最初の行は棒、他の行は線、目盛りは共通）
        private void DrawFukugouGraph(Graphics g, GraphLook lk)
        {
            DrawScale(g, Min(usermvalueF), Max(usermvalueF));
            bool[] asLine = new bool[datagyo];
            for (int i = 0; i < datacount; i++)
            {
                DrawBar(g, lk, lk.color[0], usermvalueF[0, i], SlotX(i) + SlotW() * 0.2f, SlotW() * 0.6f);
            }
            for (int r = 1; r < datagyo; r++)
            {
                DrawRowLine(g, lk, r);
                asLine[r] = true;
            }
            DrawItemNames(g);
            DrawLegend(g, lk, asLine);
        }

        // 最小値・最大値（1次元・2次元の配列）
        private static float Min(System.Collections.IEnumerable a)
        {
            float m = float.MaxValue;
            foreach (float v in a) m = Math.Min(m, v);
            return m;
        }

        private static float Max(System.Collections.IEnumerable a)
        {
            float m = float.MinValue;
            foreach (float v in a) m = Math.Max(m, v);
            return m;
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
