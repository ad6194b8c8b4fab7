/*
 * Asks for two 8-character keys and checks them against the two comma-separated values passed to
 * the constructor; the result goes back through Tag, "OK" on a match and "NG" once the user is out
 * of attempts.
 */
using System;
using System.Windows.Forms;

namespace SimpleGraphV2
{
    public partial class Seihin : Form
    {
        private int cnt = 0;
        private string checkid1 = "";
        private string checkid2 = "";

        /// <summary>
        /// ck must contain at least one comma, or reading datas[1] throws IndexOutOfRangeException.
        /// </summary>
        public Seihin(string ck)
        {
            InitializeComponent();
            cnt = 0;

            String[] datas = ck.Split(',');
            checkid1 = datas[0];
            checkid2 = datas[1];
            
        }

        private void KirikaeButton_Click(object sender, EventArgs e)
        {
            this.Tag = null;
                
            // Each failed try adds one to cnt, so after three failures (cnt 3) the next click
            // closes with "NG" without checking the input.
            if (cnt > 2)
            {
                this.Tag = "NG";
                this.Close();
                return;
            }
            if (Check1TextBox.Text.Length != 8 || Check2TextBox.Text.Length != 8 )
            {
                cnt += 1;
                MessageBox.Show("入力した桁数が誤ってます。");
            }
            else
            {
                if (checkid1 == Check1TextBox.Text  && checkid2 == Check2TextBox.Text ) 
                {
                    this.Tag = "OK";

                    this.Close();
                }
                else
                {
                    MessageBox.Show("入力がが誤ってます。");
                    cnt += 1;
                }
            }
            
        }


    }
}
