/*
 * Validates a ten-character alphanumeric license key and manages the file that stores it. Two
 * dictionaries, built once per instance, form a 62-character table that maps each digit and letter
 * to a number and back. Check uses this table to verify a check character and to decode an expiry
 * date from the key. The key file lives in a per-user application data folder and is written and
 * read as Shift_JIS text. Only the file's first line is treated as the key. Program creates an
 * instance, reads the file and calls Check before it shows the main form.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

namespace SendMail
{
	public class C_keyctrl
	{

		/// <summary>
		/// dicFromInt and dicFromChar are inverses of one table filled by CreateDictionary. It has
		/// 62 entries, covering every digit and every ASCII letter, numbered 0 to 61. Any character
		/// that passes Check's pattern therefore has a value.
		/// </summary>
		Dictionary<int, char> dicFromInt = new Dictionary<int, char>();
		Dictionary<char, int> dicFromChar = new Dictionary<char, int>();
		private string filepath = "";
		public string AppDataFld = "";
		public string db_path = "";

		/// <summary>
		/// Builds the key file path under the roaming application data folder and creates that
		/// folder if it is missing, so later writes have somewhere to go. Then it fills the
		/// character table.
		/// </summary>
		public C_keyctrl()
		{
			//ローカル設定フォルダ
			AppDataFld = System.Environment.GetFolderPath( System.Environment.SpecialFolder.ApplicationData ) + "\\MINEVIO\\SendMail";

			filepath = AppDataFld +"\\key.dat";
			if( !Directory.Exists( Path.GetDirectoryName( filepath ) ) ){
				Directory.CreateDirectory( Path.GetDirectoryName( filepath ) );
			}
			CreateDictionary();
		}

		//------------------------ファイル存在チェック------------------------
		internal bool FileExistsCheck()
		{
			if (File.Exists(filepath)) return true;
			else return false;
		}

		//------------------------ダミー表示------------------------
		public string Create_dmmy()
		{
			// Builds ten characters drawn at random from the table. Nothing ties position 8 to
			// positions 0 and 4, so the result passes Check only when the random draw happens to
			// match.
			char[] arrchrKey = new char[10];
			string strReturn = "";
			// The guard keeps the table from being filled twice, which would throw because
			// Dictionary.Add rejects duplicate keys.
			if (dicFromInt.Count == 0) CreateDictionary();
			System.Random generator = new System.Random();
			for (int i = 0; i < arrchrKey.Length; i++)
			{
				//ダミーキー作る 0～60の値
				arrchrKey[i] = dicFromInt[generator.Next(0, dicFromInt.Count - 1)];
			}

			for (int i = 0; i < arrchrKey.Length; i++)
			{
				strReturn += arrchrKey[i];
			}
			return strReturn;
		}

		//------------------------キーチェック------------------------
		internal bool Check(string strKey, int flg)
		{
			//(0-9a-zA-Z){10}
			String Pattern = "^[0-9a-zA-Z]{10}$";
			int iTotal = 0;
			char chrCheckDigit = ' ';
			if (dicFromInt.Count == 0) CreateDictionary();
			// The pattern limits the key to exactly ten digits or letters, all of which the table
			// maps, so the lookups below cannot miss. Position 8 must be the table character for
			// (value at 0 + value at 4) mod 62. For example, 'm' (0) at position 0 and 'n' (1) at
			// position 4 total 1, so position 8 must be 'n'.
			if (!Regex.IsMatch(strKey, Pattern))
			{
				return false;
			}
			else
			{
				//合計計算
				iTotal = dicFromChar[strKey[0]] + dicFromChar[strKey[4]];
				//合計値を要素数に収める
				chrCheckDigit = dicFromInt[CharMove(iTotal)];
				// 9番目と合計値にあたる値が同じ場合、OK
				if (chrCheckDigit == strKey[8])
				{
					//期限を算出(マイナス単位で値返ってくる)
					int a = MarkCodeDay(strKey);
					// With flg 1, an expired key is refused. A valid key with fewer than 7 whole
					// days left still passes, but a warning box is shown first. Any other flg
					// checks expiry only, without a message.
					if (flg == 1)
					{
						// a is the count of whole days left, truncated toward zero. The expiry day
						// itself gives 0 and is accepted; the key is refused from the following
						// day.
						if (a < 0)
							return false;
						if (a < 7)
							MessageBox.Show("もうすぐ 3ヶ月 有効期限が切れます。\n担当者( http://www.vendor.example/index.html )に連絡してください 。", "有効期限警告",
								System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
						return true;
					}
					else
					{
						if (a < 0)
							return false;
						else
							return true;
					}
				}
				else
					return false;
			}
		}

		/// <summary>
		/// Wraps a sum into the table's index range. With 62 entries, a total of 70 becomes 8, and
		/// the largest possible total, 122, becomes 60.
		/// </summary>
		private int CharMove(int intNumber)
		{
			return intNumber % dicFromInt.Count;
		}

		/// <summary>
		/// Decodes the expiry date from positions 1, 3, 5 and 7 and returns the whole days from now
		/// until that date, which is negative once it has passed.
		/// </summary>
		private int MarkCodeDay(string strKey)
		{
			if (dicFromInt.Count == 0) CreateDictionary();
			string strDay = "";
			String y = dicFromChar[strKey[1]].ToString();
			String m = dicFromChar[strKey[3]].ToString();
			strDay = dicFromChar[strKey[5]].ToString();
			strDay += dicFromChar[strKey[7]].ToString();
			// Builds "strDay/y/m". strDay joins the values of chars 5 and 7 as text, so 20 and 15
			// give 2015. Fields that do not form a real date count as expired (-1), so Check refuses the key.
			System.DateTime dt;
			// TryParse follows the current culture's date rules, so how the three fields are read
			// depends on the machine's settings.
			if (!System.DateTime.TryParse(strDay + "/" + y + "/" + m, out dt))
				return -1;
			System.DateTime now = System.DateTime.Now;
			// dt has no time part, so an expiry of today gives a span just under zero whose Days
			// is 0. An expiry of yesterday gives between -1 and -2 days, reported as -1.
			System.TimeSpan ts = dt.Subtract(now);
			return ts.Days;
		}

		/// <summary>
		/// Overwrites the key file with strContent in Shift_JIS. Only errors during the write are
		/// caught and shown; an error opening the file is thrown to the caller.
		/// </summary>
		internal void CreateKeyFile(string strContent)
		{
			using (StreamWriter sw = new StreamWriter(filepath, false, Encoding.GetEncoding("Shift_JIS"))) 
			{
				try
				{
					sw.Write(strContent);
				}
				catch
				{
					MessageBox.Show("ライセンスキーファイルを保存中にエラーが発生しました。", "",
							System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				}
			}
		}

		internal void DeleteKeyFile()
		{
			if (FileExistsCheck())
				File.Delete(filepath);
		}

		/// <summary>
		/// Returns the first line of the key file, or an empty string when no line was read.
		/// Opening a missing file throws, so callers check FileExistsCheck first, as Program does.
		/// </summary>
		internal string ReadKeyFile()
		{
			string strKey = "";
			string sBuffer = "";
			List<string> sLines = new List<string>();
			using (StreamReader sr = new StreamReader(filepath, Encoding.GetEncoding("Shift_JIS")))
			{
				try
				{
					while ((sBuffer = sr.ReadLine()) != null)
					{
						sLines.Add(sBuffer);
					}
				}
				catch
				{
					MessageBox.Show("ライセンスキーファイルを読み込み中にエラーが発生しました。", "",
							System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				}
			}
			if (sLines.Count > 0)
			{
				strKey = sLines[0].ToString();
			}
			return strKey;
		}

		#region Dictionaryデータ作成
		/// <summary>
		/// Each number and character appears once in each direction. Check's arithmetic and
		/// MarkCodeDay's decoding depend on this exact order, so reordering or removing entries
		/// changes which keys are valid.
		/// </summary>
		private void CreateDictionary()
		{
			dicFromInt.Add(0, 'm');
			dicFromChar.Add('m', 0);
			dicFromInt.Add(1, 'n');
			dicFromChar.Add('n', 1);
			dicFromInt.Add(2, 'b');
			dicFromChar.Add('b', 2);
			dicFromInt.Add(3, '1');
			dicFromChar.Add('1', 3);
			dicFromInt.Add(4, '9');
			dicFromChar.Add('9', 4);
			dicFromInt.Add(5, 'L');
			dicFromChar.Add('L', 5);
			dicFromInt.Add(6, 'K');
			dicFromChar.Add('K', 6);
			dicFromInt.Add(7, 'J');
			dicFromChar.Add('J', 7);
			dicFromInt.Add(8, 'H');
			dicFromChar.Add('H', 8);
			dicFromInt.Add(9, 'G');
			dicFromChar.Add('G', 9);
			dicFromInt.Add(10, '2');
			dicFromChar.Add('2', 10);
			dicFromInt.Add(11, '8');
			dicFromChar.Add('8', 11);
			dicFromInt.Add(12, 'p');
			dicFromChar.Add('p', 12);
			dicFromInt.Add(13, 'o');
			dicFromChar.Add('o', 13);
			dicFromInt.Add(14, 't');
			dicFromChar.Add('t', 14);
			dicFromInt.Add(15, 'r');
			dicFromChar.Add('r', 15);
			dicFromInt.Add(16, 'e');
			dicFromChar.Add('e', 16);
			dicFromInt.Add(17, 'w');
			dicFromChar.Add('w', 17);
			dicFromInt.Add(18, 'q');
			dicFromChar.Add('q', 18);
			dicFromInt.Add(19, '3');
			dicFromChar.Add('3', 19);
			dicFromInt.Add(20, '7');
			dicFromChar.Add('7', 20);
			dicFromInt.Add(21, 'l');
			dicFromChar.Add('l', 21);
			dicFromInt.Add(22, 'k');
			dicFromChar.Add('k', 22);
			dicFromInt.Add(23, 'j');
			dicFromChar.Add('j', 23);
			dicFromInt.Add(24, 'h');
			dicFromChar.Add('h', 24);
			dicFromInt.Add(25, 'g');
			dicFromChar.Add('g', 25);
			dicFromInt.Add(26, 'f');
			dicFromChar.Add('f', 26);
			dicFromInt.Add(27, 'd');
			dicFromChar.Add('d', 27);
			dicFromInt.Add(28, 'U');
			dicFromChar.Add('U', 28);
			dicFromInt.Add(29, 'Y');
			dicFromChar.Add('Y', 29);
			dicFromInt.Add(30, 'T');
			dicFromChar.Add('T', 30);
			dicFromInt.Add(31, 'R');
			dicFromChar.Add('R', 31);
			dicFromInt.Add(32, 'v');
			dicFromChar.Add('v', 32);
			dicFromInt.Add(33, 'c');
			dicFromChar.Add('c', 33);
			dicFromInt.Add(34, 'x');
			dicFromChar.Add('x', 34);
			dicFromInt.Add(35, 'z');
			dicFromChar.Add('z', 35);
			dicFromInt.Add(36, 'F');
			dicFromChar.Add('F', 36);
			dicFromInt.Add(37, 'D');
			dicFromChar.Add('D', 37);
			dicFromInt.Add(38, 'S');
			dicFromChar.Add('S', 38);
			dicFromInt.Add(39, 'A');
			dicFromChar.Add('A', 39);
			dicFromInt.Add(40, 'i');
			dicFromChar.Add('i', 40);
			dicFromInt.Add(41, 'u');
			dicFromChar.Add('u', 41);
			dicFromInt.Add(42, 'y');
			dicFromChar.Add('y', 42);
			dicFromInt.Add(43, 'M');
			dicFromChar.Add('M', 43);
			dicFromInt.Add(44, 'N');
			dicFromChar.Add('N', 44);
			dicFromInt.Add(45, 'B');
			dicFromChar.Add('B', 45);
			dicFromInt.Add(46, 'V');
			dicFromChar.Add('V', 46);
			dicFromInt.Add(47, 'C');
			dicFromChar.Add('C', 47);
			dicFromInt.Add(48, 'X');
			dicFromChar.Add('X', 48);
			dicFromInt.Add(49, 'Z');
			dicFromChar.Add('Z', 49);
			dicFromInt.Add(50, '4');
			dicFromChar.Add('4', 50);
			dicFromInt.Add(51, '6');
			dicFromChar.Add('6', 51);
			dicFromInt.Add(52, 's');
			dicFromChar.Add('s', 52);
			dicFromInt.Add(53, 'a');
			dicFromChar.Add('a', 53);
			dicFromInt.Add(54, '5');
			dicFromChar.Add('5', 54);
			dicFromInt.Add(55, '0');
			dicFromChar.Add('0', 55);
			dicFromInt.Add(56, 'P');
			dicFromChar.Add('P', 56);
			dicFromInt.Add(57, 'O');
			dicFromChar.Add('O', 57);
			dicFromInt.Add(58, 'I');
			dicFromChar.Add('I', 58);
			dicFromInt.Add(59, 'E');
			dicFromChar.Add('E', 59);
			dicFromInt.Add(60, 'W');
			dicFromChar.Add('W', 60);
			dicFromInt.Add(61, 'Q');
			dicFromChar.Add('Q', 61);
		}
		#endregion
	}

}
