/*
 * Checks the main form against a one-shot SMTP listener on loopback, using the port SmtpClient
 * reads from configuration. xUnit builds a new instance per test, so each test gets its own form
 * and listener, started in the constructor and stopped in Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using SendMail.Properties;
using Xunit;

namespace SendMail.Tests
{
	// メイン画面: 送信とヘッダー・フッターの保存
	public class MainFormTests : IDisposable
	{
		// App.config の mailSettings が指すポートで待つ SMTP 受信
		readonly TcpListener listener = new TcpListener(IPAddress.Loopback, new SmtpClient().Port);
		readonly F_Main form = new F_Main();

		public MainFormTests()
		{
			listener.Start();
		}

		public void Dispose()
		{
			listener.Stop();
		}

		// 1 通受け取り、受信した行を返す
		List<string> Receive()
		{
			List<string> lines = new List<string>();
			using (TcpClient client = listener.AcceptTcpClient())
			using (StreamReader reader = new StreamReader(client.GetStream()))
			using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
			{
				// Replies 220, then 250 to each command, 354 to DATA and 221 to QUIT; the loop
				// ends when the client closes the connection.
				writer.WriteLine("220 localhost");
				bool data = false;
				string line;
				while ((line = reader.ReadLine()) != null)
				{
					lines.Add(line);
					// Lines after DATA are only recorded until the lone "." line, which falls
					// through, clears data and gets 250 OK.
					if (data && line != ".")
						continue;
					data = line == "DATA";
					writer.WriteLine(data ? "354 Go" : line == "QUIT" ? "221 Bye" : "250 OK");
				}
			}
			return lines;
		}

		T Find<T>(string name) where T : Control
		{
			return FormDriver.Find<T>(form, name);
		}

		[Fact]
		public async Task SendsHeaderBodyAndFooter()
		{
			Settings.Default.Header2 = "Header two";
			Settings.Default.Footer3 = "Footer three";
			// Receive blocks in AcceptTcpClient, so it runs on a separate task while the form
			// sends.
			Task<List<string>> mail = Task.Run(() => Receive());
			Assert.Equal(new[] { "F_Main", "送信しました。" }, FormDriver.Run(() => Application.Run(form), () =>
			{
				Find<ComboBox>("cmbHeader").SelectedIndex = 1;
				Find<ComboBox>("cmbFooter").SelectedIndex = 2;
				Find<TextBox>("txtTo").Text = "to@example.com";
				Find<TextBox>("txtSubject").Text = "Subject line";
				Find<TextBox>("txtBody").Text = "Body text";
				Find<Button>("btnSend").PerformClick();
			}));
			// Joining with \n replaces the CRLF line ends; the blank line before Header two ends
			// the mail headers, and "." ends DATA.
			string received = string.Join("\n", await mail);
			Assert.Contains("RCPT TO:<to@example.com>", received);
			Assert.Contains("Subject: Subject line", received);
			Assert.Contains("\n\nHeader two\nBody text\nFooter three\n.", received);
		}

		[Fact]
		public void TypedHeaderIsKeptAfterClose()
		{
			string text = "Header " + Guid.NewGuid();
			FormDriver.Run(() => Application.Run(form), () =>
			{
				Find<ComboBox>("cmbHeader").SelectedIndex = 3;
				Find<TextBox>("txtHeader").Text = text;
			});
			// Reload drops the in-memory value, so the check passes only if closing the form saved
			// it.
			Settings.Default.Reload();
			Assert.Equal(text, Settings.Default.Header4);
		}

		[Fact]
		public void EmptyRecipientGivesErrorAndNoMail()
		{
			Assert.Equal(new[] { "F_Main", "メールを送信中にエラーが発生しました。" },
				FormDriver.Run(() => Application.Run(form), () => Find<Button>("btnSend").PerformClick()));
			// No pending connection shows the send failed before reaching the server.
			Assert.False(listener.Pending());
		}
	}
}
