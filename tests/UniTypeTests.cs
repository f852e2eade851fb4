using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UniType.Tests
{
	public class UniTypeTests : IDisposable
	{
		private const int WM_KEYDOWN = 0x100;
		private const int WM_KEYUP = 0x101;

		private readonly frmDORVORIOTyping form = new frmDORVORIOTyping();

		public UniTypeTests()
		{
			form.Show();
		}

		public void Dispose()
		{
			Swallowed(Keys.LShiftKey, WM_KEYUP);
			form.Dispose();
		}

		// Delivers a key to the program's hook procedure as Windows does; true where the hook swallows it.
		private static bool Swallowed(Keys key, int message = WM_KEYDOWN)
		{
			GlobalKeyboardHook.KBDLLHOOKSTRUCT data = new GlobalKeyboardHook.KBDLLHOOKSTRUCT { vkCode = (int)key };
			return Program.gkh.hookProc(0, (IntPtr)message, ref data) != IntPtr.Zero;
		}

		private static bool SwallowedCtrlAltF12()
		{
			Swallowed(Keys.LControlKey);
			Swallowed(Keys.LMenu);
			bool swallowed = Swallowed(Keys.F12, 0x104);
			Swallowed(Keys.LMenu, WM_KEYUP);
			Swallowed(Keys.LControlKey, WM_KEYUP);
			return swallowed;
		}

		// Clicks the link and returns the dialog that it opened, closed once it has shown.
		private static T OpenFrom<T>(Control link) where T : Form
		{
			T dialog = null;
			EventHandler idle = null;
			idle = (sender, e) =>
			{
				dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
				if (dialog != null)
				{
					Application.Idle -= idle;
					dialog.Close();
				}
			};
			Application.Idle += idle;
			typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(((LinkLabel)link).Links[0]) });
			return dialog;
		}

		[Fact]
		public void MainWindowOpensWithItsResourcesInBottomRightCorner()
		{
			Rectangle area = Screen.PrimaryScreen.WorkingArea;
			Assert.Equal(new Point(area.Right - form.Width, area.Bottom - form.Height), form.Location);
			Assert.NotNull(form.Icon);
			Assert.NotNull(form.niTypingUtitlty.Icon);
			Assert.NotNull(Properties.Resources.upper_layer);
			Assert.True(form.rbAseesKeyboard.Checked);
		}

		[Theory]
		[InlineData("rbPhoneticKeyboard", "ਕ", "ਖ")]
		[InlineData("rbAseesKeyboard", "ਾ", "॥")]
		[InlineData("rbInScriptKeyBoard", "ਕ", "ਖ")]
		public void PickedLayoutTypesItsTextForKeyAndShiftKey(string radioButton, string text, string shiftedText)
		{
			form.rbEnglishKeyboard.PerformClick();
			((RadioButton)form.Controls[radioButton]).PerformClick();
			Assert.True(Swallowed(Keys.K));
			Assert.Equal(text, Program.KeyText(Program.KeyBoardType, Keys.K, false));
			Assert.False(Swallowed(Keys.LShiftKey));
			Assert.True(Swallowed(Keys.K));
			Assert.Equal(shiftedText, Program.KeyText(Program.KeyBoardType, Keys.K, true));
		}

		[Fact]
		public void EnglishPassesKeysOnAndCtrlAltF12ReturnsToTheLayout()
		{
			form.rbPhoneticKeyboard.PerformClick();
			form.rbEnglishKeyboard.PerformClick();
			Assert.False(Swallowed(Keys.K));
			Assert.True(SwallowedCtrlAltF12());
			Assert.True(Swallowed(Keys.K));
		}

		[Fact]
		public void CtrlAltF12SwitchesToEnglishAndBack()
		{
			form.rbInScriptKeyBoard.PerformClick();
			Assert.False(Swallowed(Keys.F12));
			Assert.True(SwallowedCtrlAltF12());
			Assert.True(Program.IsEnglishKeyboard);
			Assert.False(Swallowed(Keys.K));
			Assert.True(SwallowedCtrlAltF12());
			Assert.False(Program.IsEnglishKeyboard);
			Assert.True(Swallowed(Keys.K));
		}

		[Fact]
		public void KeyWithoutTextInTheLayoutPassesOn()
		{
			form.rbPhoneticKeyboard.PerformClick();
			Assert.True(Swallowed(Keys.OemOpenBrackets));
			Swallowed(Keys.LShiftKey);
			Assert.False(Swallowed(Keys.OemOpenBrackets));
		}

		[Fact]
		public void TrayMenuLayoutItemPicksItsLayout()
		{
			form.rbEnglishKeyboard.PerformClick();
			form.niTypingUtitlty.ContextMenuStrip.Items.Cast<ToolStripItem>().First(item => item.Text.Contains("InScript")).PerformClick();
			Assert.True(form.rbInScriptKeyBoard.Checked);
			Assert.True(Swallowed(Keys.K));
		}

		[Fact]
		public void LeftClickOnTrayIconMinimizesAndRestoresTheWindow()
		{
			MethodInfo onMouseClick = typeof(NotifyIcon).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
			using (frmDORVORIOTyping window = new frmDORVORIOTyping())
			{
				onMouseClick.Invoke(window.niTypingUtitlty, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
				Assert.Equal(FormWindowState.Minimized, window.WindowState);
				onMouseClick.Invoke(window.niTypingUtitlty, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
				Assert.Equal(FormWindowState.Normal, window.WindowState);
			}
		}

		[Fact]
		public void TeamLinkShowsTheProductAndVersion()
		{
			AboutBox1 about = OpenFrom<AboutBox1>(form.Controls["lbtnTeam"]);
			string texts = string.Join("\n", about.Controls.Cast<Control>().Select(control => control.Text));
			Assert.Contains(typeof(AboutBox1).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product, texts);
			Assert.Contains(typeof(AboutBox1).Assembly.GetName().Version.ToString(), texts);
		}

		[Fact]
		public void KeyboardMappingsListThePickedLayout()
		{
			form.rbInScriptKeyBoard.PerformClick();
			frmKeyboardMappings mappings = OpenFrom<frmKeyboardMappings>(form.Controls["lbtnKeyboardMappings"]);
			TabPage page = mappings.Controls.OfType<TabControl>().Single().SelectedTab;
			Assert.Equal("InScript", page.Text);
			Assert.Contains(page.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>(), item => item.Text == "Shift + K" && item.SubItems[1].Text == "ਖ");
		}
	}
}
