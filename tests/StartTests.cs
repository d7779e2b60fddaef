/*
 * Runs the private Program.Main through reflection and uses FormDriver to check which forms and
 * messages it shows at start.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using SendMail.Properties;
using Xunit;

namespace SendMail.Tests
{
	// Program.Main の起動処理
	public class StartTests
	{
		static void RunMain()
		{
			typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
		}

		[Fact]
		public void SecondCopyIsRefused()
		{
			using (ManualResetEvent held = new ManualResetEvent(false), release = new ManualResetEvent(false))
			{
				// A mutex can be re-acquired by its owning thread, so another thread holds the
				// named mutex. The events keep it held until the run ends and release it on that
				// same thread.
				Thread other = new Thread(() =>
				{
					Mutex mutex = new Mutex(false, "SendMail");
					mutex.WaitOne();
					held.Set();
					release.WaitOne();
					mutex.ReleaseMutex();
				});
				other.Start();
				held.WaitOne();
				List<string> shown = FormDriver.Run(RunMain);
				release.Set();
				other.Join();
				Assert.Equal(new[] { "既に起動しています。" }, shown);
			}
		}

		[Fact]
		public void FirstStartUpgradesSettingsAndAsksForKey()
		{
			Settings.Default.IsUpgrade = false;
			new C_keyctrl().DeleteKeyFile();
			Assert.Equal(new[] { "F_setkey" }, FormDriver.Run(RunMain));
			Assert.True(Settings.Default.IsUpgrade);
		}

		[Fact]
		public void FailingKeyFileIsDeletedAndKeyAskedAgain()
		{
			C_keyctrl cK = new C_keyctrl();
			cK.CreateKeyFile("0000000000");
			// The test expects this key file to make Main show this message, delete the file and
			// then open the key dialog.
			Assert.Equal(new[] { "ライセンスの有効期限を過ぎています", "F_setkey" }, FormDriver.Run(RunMain));
			Assert.False(cK.FileExistsCheck());
		}
	}
}
