namespace SendMail
{
	partial class F_Main
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
			this.lblTo = new System.Windows.Forms.Label();
			this.txtTo = new System.Windows.Forms.TextBox();
			this.lblSubject = new System.Windows.Forms.Label();
			this.txtSubject = new System.Windows.Forms.TextBox();
			this.lblHeader = new System.Windows.Forms.Label();
			this.cmbHeader = new System.Windows.Forms.ComboBox();
			this.txtHeader = new System.Windows.Forms.TextBox();
			this.lblBody = new System.Windows.Forms.Label();
			this.txtBody = new System.Windows.Forms.TextBox();
			this.lblFooter = new System.Windows.Forms.Label();
			this.cmbFooter = new System.Windows.Forms.ComboBox();
			this.txtFooter = new System.Windows.Forms.TextBox();
			this.btnSend = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblTo
			// 
			this.lblTo.AutoSize = true;
			this.lblTo.Location = new System.Drawing.Point(12, 15);
			this.lblTo.Name = "lblTo";
			this.lblTo.Size = new System.Drawing.Size(50, 12);
			this.lblTo.Text = "宛先";
			// 
			// txtTo
			// 
			this.txtTo.Location = new System.Drawing.Point(80, 12);
			this.txtTo.Name = "txtTo";
			this.txtTo.Size = new System.Drawing.Size(420, 19);
			this.txtTo.TabIndex = 0;
			// 
			// lblSubject
			// 
			this.lblSubject.AutoSize = true;
			this.lblSubject.Location = new System.Drawing.Point(12, 40);
			this.lblSubject.Name = "lblSubject";
			this.lblSubject.Size = new System.Drawing.Size(50, 12);
			this.lblSubject.Text = "件名";
			// 
			// txtSubject
			// 
			this.txtSubject.Location = new System.Drawing.Point(80, 37);
			this.txtSubject.Name = "txtSubject";
			this.txtSubject.Size = new System.Drawing.Size(420, 19);
			this.txtSubject.TabIndex = 1;
			// 
			// lblHeader
			// 
			this.lblHeader.AutoSize = true;
			this.lblHeader.Location = new System.Drawing.Point(12, 65);
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.Size = new System.Drawing.Size(50, 12);
			this.lblHeader.Text = "ヘッダー";
			// 
			// cmbHeader
			// 
			this.cmbHeader.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbHeader.FormattingEnabled = true;
			this.cmbHeader.Items.AddRange(new object[] {
			"ヘッダー1",
			"ヘッダー2",
			"ヘッダー3",
			"ヘッダー4",
			"ヘッダー5"});
			this.cmbHeader.Location = new System.Drawing.Point(80, 62);
			this.cmbHeader.Name = "cmbHeader";
			this.cmbHeader.Size = new System.Drawing.Size(90, 20);
			this.cmbHeader.TabIndex = 2;
			this.cmbHeader.SelectedIndexChanged += new System.EventHandler(this.cmbHeader_SelectedIndexChanged);
			// 
			// txtHeader
			// 
			this.txtHeader.Location = new System.Drawing.Point(176, 62);
			this.txtHeader.Multiline = true;
			this.txtHeader.Name = "txtHeader";
			this.txtHeader.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtHeader.Size = new System.Drawing.Size(324, 60);
			this.txtHeader.TabIndex = 3;
			this.txtHeader.TextChanged += new System.EventHandler(this.txtHeader_TextChanged);
			// 
			// lblBody
			// 
			this.lblBody.AutoSize = true;
			this.lblBody.Location = new System.Drawing.Point(12, 131);
			this.lblBody.Name = "lblBody";
			this.lblBody.Size = new System.Drawing.Size(50, 12);
			this.lblBody.Text = "本文";
			// 
			// txtBody
			// 
			this.txtBody.Location = new System.Drawing.Point(80, 128);
			this.txtBody.Multiline = true;
			this.txtBody.Name = "txtBody";
			this.txtBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtBody.Size = new System.Drawing.Size(420, 160);
			this.txtBody.TabIndex = 4;
			// 
			// lblFooter
			// 
			this.lblFooter.AutoSize = true;
			this.lblFooter.Location = new System.Drawing.Point(12, 297);
			this.lblFooter.Name = "lblFooter";
			this.lblFooter.Size = new System.Drawing.Size(50, 12);
			this.lblFooter.Text = "フッター";
			// 
			// cmbFooter
			// 
			this.cmbFooter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFooter.FormattingEnabled = true;
			this.cmbFooter.Items.AddRange(new object[] {
			"フッター1",
			"フッター2",
			"フッター3",
			"フッター4",
			"フッター5"});
			this.cmbFooter.Location = new System.Drawing.Point(80, 294);
			this.cmbFooter.Name = "cmbFooter";
			this.cmbFooter.Size = new System.Drawing.Size(90, 20);
			this.cmbFooter.TabIndex = 5;
			this.cmbFooter.SelectedIndexChanged += new System.EventHandler(this.cmbFooter_SelectedIndexChanged);
			// 
			// txtFooter
			// 
			this.txtFooter.Location = new System.Drawing.Point(176, 294);
			this.txtFooter.Multiline = true;
			this.txtFooter.Name = "txtFooter";
			this.txtFooter.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtFooter.Size = new System.Drawing.Size(324, 60);
			this.txtFooter.TabIndex = 6;
			this.txtFooter.TextChanged += new System.EventHandler(this.txtFooter_TextChanged);
			// 
			// btnSend
			// 
			this.btnSend.Image = global::SendMail.Properties.Resources.sendMail;
			this.btnSend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSend.Location = new System.Drawing.Point(400, 363);
			this.btnSend.Name = "btnSend";
			this.btnSend.Size = new System.Drawing.Size(100, 40);
			this.btnSend.TabIndex = 7;
			this.btnSend.Text = "送信";
			this.btnSend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSend.UseVisualStyleBackColor = true;
			this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
			// 
			// F_Main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(512, 415);
			this.Controls.Add(this.lblTo);
			this.Controls.Add(this.txtTo);
			this.Controls.Add(this.lblSubject);
			this.Controls.Add(this.txtSubject);
			this.Controls.Add(this.lblHeader);
			this.Controls.Add(this.cmbHeader);
			this.Controls.Add(this.txtHeader);
			this.Controls.Add(this.lblBody);
			this.Controls.Add(this.txtBody);
			this.Controls.Add(this.lblFooter);
			this.Controls.Add(this.cmbFooter);
			this.Controls.Add(this.txtFooter);
			this.Controls.Add(this.btnSend);
			this.Icon = global::SendMail.Properties.Resources.mailSend;
			this.Name = "F_Main";
			this.Text = "SendMail";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Main_FormClosed);
			this.Load += new System.EventHandler(this.F_Main_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblTo;
		private System.Windows.Forms.TextBox txtTo;
		private System.Windows.Forms.Label lblSubject;
		private System.Windows.Forms.TextBox txtSubject;
		private System.Windows.Forms.Label lblHeader;
		private System.Windows.Forms.ComboBox cmbHeader;
		private System.Windows.Forms.TextBox txtHeader;
		private System.Windows.Forms.Label lblBody;
		private System.Windows.Forms.TextBox txtBody;
		private System.Windows.Forms.Label lblFooter;
		private System.Windows.Forms.ComboBox cmbFooter;
		private System.Windows.Forms.TextBox txtFooter;
		private System.Windows.Forms.Button btnSend;
	}
}
