/*
 * Lets the user edit graph output settings, given as "format,size,folder,filename" in msg, while
 * previewing the passed PictureBox. On a successful write it joins the settings back in the same
 * four-field order into Tag and closes; otherwise Tag stays "".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SimpleGraphV2
{
    public partial class WriteForm : BaseForm
    {
        public WriteForm(string msg,PictureBox pcb)
        {
            this.Tag = "";

            InitializeComponent();

            String[] datas = msg.Split(',');

            //ファイル設定
            if (datas[0] == "jpg") JpgFileRadioButton.Checked = true;
            // These assignments fire the CheckedChanged handlers, which add an extension to the
            // still-empty file name box; the file name set below replaces that text.
            if (datas[0] == "gif") GifFileRadioButton.Checked = true;
            if (datas[0] == "png") PngFileRadioButton.Checked = true;
            if (datas[0] == "clipboard") ClipBoardRadioButton.Checked = true;

            //サイズ設定
            if (datas[1] == "large") Size_LargeRadioButton.Checked = true;
            if (datas[1] == "middle") Size_MiddleRadioButton.Checked = true;
            if (datas[1] == "small") Size_SmallRadioButton.Checked = true;

            //ディレクトリ設定
            string nowdir = System.IO.Directory.GetCurrentDirectory();
            // The "($AppDir)" marker becomes the current directory plus a trailing backslash.
            OutputFoldernameTextBox.Text = datas[2].Replace("($AppDir)", nowdir + "\\");

            //ファイル名設定
            System.DateTime dt = System.DateTime.Now;
            // "auto" builds a twelve-digit time stamp plus the format, e.g. ".png" for png, or
            // ".clipboard" for clipboard.
            if (datas[3] == "auto") OutputFilenameTextBox.Text = dt.ToString("yyMMddHHmmss") + "." + datas[0];
            else OutputFilenameTextBox.Text = datas[3];

            PicturePanel.Controls.Add(pcb);
        }

        private void JpgFileRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            ChangeExt((RadioButton)sender, ".jpg");
        }
        private void GifFileRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            ChangeExt((RadioButton)sender, ".gif");
        }
        private void PngFileRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            ChangeExt((RadioButton)sender, ".png");
        }

        private void ChangeExt(RadioButton rdb, String ext)
        {
            // CheckedChanged fires on both the button being cleared and the one being set, so only
            // the checked one may rewrite the name.
            if (rdb.Checked)
            {
                // IndexOf finds the first dot, so everything after it is dropped: "graph.v2.png"
                // with ".jpg" becomes "graph.jpg".
                int dotPos = OutputFilenameTextBox.Text.IndexOf('.');
                if (dotPos != -1)
                {
                    OutputFilenameTextBox.Text = OutputFilenameTextBox.Text.Remove(dotPos);
                    OutputFilenameTextBox.Text += ext;
                }
                else
                {
                    OutputFilenameTextBox.Text += ext;
                }
            }
        }

        private void WriteButton_Click(object sender, EventArgs e)
        {
            // A missing folder leaves Tag as "" and keeps the form open for another try.
            if (!System.IO.Directory.Exists(OutputFoldernameTextBox.Text))
            {
                MessageBox.Show("フォルダーが存在しません");

                this.Tag = "";
            }
            else
            {
                // Only the checked format's call changes anything, making the name's extension
                // match the chosen file type; with clipboard chosen the name stays as typed.
                ChangeExt(JpgFileRadioButton, ".jpg");
                ChangeExt(GifFileRadioButton, ".gif");
                ChangeExt(PngFileRadioButton, ".png");

                String str = "";

                if (JpgFileRadioButton.Checked) str += "jpg";
                else if(GifFileRadioButton.Checked) str += "gif";
                else if (PngFileRadioButton.Checked) str += "png"; 
                else if (ClipBoardRadioButton.Checked) str += "clipboard";
                
                str += ",";

                if (Size_LargeRadioButton.Checked) str += "large";
                if (Size_MiddleRadioButton.Checked) str += "middle";
                if (Size_SmallRadioButton.Checked) str += "small";

                str += ",";

                str += OutputFoldernameTextBox.Text;

                str += ",";

                str += OutputFilenameTextBox.Text;

                this.Tag = str;                

                this.Close();
            }
        }

        private void ReverseButton_Click(object sender, EventArgs e)
        {
            // Expects the PictureBox added in the constructor to be the panel's first control.
            PictureBox pc = (PictureBox)PicturePanel.Controls[0];
            Bitmap bmp = (Bitmap)pc.Image;

            ImageReverse(ref bmp);

            // Repaints so the bitmap handed to ImageReverse is shown again.
            pc.Refresh();
        }

        private void FolderSentakuButton_Click(object sender, EventArgs e)
        {
            //FolderBrowserDialogクラスのインスタンスを作成
            FolderBrowserDialog fbd = new FolderBrowserDialog();

            //上部に表示する説明テキストを指定する
            fbd.Description = "フォルダを指定してください。";
            //ルートフォルダを指定する
            //デフォルトでDesktop
            fbd.RootFolder = Environment.SpecialFolder.Desktop;
            //最初に選択するフォルダを指定する
            //RootFolder以下にあるフォルダである必要がある
            fbd.SelectedPath = curDir + "\\output";
            //ユーザーが新しいフォルダを作成できるようにする
            //デフォルトでTrue
            fbd.ShowNewFolderButton = true;

            //ダイアログを表示する
            if (fbd.ShowDialog(this) == DialogResult.OK)
            {
                // Only an OK result replaces the folder; the dialog is disposed either way.
                OutputFoldernameTextBox.Text = fbd.SelectedPath;
            }
            fbd.Dispose();
        }
    }
}
