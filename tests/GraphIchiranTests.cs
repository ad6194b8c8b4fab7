/*
 * Checks how GraphIchiran parses the data text, round-trips its per-type count string, and
 * prepares and draws graphs through PrepareData and MakeGraph. Also checks BaseForm's picture
 * layout and colour inversion. Open builds the dialog with all counts at zero, so a test chooses
 * what is drawn itself. CountsPerType sets the public init_ fields by reflection, one type at a
 * time, and redraws into a spare panel. The data sets are small so each expected number can be
 * traced by hand.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SimpleGraphV2;
using Xunit;

namespace Tests
{
    public class GraphIchiranTests
    {
        /// <summary>
        /// The unit line ends with a comma so that the item names each test appends complete it, as
        /// in "単位,万円,A,B".
        /// </summary>
        internal const string Head = "見出し\r\nタイトル,月別売上\r\n単位,万円,";

        // 生成数 0 で開いたグラフ一覧（作図しない）
        internal static GraphIchiran Open(string msg)
        {
            return new GraphIchiran("0,0,0,0,0,0,0,0,0", msg);
        }

        /// <summary>
        /// A field value of 1 stands for a count of 4 in the param string (8 gives 2 in the
        /// round-trip test), so one type set to 1 asks MakeGraph for 4 graphs of it.
        /// </summary>
        private static readonly string[] InitNames = { "init_barcount", "init_linecount", "init_pbarcount", "init_piecount", "init_radarcount",
                                                       "init_tsumiagecount", "init_guncount", "init_fukuorecount", "init_fukugoucount" };

        // 種類ごとに、その種類だけ 4 個を求めたときの MakeGraph のグラフ数
        private static int[] CountsPerType(string msg)
        {
            using (GraphIchiran gi = Open(msg))
            using (Panel panel = new Panel())
            {
                gi.PrepareData();
                int[] counts = new int[InitNames.Length];
                for (int t = 0; t < InitNames.Length; t++)
                {
                    // The fields are set through reflection by name so that all nine can be
                    // handled in one loop, with only type t switched on.
                    for (int u = 0; u < InitNames.Length; u++) typeof(BaseForm).GetField(InitNames[u]).SetValue(gi, u == t ? 1 : 0);
                    gi.MakeGraph(panel);
                    // After each MakeGraph the panel holds exactly total_PBs controls, so graphs
                    // from the previous pass are not left behind.
                    Assert.Equal(gi.total_PBs, panel.Controls.Count);
                    counts[t] = gi.total_PBs;
                }
                return counts;
            }
        }

        private static byte[] Png(Image im)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                im.Save(ms, ImageFormat.Png);
                // PNG bytes allow an exact comparison of two drawings.
                return ms.ToArray();
            }
        }

        [Fact]
        public void SetUserdata_CountsRowsAndItems_AndSetsAvailability()
        {
            using (GraphIchiran gi = Open(Head + "A,B,C\r\na,売上,1,2,3"))
            {
                Assert.Equal(1, gi.datagyo);
                Assert.Equal(3, gi.datacount);
                Assert.Equal("月別売上", gi.usertitle);
                Assert.Equal("万円", gi.uservaluetani);
                Assert.Equal(new float[] { 1, 2, 3 }, gi.uservalueF);
                // Three positive values within twelve items, so both availability flags are on.
                Assert.True(gi.avail_within12 && gi.avail_wari);

                // SetUserdata replaces the previous data: three rows of two values each, and the
                // trailing \r\n adds no empty row.
                gi.SetUserdata(Head + "A,B\r\na,東京,1,2\r\na,大阪,3,-4\r\na,名古屋,5,6\r\n");
                Assert.Equal(3, gi.datagyo);
                Assert.Equal(2, gi.datacount);
                Assert.Equal("大阪", gi.usergyoname[1]);
                Assert.Equal(-4f, gi.usermvalueF[1, 1]);
                // The single negative value, -4, turns avail_wari off.
                Assert.False(gi.avail_wari);

                gi.SetUserdata(Head + string.Join(",", Enumerable.Range(1, 13)) + "\r\na,売上," + string.Join(",", Enumerable.Range(1, 13)) + "\r\n");
                Assert.Equal(1, gi.datagyo);
                Assert.Equal(13, gi.datacount);
                // Thirteen items turn avail_within12 off.
                Assert.False(gi.avail_within12);
            }
        }

        [Fact]
        public void Counts_RoundTripFromParamThroughComboBoxes()
        {
            // Each count is a multiple of four, and the init_ fields hold the count divided by
            // four: 8 gives 2, 20 gives 5, 16 gives 4.
            string param = "8,4,12,0,20,4,0,16,8";
            using (GraphIchiran gi = new GraphIchiran(param, Head + "A,B\r\na,売上,1,2"))
            {
                // PrepareGenerateNumString rebuilds exactly the string that the combo boxes were
                // filled from.
                Assert.Equal(param, gi.PrepareGenerateNumString());
                Assert.Equal(2, gi.init_barcount);
                Assert.Equal(5, gi.init_radarcount);
                Assert.Equal(4, gi.init_fukuorecount);
            }
        }

        [Fact]
        public void LayoutPictureControl_ColumnsFollowPanelWidth()
        {
            using (BaseForm bf = new BaseForm())
            using (Panel panel = new Panel())
            {
                for (int i = 0; i < 4; i++) panel.Controls.Add(new PictureBox());

                // A 150-wide panel fits one 200-wide picture per row, so the fourth picture goes
                // down three steps of 200 + 8, to y = 632.
                panel.Size = new Size(150, 300);
                bf.LayoutPictureControl(panel, 4, 200, 200, 8);
                Assert.Equal(new Point(8, 8 + 3 * 208), panel.Controls[3].Location);

                // At 700 wide three columns fit but four (8 + 4 * 208 = 840) do not, so the fourth
                // picture wraps to the start of the second row.
                panel.Size = new Size(700, 300);
                bf.LayoutPictureControl(panel, 4, 200, 200, 8);
                Assert.Equal(new Point(8 + 2 * 208, 8), panel.Controls[2].Location);
                Assert.Equal(new Point(8, 216), panel.Controls[3].Location);
            }
        }

        [Fact]
        public void ImageReverse_InvertsColoursAndKeepsAlpha()
        {
            using (BaseForm bf = new BaseForm())
            {
                Bitmap bmp = new Bitmap(2, 1);
                bmp.SetPixel(0, 0, Color.FromArgb(255, 10, 20, 30));
                bmp.SetPixel(1, 0, Color.FromArgb(0, 0, 0, 0));
                Bitmap same = bmp;
                // The bitmap passed by ref is inverted in place, and the same object comes back.
                bf.ImageReverse(ref bmp);
                Assert.Same(same, bmp);
                // Each of R, G and B becomes 255 minus itself: 10, 20, 30 turn into 245, 235, 225,
                // and alpha 255 is kept.
                Assert.Equal(Color.FromArgb(255, 245, 235, 225).ToArgb(), bmp.GetPixel(0, 0).ToArgb());
                // A fully transparent pixel stays transparent.
                Assert.Equal(0, bmp.GetPixel(1, 0).A);
            }
        }

        [Fact]
        public void PrepareData_SharesOrderAndPieWithOthersFold()
        {
            using (GraphIchiran gi = Open(Head + "A,B,C,D,E,F\r\na,売上,50,30,2,15,1,2"))
            {
                gi.PrepareData();
                // The values total 100, so D's share of 15 is 15 percent.
                Assert.Equal(15, gi.userwariF[3], 4);
                Assert.Equal(new[] { 50, 30, 2, 15, 1, 2 }, gi.userwari);
                // zahyoobihaba holds the same share as a fraction: 0.15.
                Assert.Equal(0.15f, gi.zahyoobihaba[3], 5);
                // The indexes are sorted by value, largest first. C and F are both 2 and keep
                // their input order, C first.
                Assert.Equal(new[] { 0, 1, 3, 2, 5, 4 }, gi.ordernum);
                // Only the three largest items get their own slice; C, E and F (2 + 1 + 2 = 5) are
                // merged into the その他 slice.
                Assert.Equal(new[] { "A", "B", "D", "その他", null, null }, gi.userpiname);
                Assert.Equal(new[] { "50", "30", "15", "5", null, null }, gi.userpivalue);
                // Slice angles are the percentages times 3.6: 50 gives 180, 30 gives 108, 15 gives
                // 54 and 5 gives 18.
                Assert.Equal(new[] { 180, 108, 54, 18, 0, 0 }, gi.userpi);
                Assert.Equal(new[] { "C", "E", "F", null, null, null }, gi.sonotapiname);
                Assert.Equal(new[] { "2", "1", "2", null, null, null }, gi.sonotapivalue);

                // 7 等分は 1 切れ 51.4 度：丸めても合計は 360 度
                gi.SetUserdata(Head + "A,B,C,D,E,F,G\r\na,売上,1,1,1,1,1,1,1");
                gi.PrepareData();
                // Seven equal values each give a share that rounds to 14 percent, yet the angles
                // still total exactly 360.
                Assert.Equal(360, gi.userpi.Sum());
                Assert.Equal(14, gi.userwari[0]);
            }
        }

        [Fact]
        public void PrepareData_RadarPointsRunClockwiseFromTop()
        {
            using (GraphIchiran gi = Open(Head + "A,B,C,D\r\na,売上,4,2,4,1"))
            {
                gi.PrepareData();
                // Each value divided by the largest, 4, sets the radius: A at the top (0,-1), B at
                // 0.5 to the right, C at the bottom, D at 0.25 to the left, with y growing
                // downward.
                float[] x = { 0, 0.5f, 0, -0.25f };
                float[] y = { -1, 0, 1, 0 };
                for (int i = 0; i < 4; i++)
                {
                    Assert.Equal(x[i], gi.zahyovalue_x[i], 4);
                    Assert.Equal(y[i], gi.zahyovalue_y[i], 4);
                }
            }
        }

        [Fact]
        public void MakeGraph_DrawsOnlyTheTypesTheDataCanTake()
        {
            string items = "A,B,C\r\n";
            // One positive row of three items: the first five types draw and the four multi-row
            // types draw nothing.
            Assert.Equal(new[] { 4, 4, 4, 4, 4, 0, 0, 0, 0 }, CountsPerType(Head + items + "a,売上,1,2,3"));
            // A negative value removes the init_pbarcount and init_piecount types.
            Assert.Equal(new[] { 4, 4, 0, 0, 4, 0, 0, 0, 0 }, CountsPerType(Head + items + "a,売上,1,-2,3"));
            string many = string.Join(",", Enumerable.Range(1, 13));
            // Thirteen items leave only the first three types.
            Assert.Equal(new[] { 4, 4, 4, 0, 0, 0, 0, 0, 0 }, CountsPerType(Head + many + "\r\na,売上," + many));
            string rows = "a,東京,1,2,3\r\na,大阪,4,5,6\r\na,名古屋,7,8,9\r\n";
            // Three rows switch the result to the last four types only.
            Assert.Equal(new[] { 0, 0, 0, 0, 0, 4, 4, 4, 4 }, CountsPerType(Head + items + rows));
            // A negative value among several rows also drops the init_tsumiagecount type.
            Assert.Equal(new[] { 0, 0, 0, 0, 0, 0, 4, 4, 4 }, CountsPerType(Head + items + rows.Replace("8", "-8")));
        }

        [Fact]
        public void BarGraph_FillsTheBarAndLeavesWhiteAboveIt()
        {
            // 値 10 と 100：目盛り 0〜100、項目 0 の棒は x 92〜188、0 の線 y 312 から高さ 1 割
            using (GraphIchiran gi = new GraphIchiran("4,0,0,0,0,0,0,0,0", Head + "A,B\r\na,売上,10,100"))
            {
                PictureBox pb = gi.Controls.Find("PicturePanel", true)[0].Controls.OfType<PictureBox>().First();
                // The list shows the graph at 200 by 200 while its bitmap is 400 by 400, so the
                // pixel positions below are in bitmap units.
                Assert.Equal(new Size(200, 200), pb.Size);
                Bitmap bmp = (Bitmap)pb.Image;
                Assert.Equal(new Size(400, 400), bmp.Size);
                // (140,305) lies inside item 0's bar just above the zero line; (140,200) is above
                // the bar's top and (200,305) falls between the bars.
                Assert.NotEqual(Color.White.ToArgb(), bmp.GetPixel(140, 305).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(140, 200).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(200, 305).ToArgb());
            }
        }

        [Fact]
        public void MakeGraph_NewCallDrawsAnotherLook_SameCallNumberTheSame()
        {
            using (GraphIchiran gi = new GraphIchiran("4,0,0,0,0,0,0,0,0", Head + "A,B,C\r\na,売上,1,2,3"))
            using (Panel panel = new Panel())
            {
                int call = gi.callcount;
                // callcount is set one below its starting value, and MakeGraph raises it back, so
                // the drawing is tied to that call number.
                gi.callcount = call - 1;
                gi.MakeGraph(panel);
                byte[] first = Png(((PictureBox)panel.Controls[0]).Image);
                Assert.Equal(call, gi.callcount);

                gi.MakeGraph(panel);
                // Without a reset, the next call number draws a different-looking graph.
                Assert.NotEqual(first, Png(((PictureBox)panel.Controls[0]).Image));

                gi.callcount = call - 1;
                // Restoring the same call number reproduces the first drawing byte for byte.
                gi.MakeGraph(panel);
                Assert.Equal(first, Png(((PictureBox)panel.Controls[0]).Image));
            }
        }
    }
}
