/*
 * Lets tests script modal forms and message boxes by ticking a Windows Forms timer inside whatever
 * message loop the test body runs, and finds controls by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// 画面とメッセージボックスは一度に一つのテストだけが扱う
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SendMail.Tests
{
	static class FormDriver
	{
		/// <summary>
		/// Message boxes are recognised by this private nested type, and their text is read from
		/// its private field through reflection.
		/// </summary>
		static readonly FieldInfo MessageText = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
			.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);

		// body が画面を開いている間、タイマーで steps を一つずつ実行する。表示された画面の名前と
		// メッセージボックスの本文を順に返す。メッセージボックスはすぐ閉じ、手順が尽きたら残りの画面も閉じる
		public static List<string> Run(Action body, params Action[] steps)
		{
			List<string> shown = new List<string>();
			HashSet<Form> seen = new HashSet<Form>();
			int next = 0;
			using (Timer timer = new Timer { Interval = 100 })
			{
				timer.Tick += (s, e) =>
				{
					Form[] open = Application.OpenForms.Cast<Form>().ToArray();
					// HashSet.Add returns true only the first time, so each form is recorded once.
					foreach (Form f in open.Where(seen.Add))
						shown.Add(MessageText.DeclaringType.IsInstanceOfType(f) ? (string)MessageText.GetValue(f) : f.Name);
					Form box = open.FirstOrDefault(MessageText.DeclaringType.IsInstanceOfType);
					if (box != null)
						box.Close();
					else if (open.Length > 0 && next < steps.Length)
						open[0].BeginInvoke(steps[next++]);
					else
						foreach (Form f in open)
							f.Close();
				};
				timer.Start();
				body();
			}
			return shown;
		}

		public static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}
	}
}
