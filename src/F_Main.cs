/*
 * Edits a mail and keeps five numbered header and footer texts in application settings. Each combo
 * box picks a slot, and the text box beside it shows that slot and writes every edit back. Sending
 * joins header, body and footer with CRLF. Edits stay in memory until the form closes and saves
 * them.
 */
using System;
using System.Net.Mail;
using System.Windows.Forms;
using SendMail.Properties;

namespace SendMail
{
	public partial class F_Main : Form
	{
		public F_Main()
		{
			InitializeComponent();
		}

		private void F_Main_Load(object sender, EventArgs e)
		{
			// Setting index 0 raises SelectedIndexChanged, so Header1 and Footer1 are loaded
			// without a separate call.
			cmbHeader.SelectedIndex = 0;
			cmbFooter.SelectedIndex = 0;
		}

		//------------------------ヘッダー・フッター表示------------------------
		private void cmbHeader_SelectedIndexChanged(object sender, EventArgs e)
		{
			txtHeader.Text = (string)Settings.Default["Header" + (cmbHeader.SelectedIndex + 1)];
		}

		private void cmbFooter_SelectedIndexChanged(object sender, EventArgs e)
		{
			txtFooter.Text = (string)Settings.Default["Footer" + (cmbFooter.SelectedIndex + 1)];
		}

		//------------------------ヘッダー・フッター変更------------------------
		private void txtHeader_TextChanged(object sender, EventArgs e)
		{
			Settings.Default["Header" + (cmbHeader.SelectedIndex + 1)] = txtHeader.Text;
		}

		private void txtFooter_TextChanged(object sender, EventArgs e)
		{
			Settings.Default["Footer" + (cmbFooter.SelectedIndex + 1)] = txtFooter.Text;
		}

		//------------------------送信------------------------
		private void btnSend_Click(object sender, EventArgs e)
		{
			try
			{
				//送信元・サーバーは App.config の mailSettings
				using (SmtpClient client = new SmtpClient())
				using (MailMessage msg = new MailMessage())
				{
					// An empty or malformed address throws here, before any connection is made,
					// and ends in the catch below.
					msg.To.Add(txtTo.Text);
					msg.Subject = txtSubject.Text;
					// For example, header "A", body "B" and footer "C" give "A\r\nB\r\nC".
					msg.Body = txtHeader.Text + "\r\n" + txtBody.Text + "\r\n" + txtFooter.Text;
					client.Send(msg);
				}
				MessageBox.Show("送信しました。");
			}
			catch
			{
				MessageBox.Show("メールを送信中にエラーが発生しました。", "",
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void F_Main_FormClosed(object sender, FormClosedEventArgs e)
		{
			//ヘッダー・フッターを次回起動時のために保存
			Settings.Default.Save();
		}
	}
}
