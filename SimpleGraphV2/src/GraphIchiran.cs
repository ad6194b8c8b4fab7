/*
 * Builds a window of graph thumbnails from comma-separated user data, with one drop-down per graph
 * type that sets how many of that type to generate. The constructor fills the drop-downs, applies
 * nine requested counts from the caller, converts them into counts of four, parses the data text,
 * then prepares the data and draws into the scrolling panel. The run button repeats the convert,
 * prepare and draw steps with the current selections. On closing, the nine selections are written
 * back to Tag in the order the constructor read them, so the caller can pass them in again.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SimpleGraphV2
{
    public partial class GraphIchiran : BaseForm
    {
        public PictureBox gpb = new PictureBox();

        /// <summary>
        /// param is nine comma-separated counts and msg is CRLF-separated data text; the steps
        /// below must run in this order, because each one reads fields set by the step before it.
        /// </summary>
        public GraphIchiran(string param, string msg)
        {
            InitializeComponent();

            curDir = Directory.GetCurrentDirectory();

            // 画面サイズの最大値初期化
            InitScreen();

            // 要求値セット
            SetGenerateNum(param);

            // 最大生成数で再設定
            PrepareGenerateNum();

            // グラフ基本Bitmap設定
            gpb.Width = MainStandard;
            gpb.Height = MainStandard;
            InitGraph(gpb, System.Drawing.Color.Aqua);

            // 使用ユーザーデータセット
            SetUserdata(msg);

            // グラフデータ作成
            PrepareData();

            // グラフ一覧作図
            MakeGraph(PicturePanel);
        }

        public void SetUserdata(String msg)
        {
            // ユーザーデータ設定
            String[] s1 = { "\r\n" };
            // A trailing CRLF leaves an empty last element, which the correction below removes
            // from the row count. For "h\r\nt,T\r\nu,U,a,b\r\nr,1,5,6\r\n" there are 5 elements,
            // so the row count is 5 - 3 - 1 = 1.
            String[] center_edata = msg.Split(s1, StringSplitOptions.None);

            // データ行数
            datagyo = center_edata.Length - 3;

            // データ行数補正
            if(msg.Substring(msg.Length - 2, 2) == "\r\n") datagyo--;

            // タイトル
            String[] kyoyu;
            kyoyu = center_edata[1].Split(',');
            usertitle = kyoyu[1];

            // 事象名単位
            usernametani = "";

            // データ単位
            kyoyu = center_edata[2].Split(',');
            uservaluetani = kyoyu[1];

            // データ数
            datacount = kyoyu.Length - 2;
            username = new String[datacount];

            uservalue = new String[datacount];
            uservalueF = new float[datacount];

            usermvalue = new String[datagyo, datacount];
            usermvalueF = new float[datagyo, datacount];
            usergyoname = new String[datagyo];

            userwari = new int[datacount];
            userwariF = new float[datacount];
            userpi = new int[datacount];
            userpiname = new String[datacount];
            userpivalue = new String[datacount];
            sonotapiname = new String[datacount];
            sonotapivalue = new String[datacount];
            ordernum = new int[datacount];

            zahyovalue_x = new float[datacount];
            zahyovalue_y = new float[datacount];
            zahyoobihaba = new float[datacount];

            for (int i = 0; i < datacount; i++)
            {
                username[i] = kyoyu[i + 2];
            }

            // Marks whether the data has at most 12 items.
            if (datacount <= 12)
            {
                avail_within12 = true;
            }
            else
            {
                avail_within12 = false;
            }


            // Cleared by any negative value in the data.
            avail_wari = true;
            // A single row is kept in the one-dimensional value arrays, and several rows go into
            // the two-dimensional arrays with their row names; each value is stored both as text
            // and as a float.
            if (datagyo == 1)
            {
                kyoyu = center_edata[3].Split(',');
                for (int i = 0; i < datacount; i++)
                {
                    uservalue[i] = kyoyu[i + 2];
                    uservalueF[i] = float.Parse(kyoyu[i + 2]);
                    if (uservalueF[i] < 0) avail_wari = false;
                }
            }
            else
            {
                for (int g = 0; g < datagyo; g++)
                {
                    kyoyu = center_edata[g + 3].Split(',');
                    usergyoname[g] = kyoyu[1];
                    for (int i = 0; i < datacount; i++)
                    {
                        usermvalue[g, i] = kyoyu[i + 2];
                        usermvalueF[g, i] = float.Parse(kyoyu[i + 2]);
                        if (usermvalueF[g, i] < 0) avail_wari = false;
                    }
                }
                
            }

            uservaluenum = datacount;
            callcount = 0;
        }

        // 親から要求値セット
        void SetGenerateNum(String param)
        {
            // Takes the nine fields in the order bar, pie, line, band, radar, stacked, grouped,
            // multi-line, combined; this is the same order that PrepareGenerateNumString writes.
            String[] rbp1 = param.Split(',');

            BarComboBox.Text = rbp1[0];
            PieComboBox.Text = rbp1[1];
            LineComboBox.Text = rbp1[2];
            PbarComboBox.Text = rbp1[3];
            RadarComboBox.Text = rbp1[4];

            TsumiageComboBox.Text = rbp1[5];
            GunComboBox.Text = rbp1[6];
            FukuOreComboBox.Text = rbp1[7];
            FukugouComboBox.Text = rbp1[8];

        }

        // 要求値依存項目後整理
        public void PrepareGenerateNum()
        {
            // Each drop-down item is a multiple of 4, so integer division turns the shown count
            // back into its item index, for example "12" becomes 3.
            init_radarcount = int.Parse(RadarComboBox.Text) / 4;
            init_piecount = int.Parse(PieComboBox.Text) / 4;
            init_linecount = int.Parse(LineComboBox.Text) / 4;
            init_barcount = int.Parse(BarComboBox.Text) / 4;
            init_pbarcount = int.Parse(PbarComboBox.Text) / 4;

            init_tsumiagecount = int.Parse(TsumiageComboBox.Text) / 4;
            init_guncount = int.Parse(GunComboBox.Text) / 4;
            init_fukuorecount = int.Parse(FukuOreComboBox.Text) / 4;
            init_fukugoucount = int.Parse(FukugouComboBox.Text) / 4;
        }

        // Closing時の値入力
        public String PrepareGenerateNumString()
        {
            // Builds the string in the same field order that SetGenerateNum reads, so the value
            // left in Tag can be passed back in as param.
            String rtn = BarComboBox.Text + "," + PieComboBox.Text + "," + LineComboBox.Text + "," + PbarComboBox.Text + "," + RadarComboBox.Text + ","
                       + TsumiageComboBox.Text + "," + GunComboBox.Text + "," + FukuOreComboBox.Text + "," + FukugouComboBox.Text;
            return rtn;
        }

        // 画面初期化
        private void InitScreen()
        {
            RadarComboBox.Items.Clear();
            PieComboBox.Items.Clear();
            LineComboBox.Items.Clear();
            BarComboBox.Items.Clear();
            PbarComboBox.Items.Clear();

            // Item i shows i * 4, so max_… = 3 gives 0, 4, 8, 12, and each init_… count chosen
            // below is an index into that list.
            for (int i = 0; i <= max_radarcount; i++) RadarComboBox.Items.Add((i * 4).ToString());
            for (int i = 0; i <= max_piecount; i++) PieComboBox.Items.Add((i * 4).ToString());
            for (int i = 0; i <= max_linecount; i++) LineComboBox.Items.Add((i * 4).ToString());
            for (int i = 0; i <= max_barcount; i++) BarComboBox.Items.Add((i * 4).ToString());
            for (int i = 0; i <= max_pbarcount; i++) PbarComboBox.Items.Add((i * 4).ToString());

            for (int i = 0; i <= max_tsumiagecount; i++) TsumiageComboBox.Items.Add((i * 4).ToString());
            for (int i = 0; i <= max_guncount; i++) GunComboBox.Items.Add((i * 4).ToString());
            for (int i = 0; i <= max_fukuorecount; i++) FukuOreComboBox.Items.Add((i * 4).ToString());
            for (int i = 0; i <= max_fukugoucount; i++) FukugouComboBox.Items.Add((i * 4).ToString());

            RadarComboBox.SelectedIndex = init_radarcount;
            PieComboBox.SelectedIndex = init_piecount;
            LineComboBox.SelectedIndex = init_linecount;
            BarComboBox.SelectedIndex = init_barcount;
            PbarComboBox.SelectedIndex = init_pbarcount;

            TsumiageComboBox.SelectedIndex = init_tsumiagecount;
            GunComboBox.SelectedIndex = init_guncount;
            FukuOreComboBox.SelectedIndex = init_fukuorecount;
            FukugouComboBox.SelectedIndex = init_fukugoucount;
        }

        private void GraphIchiran_FormClosing(object sender, FormClosingEventArgs e)
        {
            String tagname = PrepareGenerateNumString();
            // Lets the code that opened the form read the last selections after it closes.
            this.Tag = tagname; // 親に値受け渡し
        }

        /// <summary>
        /// Rebuilds every graph from the current selections, using the data already parsed by
        /// SetUserdata.
        /// </summary>
        private void ExeButton_Click(object sender, EventArgs e)
        {
            // 最大生成数で再設定
            PrepareGenerateNum();

            // グラフ作成
            PrepareData();
            MakeGraph(PicturePanel);
        }

        private void GraphIchiran_Resize(object sender, EventArgs e)
        {
            // Nothing has been drawn yet, so there is nothing to lay out.
            if (PicturePanel.Controls.Count == 0) return;

            // オートスクロールを表示位置に復帰する
            PicturePanel.AutoScrollPosition = new System.Drawing.Point(0, 0);

            // グラフレイアウト
            LayoutPictureControl(PicturePanel, total_PBs, base_xw, base_yw, base_geta);
        }
    }
}
