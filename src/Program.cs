/*
 * Starts the application as a single instance and carries user settings over from an earlier
 * install once. It then requires a valid license key before opening F_Main. A missing or failing
 * key leads to F_setkey, and cancelling that dialog releases the mutex and ends the program.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace SendMail
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			//二重起動禁止の為のMutex名の宣言
			System.Threading.Mutex mutex = new System.Threading.Mutex(false, "SendMail");
			// With a zero timeout, a second copy finds the named mutex already held and exits at
			// once.
			if (!mutex.WaitOne(0, false))
			{
				MessageBox.Show("既に起動しています。");
				return;
			}

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			//前バージョンの設定値を引き継ぐ
			if (!Properties.Settings.Default.IsUpgrade)
			{
				Properties.Settings.Default.Upgrade();
				Properties.Settings.Default.IsUpgrade = true;
				Properties.Settings.Default.Save();
			}

			C_keyctrl cK = new C_keyctrl();
			if (!cK.FileExistsCheck())
			{
				F_setkey f_info = new F_setkey();
				f_info.ShowInTaskbar = true;
				if (f_info.ShowDialog() != DialogResult.OK)
				{
					mutex.ReleaseMutex();
					return;
				}
			}
			else
			{
				string strKey = cK.ReadKeyFile();
				// A failing key is deleted before the dialog asks for a new one.
				bool b = cK.Check(strKey, 1);
				if (!b)
				{
					MessageBox.Show("ライセンスの有効期限を過ぎています", "",
							MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					cK.DeleteKeyFile();
					F_setkey f_info = new F_setkey();
					f_info.ShowInTaskbar = true;
					if (f_info.ShowDialog() != DialogResult.OK)
						{
							mutex.ReleaseMutex();
							return;
						}
				}
			}
			// KeepAlive keeps the mutex, and with it the single-instance lock, alive until F_Main
			// closes.
			Application.Run(new F_Main());
			// 終了までMutexを保持する
			GC.KeepAlive(mutex);
		}
	}
}
