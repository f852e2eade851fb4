using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace UniType
{
	/// <summary>
	/// Starts the window and the global keyboard hook, and types Punjabi through the hook with the
	/// layout in KeyBoardType: "PHN" (Phonetic, as the Anmol Lipi font has it), "ASE" (Remington,
	/// as the Asees font has it), "INS" (InScript) or "ENG" (English: keys pass on unchanged).
	/// Ctrl+Alt+F12 switches between English and the Punjabi layout.
	/// </summary>
	static class Program
	{
		public static string KeyBoardType = "ASE";

		public static bool IsEnglishKeyboard;

		public static readonly GlobalKeyboardHook gkh = new GlobalKeyboardHook();

		// The keys of a US keyboard, as the characters that they type without and with Shift.
		public const string UnshiftedKeys = "`1234567890-=qwertyuiop[]\\asdfghjkl;'zxcvbnm,./";
		public const string ShiftedKeys = "~!@#$%^&*()_+QWERTYUIOP{}|ASDFGHJKL:\"ZXCVBNM<>?";
		private const string OemKeyChars = "`-=[]\\;',./";
		private static readonly Keys[] OemKeys = { Keys.Oem3, Keys.OemMinus, Keys.Oemplus, Keys.OemOpenBrackets, Keys.Oem6, Keys.Oem5, Keys.Oem1, Keys.Oem7, Keys.Oemcomma, Keys.OemPeriod, Keys.OemQuestion };

		// Each layout: "key text" pairs, the key as the character it types on a US keyboard ("K" is
		// Shift+K) and the Gurmukhi text that it types instead. Keys left out pass on unchanged.
		public static readonly Dictionary<string, Dictionary<char, string>> Layouts = new Dictionary<string, Dictionary<char, string>>
		{
			{ "PHN", Table("` ੱ 1 ੧ 2 ੨ 3 ੩ 4 ੪ 5 ੫ 6 ੬ 7 ੭ 8 ੮ 9 ੯ 0 ੦ q ਤ w ਾ e ੲ r ਰ t ਟ y ੇ u ੁ i ਿ o ੋ p ਪ [ । ] ॥ \\ ਞ "
				+ "a ੳ s ਸ d ਦ f ਡ g ਗ h ਹ j ਜ k ਕ l ਲ z ਜ਼ x ਣ c ਚ v ਵ b ਬ n ਨ m ਮ ^ ਖ਼ & ਫ਼ "
				+ "Q ਥ W ਾਂ E ਓ R ੍ਰ T ਠ Y ੈ U ੂ I ੀ O ੌ P ਫ | ਙ A ਅ S ਸ਼ D ਧ F ਢ G ਘ H ੍ਹ J ਝ K ਖ L ਲ਼ "
				+ "Z ਗ਼ X ਯ C ਛ V ੜ B ਭ N ਂ M ੰ < ੴ") },
			{ "ASE", Table("1 ੧ 2 ੨ 3 ੩ 4 ੪ 5 ੫ 6 ੬ 7 ੭ 8 ੮ 9 ੯ 0 ੦ q ੁ w ੂ e ਮ r ਤ t ਜ y ਲ u ਨ i ਪ o ਵ p ਚ [ ਖ "
				+ "a ੰ s ੇ d ਕ f ਿ g ਹ h ੀ j ਰ k ਾ l ਸ ; ਯ ' ਸ਼ z ੍ਰ x ਗ c ਬ v ਅ b ੲ n ਦ m ੳ . ਣ / ਧ "
				+ "Q ਫ W ੱ E ਞ R ਙ T ਜ਼ Y ਲ਼ U ਂ I ਫ਼ O ੌ P ੋ { ਖ਼ } ਗ਼ A ੍ਹ S ੈ D । F ਥ G ੜ H ਭ J ੍ਵ K ॥ "
				+ "V ਟ B ਠ N ਛ M ਡ < ਢ > ਝ ? ਘ") },
			{ "INS", Table("1 ੧ 2 ੨ 3 ੩ 4 ੪ 5 ੫ 6 ੬ 7 ੭ 8 ੮ 9 ੯ 0 ੦ q ੌ w ੈ e ਾ r ੀ t ੂ y ਬ u ਹ i ਗ o ਦ p ਜ [ ਡ ] ਼ "
				+ "a ੋ s ੇ d ੍ f ਿ g ੁ h ਪ j ਰ k ਕ l ਤ ; ਚ ' ਟ x ਂ c ਮ v ਨ b ਵ n ਲ m ਸ / ਯ @ ੱ # ੍ਰ _ ਃ "
				+ "Q ਔ W ਐ E ਆ R ਈ T ਊ Y ਭ U ਙ I ਘ O ਧ P ਝ { ਢ } ਞ A ਓ S ਏ D ਅ F ਇ G ਉ H ਫ J ੜ K ਖ L ਥ : ਛ \" ਠ "
				+ "X ੰ C ਣ N ਲ਼ M ਸ਼ > ।") },
		};

		[StructLayout(LayoutKind.Sequential)]
		private struct MOUSEINPUT
		{
			public int dx;
			public int dy;
			public int mouseData;
			public int dwFlags;
			public int time;
			public IntPtr dwExtraInfo;
		}

		[StructLayout(LayoutKind.Sequential)]
		private struct KEYBDINPUT
		{
			public ushort wVk;
			public ushort wScan;
			public int dwFlags;
			public int time;
			public IntPtr dwExtraInfo;
		}

		// INPUT's union is as large as its largest member, MOUSEINPUT.
		[StructLayout(LayoutKind.Explicit)]
		private struct InputUnion
		{
			[FieldOffset(0)]
			public MOUSEINPUT mi;
			[FieldOffset(0)]
			public KEYBDINPUT ki;
		}

		[StructLayout(LayoutKind.Sequential)]
		private struct INPUT
		{
			public int type;
			public InputUnion u;
		}

		private const int INPUT_KEYBOARD = 1;
		private const int KEYEVENTF_KEYUP = 2;
		private const int KEYEVENTF_UNICODE = 4;

		[DllImport("user32.dll", SetLastError = true)]
		private static extern uint SendInput(uint nInputs, INPUT[] pInputs, int cbSize);

		[DllImport("user32.dll")]
		private static extern short GetAsyncKeyState(Keys vKey);

		static Program()
		{
			gkh.KeyDown += gkh_KeyDown;
		}

		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Asees_Keyboard_HookedKeysList();
			gkh.Hook();
			using (frmDORVORIOTyping form = new frmDORVORIOTyping())
			{
				Application.Run(form);
				// Under Mono a NotifyIcon is not added to the container that it is made with, so
				// the form's components leave it; disposing it removes the icon from the tray.
				form.niTypingUtitlty.Dispose();
			}
			gkh.Unhook();
		}

		private static Dictionary<char, string> Table(string pairs)
		{
			Dictionary<char, string> table = new Dictionary<char, string>();
			string[] parts = pairs.Split(' ');
			for (int i = 0; i < parts.Length; i += 2)
			{
				table.Add(parts[i][0], parts[i + 1]);
			}
			return table;
		}

		/// <summary>
		/// The key that types c on a US keyboard, without or with Shift.
		/// </summary>
		public static Keys KeyOf(char c)
		{
			char key = UnshiftedKeys[Math.Max(UnshiftedKeys.IndexOf(c), ShiftedKeys.IndexOf(c))];
			int oem = OemKeyChars.IndexOf(key);
			return oem >= 0 ? OemKeys[oem] : (Keys)char.ToUpperInvariant(key);
		}

		/// <summary>
		/// The text that key types, without or with Shift, in the layout, or null where it has none.
		/// </summary>
		public static string KeyText(string layout, Keys key, bool shift)
		{
			Dictionary<char, string> table;
			string text;
			for (int i = 0; i < UnshiftedKeys.Length; i++)
			{
				if (KeyOf(UnshiftedKeys[i]) == key)
				{
					return Layouts.TryGetValue(layout, out table) && table.TryGetValue((shift ? ShiftedKeys : UnshiftedKeys)[i], out text) ? text : null;
				}
			}
			return null;
		}

		private static bool IsPressed(Keys key)
		{
			return (GetAsyncKeyState(key) & 0x8000) != 0;
		}

		private static void gkh_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F12 && IsPressed(Keys.ControlKey) && IsPressed(Keys.Menu))
			{
				HookKeys(IsEnglishKeyboard && Layouts.ContainsKey(KeyBoardType) ? KeyBoardType : null);
				e.Handled = true;
				return;
			}
			string text = KeyText(KeyBoardType, e.KeyCode, IsPressed(Keys.ShiftKey));
			if (text != null)
			{
				Type(text);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Types text into the focused program, a key-down and a key-up for each UTF-16 unit.
		/// </summary>
		private static void Type(string text)
		{
			INPUT[] inputs = new INPUT[text.Length * 2];
			for (int i = 0; i < inputs.Length; i++)
			{
				inputs[i].type = INPUT_KEYBOARD;
				inputs[i].u.ki.wScan = text[i / 2];
				inputs[i].u.ki.dwFlags = KEYEVENTF_UNICODE | (i % 2 == 1 ? KEYEVENTF_KEYUP : 0);
			}
			SendInput((uint)inputs.Length, inputs, Marshal.SizeOf(typeof(INPUT)));
		}

		// The hooked keys follow IsEnglishKeyboard: a Punjabi layout's list sets it false, and the
		// English list sets it true, so that Ctrl+Alt+F12 always switches to the other one.
		private static void HookKeys(string layout)
		{
			IsEnglishKeyboard = layout == null;
			gkh.HookedKeys.Clear();
			gkh.HookedKeys.Add(Keys.F12);
			if (layout != null)
			{
				foreach (char c in Layouts[layout].Keys)
				{
					Keys key = KeyOf(c);
					if (!gkh.HookedKeys.Contains(key))
					{
						gkh.HookedKeys.Add(key);
					}
				}
			}
		}

		public static void PhoneticAnmol_Keyboard_HookedKeysList()
		{
			HookKeys("PHN");
		}

		public static void Asees_Keyboard_HookedKeysList()
		{
			HookKeys("ASE");
		}

		public static void InScript_Keyboard_HookedKeysList()
		{
			HookKeys("INS");
		}

		public static void English_Keyboard_HookedKeys()
		{
			HookKeys(null);
		}
	}
}
