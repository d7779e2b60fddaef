/*
 * Asks for a license key. The box starts with a value from Create_dmmy. OK saves the key to the
 * key file and closes with DialogResult.OK only when Check accepts it; otherwise it shows an error
 * and stays open.
 */
using System;
using System.Windows.Forms;

namespace SendMail
{
	public partial class F_setkey : Form
	{
		C_keyctrl cK = new C_keyctrl();

		public F_setkey()
		{
			InitializeComponent();
		}

		private void F_setkey_Load(object sender, EventArgs e)
		{
			//ダミー表示
			txtKey.Text = cK.Create_dmmy();
		}

		//------------------------OK------------------------
		private void btnOK_Click(object sender, EventArgs e)
		{
			//キーチェック、正しければキーファイルに保存
			if (cK.Check(txtKey.Text, 0))
			{
				cK.CreateKeyFile(txtKey.Text);
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				MessageBox.Show("ライセンスキーが正しくありません。", "",
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
	}
}
