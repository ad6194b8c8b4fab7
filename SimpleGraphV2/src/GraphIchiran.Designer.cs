using System;
namespace SimpleGraphV2
{
    public partial class GraphIchiran
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GraphIchiran));
            this.panel2 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.FukugouComboBox = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.FukuOreComboBox = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.GunComboBox = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.TsumiageComboBox = new System.Windows.Forms.ComboBox();
            this.PbarComboBox = new System.Windows.Forms.ComboBox();
            this.BarComboBox = new System.Windows.Forms.ComboBox();
            this.PieComboBox = new System.Windows.Forms.ComboBox();
            this.LineComboBox = new System.Windows.Forms.ComboBox();
            this.RadarComboBox = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.ExeButton = new System.Windows.Forms.Button();
            this.PicturePanel = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.FukugouComboBox);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.FukuOreComboBox);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.GunComboBox);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.TsumiageComboBox);
            this.panel2.Controls.Add(this.PbarComboBox);
            this.panel2.Controls.Add(this.BarComboBox);
            this.panel2.Controls.Add(this.PieComboBox);
            this.panel2.Controls.Add(this.LineComboBox);
            this.panel2.Controls.Add(this.RadarComboBox);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.ExeButton);
            this.panel2.Location = new System.Drawing.Point(-3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(791, 70);
            this.panel2.TabIndex = 272;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(434, 56);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(176, 12);
            this.label25.TabIndex = 307;
            this.label25.Text = "<---複数行データ作成可能なグラフ";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(251, 55);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(168, 12);
            this.label23.TabIndex = 306;
            this.label23.Text = "1行データで作成可能なグラフ--->";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(612, 14);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 303;
            this.label22.Text = "線棒複合";
            // 
            // FukugouComboBox
            // 
            this.FukugouComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FukugouComboBox.FormattingEnabled = true;
            this.FukugouComboBox.Location = new System.Drawing.Point(614, 29);
            this.FukugouComboBox.Name = "FukugouComboBox";
            this.FukugouComboBox.Size = new System.Drawing.Size(40, 20);
            this.FukugouComboBox.TabIndex = 302;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(547, 14);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 301;
            this.label21.Text = "複数折線";
            // 
            // FukuOreComboBox
            // 
            this.FukuOreComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FukuOreComboBox.FormattingEnabled = true;
            this.FukuOreComboBox.Location = new System.Drawing.Point(549, 28);
            this.FukuOreComboBox.Name = "FukuOreComboBox";
            this.FukuOreComboBox.Size = new System.Drawing.Size(40, 20);
            this.FukuOreComboBox.TabIndex = 300;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(503, 14);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 12);
            this.label20.TabIndex = 299;
            this.label20.Text = "群棒";
            // 
            // GunComboBox
            // 
            this.GunComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GunComboBox.FormattingEnabled = true;
            this.GunComboBox.Location = new System.Drawing.Point(492, 29);
            this.GunComboBox.Name = "GunComboBox";
            this.GunComboBox.Size = new System.Drawing.Size(40, 20);
            this.GunComboBox.TabIndex = 298;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(435, 14);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(51, 12);
            this.label19.TabIndex = 297;
            this.label19.Text = "積上げ棒";
            // 
            // TsumiageComboBox
            // 
            this.TsumiageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TsumiageComboBox.FormattingEnabled = true;
            this.TsumiageComboBox.Location = new System.Drawing.Point(437, 29);
            this.TsumiageComboBox.Name = "TsumiageComboBox";
            this.TsumiageComboBox.Size = new System.Drawing.Size(40, 20);
            this.TsumiageComboBox.TabIndex = 296;
            // 
            // PbarComboBox
            // 
            this.PbarComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PbarComboBox.FormattingEnabled = true;
            this.PbarComboBox.Location = new System.Drawing.Point(287, 27);
            this.PbarComboBox.Name = "PbarComboBox";
            this.PbarComboBox.Size = new System.Drawing.Size(40, 20);
            this.PbarComboBox.TabIndex = 295;
            // 
            // BarComboBox
            // 
            this.BarComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BarComboBox.FormattingEnabled = true;
            this.BarComboBox.Location = new System.Drawing.Point(195, 28);
            this.BarComboBox.Name = "BarComboBox";
            this.BarComboBox.Size = new System.Drawing.Size(40, 20);
            this.BarComboBox.TabIndex = 294;
            // 
            // PieComboBox
            // 
            this.PieComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PieComboBox.FormattingEnabled = true;
            this.PieComboBox.Location = new System.Drawing.Point(333, 29);
            this.PieComboBox.Name = "PieComboBox";
            this.PieComboBox.Size = new System.Drawing.Size(40, 20);
            this.PieComboBox.TabIndex = 293;
            // 
            // LineComboBox
            // 
            this.LineComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LineComboBox.FormattingEnabled = true;
            this.LineComboBox.Location = new System.Drawing.Point(241, 29);
            this.LineComboBox.Name = "LineComboBox";
            this.LineComboBox.Size = new System.Drawing.Size(40, 20);
            this.LineComboBox.TabIndex = 292;
            // 
            // RadarComboBox
            // 
            this.RadarComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RadarComboBox.FormattingEnabled = true;
            this.RadarComboBox.Location = new System.Drawing.Point(379, 28);
            this.RadarComboBox.Name = "RadarComboBox";
            this.RadarComboBox.Size = new System.Drawing.Size(40, 20);
            this.RadarComboBox.TabIndex = 291;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(301, 12);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 12);
            this.label13.TabIndex = 290;
            this.label13.Text = "帯";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(202, 14);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 12);
            this.label14.TabIndex = 289;
            this.label14.Text = "棒";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(338, 14);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 12);
            this.label15.TabIndex = 288;
            this.label15.Text = "円";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(244, 12);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 287;
            this.label16.Text = "折線";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(376, 14);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(43, 12);
            this.label17.TabIndex = 286;
            this.label17.Text = "レーダー";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(148, 32);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 12);
            this.label18.TabIndex = 285;
            this.label18.Text = "生成数";
            // 
            // ExeButton
            // 
            this.ExeButton.Location = new System.Drawing.Point(25, 3);
            this.ExeButton.Name = "ExeButton";
            this.ExeButton.Size = new System.Drawing.Size(89, 61);
            this.ExeButton.TabIndex = 284;
            this.ExeButton.Text = "グラフ\r\n一覧再作成";
            this.ExeButton.UseVisualStyleBackColor = true;
            this.ExeButton.Click += new System.EventHandler(this.ExeButton_Click);
            // 
            // PicturePanel
            // 
            this.PicturePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PicturePanel.AutoScroll = true;
            this.PicturePanel.BackColor = System.Drawing.SystemColors.Window;
            this.PicturePanel.Location = new System.Drawing.Point(-1, 72);
            this.PicturePanel.Name = "PicturePanel";
            this.PicturePanel.Size = new System.Drawing.Size(789, 376);
            this.PicturePanel.TabIndex = 273;
            // 
            // GraphIchiran
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 450);
            this.Controls.Add(this.PicturePanel);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GraphIchiran";
            this.Text = "GraphIchiran";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GraphIchiran_FormClosing);
            this.Resize += new System.EventHandler(this.GraphIchiran_Resize);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox PbarComboBox;
        private System.Windows.Forms.ComboBox BarComboBox;
        private System.Windows.Forms.ComboBox PieComboBox;
        private System.Windows.Forms.ComboBox LineComboBox;
        private System.Windows.Forms.ComboBox RadarComboBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button ExeButton;
        private System.Windows.Forms.ComboBox TsumiageComboBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox FukugouComboBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox FukuOreComboBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox GunComboBox;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel PicturePanel;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label23;
    }
}
