/*
 * Tests that the license key dialog and C_keyctrl.Check turn down bad keys.
 */
using System.Windows.Forms;
using Xunit;

namespace SendMail.Tests
{
	// ライセンスキー入力画面とキーチェック
	public class KeyTests
	{
		[Fact]
		public void DialogRefusesWrongAndEmptyKeysUntilCancelled()
		{
			C_keyctrl cK = new C_keyctrl();
			cK.DeleteKeyFile();
			F_setkey dialog = new F_setkey();
			TextBox key = FormDriver.Find<TextBox>(dialog, "txtKey");
			Button ok = FormDriver.Find<Button>(dialog, "btnOK");
			string dummy = null;
			DialogResult result = DialogResult.None;
			// Each step runs on its own tick, and the error box from one click is closed before
			// the next step runs, so two clicks yield two messages after the form name.
			Assert.Equal(new[] { "F_setkey", "ライセンスキーが正しくありません。", "ライセンスキーが正しくありません。" },
				FormDriver.Run(() => result = dialog.ShowDialog(),
					() => dummy = key.Text,
					() => { key.Text = "0000000000"; ok.PerformClick(); },
					() => { key.Text = ""; ok.PerformClick(); },
					() => FormDriver.Find<Button>(dialog, "btnCancel").PerformClick()));
			Assert.Matches("^[0-9a-zA-Z]{10}$", dummy);
			Assert.Equal(DialogResult.Cancel, result);
			// Cancelling after failed attempts must leave no key file.
			Assert.False(cK.FileExistsCheck());
		}

		[Theory]
		[InlineData("0000000000")]	// 9番目がチェック文字と違う
		[InlineData(" 1234567890")]	// 前に空白
		[InlineData("mQmmmmmmmm")]	// チェック文字は合うが、月が 61
		public void CheckRefusesWrongKeys(string key)
		{
			C_keyctrl cK = new C_keyctrl();
			Assert.False(cK.Check(key, 0));
			// Both values of the second argument must reject.
			Assert.False(cK.Check(key, 1));
		}
	}
}
