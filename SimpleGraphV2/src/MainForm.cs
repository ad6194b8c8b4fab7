/*
 * Main window for entering graph data. The graph button passes the text and the remembered
 * per-type counts to a GraphIchiran dialog, then keeps the counts that dialog returns in its Tag.
 * The Seihin button opens a key dialog and disables itself once that dialog ends with OK or NG.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SimpleGraphV2
{
    public partial class MainForm : Form
    {
        // グラフ一覧の生成数（棒,円,折線,帯,レーダー,積上げ棒,群棒,複数折線,線棒複合）
        private String param = "4,4,4,4,4,4,4,4,4";

        /// <summary>
        /// datafile があれば、その内容（UTF-8）をグラフデータとして表示する。
        /// </summary>
        public MainForm(String datafile)
        {
            InitializeComponent();

            // A null path leaves the text box as the designer set it; a missing or unreadable file
            // throws out of the constructor.
            if (datafile != null) DataTextBox.Text = File.ReadAllText(datafile, Encoding.UTF8);
        }

        private void GraphButton_Click(object sender, EventArgs e)
        {
            // GraphIchiran.SetUserdata は "\r\n" で行を分ける
            String msg = String.Join("\r\n", DataTextBox.Lines);

            // The counts string comes first and the joined text second; after ShowDialog returns,
            // the dialog's Tag holds the count string reused on the next click.
            using (GraphIchiran gi = new GraphIchiran(param, msg))
            {
                gi.ShowDialog(this);

                // 次回は今回選んだ生成数から始める
                param = (String)gi.Tag;
            }
        }

        private void SeihinButton_Click(object sender, EventArgs e)
        {
            using (Seihin sh = new Seihin(SeihinKey.GetKeys()))
            {
                sh.ShowDialog(this);

                // 切り替え済み（OK）またはロック（NG）の後は開かない
                if ((String)sh.Tag == "OK" || (String)sh.Tag == "NG") SeihinButton.Enabled = false;
            }
        }
    }
}
