namespace SimpleGraphV2
{
    partial class WriteForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WriteForm));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Size_SmallRadioButton = new System.Windows.Forms.RadioButton();
            this.Size_MiddleRadioButton = new System.Windows.Forms.RadioButton();
            this.Size_LargeRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.PngFileRadioButton = new System.Windows.Forms.RadioButton();
            this.GifFileRadioButton = new System.Windows.Forms.RadioButton();
            this.ClipBoardRadioButton = new System.Windows.Forms.RadioButton();
            this.JpgFileRadioButton = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.OutputFoldernameTextBox = new System.Windows.Forms.TextBox();
            this.OutputFilenameTextBox = new System.Windows.Forms.TextBox();
            this.WriteButton = new System.Windows.Forms.Button();
            this.PicturePanel = new System.Windows.Forms.Panel();
            this.ReverseButton = new System.Windows.Forms.Button();
            this.FolderSentakuButton = new System.Windows.Forms.Button();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Size_SmallRadioButton);
            this.groupBox3.Controls.Add(this.Size_MiddleRadioButton);
            this.groupBox3.Controls.Add(this.Size_LargeRadioButton);
            this.groupBox3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox3.Location = new System.Drawing.Point(431, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(140, 32);
            this.groupBox3.TabIndex = 267;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "書き出しサイズ";
            // 
            // Size_SmallRadioButton
            // 
            this.Size_SmallRadioButton.AutoSize = true;
            this.Size_SmallRadioButton.Location = new System.Drawing.Point(97, 14);
            this.Size_SmallRadioButton.Name = "Size_SmallRadioButton";
            this.Size_SmallRadioButton.Size = new System.Drawing.Size(35, 16);
            this.Size_SmallRadioButton.TabIndex = 265;
            this.Size_SmallRadioButton.Text = "小";
            this.Size_SmallRadioButton.UseVisualStyleBackColor = true;
            // 
            // Size_MiddleRadioButton
            // 
            this.Size_MiddleRadioButton.AutoSize = true;
            this.Size_MiddleRadioButton.Checked = true;
            this.Size_MiddleRadioButton.Location = new System.Drawing.Point(56, 14);
            this.Size_MiddleRadioButton.Name = "Size_MiddleRadioButton";
            this.Size_MiddleRadioButton.Size = new System.Drawing.Size(35, 16);
            this.Size_MiddleRadioButton.TabIndex = 264;
            this.Size_MiddleRadioButton.TabStop = true;
            this.Size_MiddleRadioButton.Text = "中";
            this.Size_MiddleRadioButton.UseVisualStyleBackColor = true;
            // 
            // Size_LargeRadioButton
            // 
            this.Size_LargeRadioButton.AutoSize = true;
            this.Size_LargeRadioButton.Location = new System.Drawing.Point(6, 14);
            this.Size_LargeRadioButton.Name = "Size_LargeRadioButton";
            this.Size_LargeRadioButton.Size = new System.Drawing.Size(35, 16);
            this.Size_LargeRadioButton.TabIndex = 263;
            this.Size_LargeRadioButton.Text = "大";
            this.Size_LargeRadioButton.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.PngFileRadioButton);
            this.groupBox1.Controls.Add(this.GifFileRadioButton);
            this.groupBox1.Controls.Add(this.ClipBoardRadioButton);
            this.groupBox1.Controls.Add(this.JpgFileRadioButton);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(7, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(418, 32);
            this.groupBox1.TabIndex = 268;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "出力";
            // 
            // PngFileRadioButton
            // 
            this.PngFileRadioButton.AutoSize = true;
            this.PngFileRadioButton.Location = new System.Drawing.Point(162, 14);
            this.PngFileRadioButton.Name = "PngFileRadioButton";
            this.PngFileRadioButton.Size = new System.Drawing.Size(76, 16);
            this.PngFileRadioButton.TabIndex = 266;
            this.PngFileRadioButton.Text = "Pngファイル";
            this.PngFileRadioButton.UseVisualStyleBackColor = true;
            this.PngFileRadioButton.CheckedChanged += new System.EventHandler(this.PngFileRadioButton_CheckedChanged);
            // 
            // GifFileRadioButton
            // 
            this.GifFileRadioButton.AutoSize = true;
            this.GifFileRadioButton.Location = new System.Drawing.Point(84, 14);
            this.GifFileRadioButton.Name = "GifFileRadioButton";
            this.GifFileRadioButton.Size = new System.Drawing.Size(72, 16);
            this.GifFileRadioButton.TabIndex = 265;
            this.GifFileRadioButton.Text = "Gifファイル";
            this.GifFileRadioButton.UseVisualStyleBackColor = true;
            this.GifFileRadioButton.CheckedChanged += new System.EventHandler(this.GifFileRadioButton_CheckedChanged);
            // 
            // ClipBoardRadioButton
            // 
            this.ClipBoardRadioButton.AutoSize = true;
            this.ClipBoardRadioButton.Location = new System.Drawing.Point(319, 14);
            this.ClipBoardRadioButton.Name = "ClipBoardRadioButton";
            this.ClipBoardRadioButton.Size = new System.Drawing.Size(83, 16);
            this.ClipBoardRadioButton.TabIndex = 264;
            this.ClipBoardRadioButton.Text = "クリップボード";
            this.ClipBoardRadioButton.UseVisualStyleBackColor = true;
            // 
            // JpgFileRadioButton
            // 
            this.JpgFileRadioButton.AutoSize = true;
            this.JpgFileRadioButton.Checked = true;
            this.JpgFileRadioButton.Location = new System.Drawing.Point(6, 14);
            this.JpgFileRadioButton.Name = "JpgFileRadioButton";
            this.JpgFileRadioButton.Size = new System.Drawing.Size(72, 16);
            this.JpgFileRadioButton.TabIndex = 263;
            this.JpgFileRadioButton.TabStop = true;
            this.JpgFileRadioButton.Text = "jpgファイル";
            this.JpgFileRadioButton.UseVisualStyleBackColor = true;
            this.JpgFileRadioButton.CheckedChanged += new System.EventHandler(this.JpgFileRadioButton_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 12);
            this.label3.TabIndex = 269;
            this.label3.Text = "出力先フォルダー";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 12);
            this.label1.TabIndex = 270;
            this.label1.Text = "出力ファイル";
            // 
            // OutputFoldernameTextBox
            // 
            this.OutputFoldernameTextBox.Location = new System.Drawing.Point(104, 59);
            this.OutputFoldernameTextBox.Name = "OutputFoldernameTextBox";
            this.OutputFoldernameTextBox.Size = new System.Drawing.Size(393, 19);
            this.OutputFoldernameTextBox.TabIndex = 271;
            // 
            // OutputFilenameTextBox
            // 
            this.OutputFilenameTextBox.Location = new System.Drawing.Point(104, 88);
            this.OutputFilenameTextBox.Name = "OutputFilenameTextBox";
            this.OutputFilenameTextBox.Size = new System.Drawing.Size(221, 19);
            this.OutputFilenameTextBox.TabIndex = 272;
            // 
            // WriteButton
            // 
            this.WriteButton.Location = new System.Drawing.Point(469, 88);
            this.WriteButton.Name = "WriteButton";
            this.WriteButton.Size = new System.Drawing.Size(102, 20);
            this.WriteButton.TabIndex = 273;
            this.WriteButton.Text = "グラフ書き出し";
            this.WriteButton.UseVisualStyleBackColor = true;
            this.WriteButton.Click += new System.EventHandler(this.WriteButton_Click);
            // 
            // PicturePanel
            // 
            this.PicturePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PicturePanel.AutoScroll = true;
            this.PicturePanel.Location = new System.Drawing.Point(-3, 110);
            this.PicturePanel.Name = "PicturePanel";
            this.PicturePanel.Size = new System.Drawing.Size(573, 179);
            this.PicturePanel.TabIndex = 275;
            // 
            // ReverseButton
            // 
            this.ReverseButton.Location = new System.Drawing.Point(342, 87);
            this.ReverseButton.Name = "ReverseButton";
            this.ReverseButton.Size = new System.Drawing.Size(67, 20);
            this.ReverseButton.TabIndex = 276;
            this.ReverseButton.Text = "画像反転";
            this.ReverseButton.UseVisualStyleBackColor = true;
            this.ReverseButton.Click += new System.EventHandler(this.ReverseButton_Click);
            // 
            // FolderSentakuButton
            // 
            this.FolderSentakuButton.Location = new System.Drawing.Point(503, 59);
            this.FolderSentakuButton.Name = "FolderSentakuButton";
            this.FolderSentakuButton.Size = new System.Drawing.Size(67, 19);
            this.FolderSentakuButton.TabIndex = 277;
            this.FolderSentakuButton.Text = "変更";
            this.FolderSentakuButton.UseVisualStyleBackColor = true;
            this.FolderSentakuButton.Click += new System.EventHandler(this.FolderSentakuButton_Click);
            // 
            // WriteForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 291);
            this.Controls.Add(this.FolderSentakuButton);
            this.Controls.Add(this.ReverseButton);
            this.Controls.Add(this.PicturePanel);
            this.Controls.Add(this.WriteButton);
            this.Controls.Add(this.OutputFilenameTextBox);
            this.Controls.Add(this.OutputFoldernameTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WriteForm";
            this.Text = "出力情報";
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton Size_SmallRadioButton;
        private System.Windows.Forms.RadioButton Size_MiddleRadioButton;
        private System.Windows.Forms.RadioButton Size_LargeRadioButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton PngFileRadioButton;
        private System.Windows.Forms.RadioButton GifFileRadioButton;
        private System.Windows.Forms.RadioButton ClipBoardRadioButton;
        private System.Windows.Forms.RadioButton JpgFileRadioButton;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox OutputFoldernameTextBox;
        private System.Windows.Forms.TextBox OutputFilenameTextBox;
        private System.Windows.Forms.Button WriteButton;
        private System.Windows.Forms.Panel PicturePanel;
        private System.Windows.Forms.Button ReverseButton;
        private System.Windows.Forms.Button FolderSentakuButton;
    }
}
