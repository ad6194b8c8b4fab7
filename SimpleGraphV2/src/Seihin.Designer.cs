namespace SimpleGraphV2
{
    partial class Seihin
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
            this.KirikaeButton = new System.Windows.Forms.Button();
            this.Check1TextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Check2TextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // KirikaeButton
            // 
            this.KirikaeButton.Location = new System.Drawing.Point(263, 106);
            this.KirikaeButton.Name = "KirikaeButton";
            this.KirikaeButton.Size = new System.Drawing.Size(132, 20);
            this.KirikaeButton.TabIndex = 3;
            this.KirikaeButton.Text = "製品切り替え実行";
            this.KirikaeButton.UseVisualStyleBackColor = true;
            this.KirikaeButton.Click += new System.EventHandler(this.KirikaeButton_Click);
            // 
            // Check1TextBox
            // 
            this.Check1TextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Check1TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Check1TextBox.Location = new System.Drawing.Point(90, 46);
            this.Check1TextBox.MaxLength = 30;
            this.Check1TextBox.Name = "Check1TextBox";
            this.Check1TextBox.Size = new System.Drawing.Size(101, 19);
            this.Check1TextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(283, 12);
            this.label1.TabIndex = 268;
            this.label1.Text = "切り替えキーを入力し「製品切り替え実行」を押下ください。";
            // 
            // Check2TextBox
            // 
            this.Check2TextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Check2TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Check2TextBox.Location = new System.Drawing.Point(263, 46);
            this.Check2TextBox.MaxLength = 30;
            this.Check2TextBox.Name = "Check2TextBox";
            this.Check2TextBox.Size = new System.Drawing.Size(101, 19);
            this.Check2TextBox.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(51, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 12);
            this.label2.TabIndex = 272;
            this.label2.Text = "キー１";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(224, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 12);
            this.label3.TabIndex = 273;
            this.label3.Text = "キー２";
            // 
            // Seihin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 138);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Check2TextBox);
            this.Controls.Add(this.KirikaeButton);
            this.Controls.Add(this.Check1TextBox);
            this.Controls.Add(this.label1);
            this.Name = "Seihin";
            this.Text = "製品切り替え";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button KirikaeButton;
        private System.Windows.Forms.TextBox Check1TextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Check2TextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
