/*
 * Shows a small window and a tray icon for choosing one of four keyboard layouts. Each radio
 * button and its matching tray menu item does the same work: it sets the static
 * Program.KeyBoardType to a short code, sets the radio buttons so only that layout looks chosen,
 * and then calls the Program method for that layout. The menu path also shows a balloon tip.
 * Left-clicking the tray icon toggles the window between minimized and normal. The link labels
 * open web addresses or modal dialogs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UniType
{
	public class frmDORVORIOTyping : Form
	{
		/// <summary>
		/// Owns the tray icon and its context menu, which InitializeComponent creates with this
		/// container, so Dispose releases both together.
		/// </summary>
		private IContainer components;

		private LinkLabel lbtnAboutUs;

		private PictureBox pictureBox1;

		private ContextMenuStrip cmsNotifyIconMenu;

		private ToolStripMenuItem tsmiPhonetic;

		private ToolStripMenuItem tsmiRamington;

		private ToolStripMenuItem tsmiEnglish;

		private ToolStripMenuItem tsmiClose;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripMenuItem toolStripMenuItem1;

		private ToolStripMenuItem tsmiInScriptKeyboard;

		/// <summary>
		/// The tray icon; its MouseClick handler and its ContextMenuStrip are both wired in
		/// InitializeComponent.
		/// </summary>
		public NotifyIcon niTypingUtitlty;

		public RadioButton rbEnglishKeyboard;

		public RadioButton rbInScriptKeyBoard;

		public RadioButton rbPhoneticKeyboard;

		public RadioButton rbAseesKeyboard;

		private Panel pnlback;

		private Label label1;

		private LinkLabel lbtnTeam;

		private LinkLabel lbtnOnlineSpellChecker;

		private LinkLabel lbtnKeyboardMappings;

		public frmDORVORIOTyping()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Writes the layout code before calling Program, then sets the other radio states by hand
		/// along with the clicked one.
		/// </summary>
		private void rbPhoneticKeyboard_Click(object sender, EventArgs e)
		{
			Program.KeyBoardType = "PHN";
			rbAseesKeyboard.Checked = false;
			rbPhoneticKeyboard.Checked = true;
			rbEnglishKeyboard.Checked = false;
			Program.PhoneticAnmol_Keyboard_HookedKeysList();
		}

		private void rbAseesKeyboard_Click(object sender, EventArgs e)
		{
			Program.KeyBoardType = "ASE";
			rbAseesKeyboard.Checked = true;
			rbPhoneticKeyboard.Checked = false;
			rbEnglishKeyboard.Checked = false;
			Program.Asees_Keyboard_HookedKeysList();
		}

		private void rbEnglishKeyboard_Click(object sender, EventArgs e)
		{
			rbAseesKeyboard.Checked = false;
			rbPhoneticKeyboard.Checked = false;
			rbEnglishKeyboard.Checked = true;
			Program.IsEnglishKeyboard = true;
			Program.English_Keyboard_HookedKeys();
		}

		private void frmDORVORIOTyping_Load(object sender, EventArgs e)
		{
			// An alpha of 50 out of 255 gives a mostly transparent white, replacing the designer's
			// ButtonHighlight color once the form loads.
			rbEnglishKeyboard.BackColor = Color.FromArgb(50, 255, 255, 255);
			// Puts the window in the bottom-right corner of the primary screen's working area,
			// above the taskbar. A 1920×1040 working area and a 340×190 window give (1580, 850).
			int top = Screen.PrimaryScreen.WorkingArea.Bottom - Height;
			int left = Screen.PrimaryScreen.WorkingArea.Right - Width;
			Location = new Point(left, top);
			TopMost = true;
			// Uses the balloon title and text set on the icon in InitializeComponent; 1000 is the
			// timeout in milliseconds.
			niTypingUtitlty.ShowBalloonTip(1000);
		}

		private void frmDORVORIOTyping_Resize(object sender, EventArgs e)
		{
			if (FormWindowState.Minimized == WindowState)
			{
				return;
			}
		}

		/// <summary>
		/// Only the left button toggles the window; the right button is left to the icon's
		/// ContextMenuStrip. Any state other than Normal, such as Minimized, returns to Normal.
		/// </summary>
		private void niTypingUtitlty_Click(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (WindowState == FormWindowState.Normal)
				{
					WindowState = FormWindowState.Minimized;
				}
				else
				{
					WindowState = FormWindowState.Normal;
				}
			}
		}

		/// <summary>
		/// The radio states have to be set here because choosing from the menu never clicks a radio
		/// button. The balloon shows for 3000 ms, with the title first and then the text.
		/// </summary>
		private void tsmiPhonetic_Click(object sender, EventArgs e)
		{
			Program.KeyBoardType = "PHN";
			rbAseesKeyboard.Checked = false;
			rbPhoneticKeyboard.Checked = true;
			rbInScriptKeyBoard.Checked = false;
			rbEnglishKeyboard.Checked = false;
			niTypingUtitlty.ShowBalloonTip(3000, "Punjabi Keybaord Activated", "Pheonetic Keyboard", ToolTipIcon.Info);
			Program.PhoneticAnmol_Keyboard_HookedKeysList();
		}

		private void tsmiRamington_Click(object sender, EventArgs e)
		{
			Program.KeyBoardType = "ASE";
			rbAseesKeyboard.Checked = true;
			rbPhoneticKeyboard.Checked = false;
			rbInScriptKeyBoard.Checked = false;
			rbEnglishKeyboard.Checked = false;
			niTypingUtitlty.ShowBalloonTip(3000, "Punjabi Keybaord Activated", "Ramington Keyboard", ToolTipIcon.Info);
			Program.Asees_Keyboard_HookedKeysList();
		}

		private void tsmiEnglish_Click(object sender, EventArgs e)
		{
			Program.KeyBoardType = "ENG";
			rbAseesKeyboard.Checked = false;
			rbPhoneticKeyboard.Checked = false;
			rbInScriptKeyBoard.Checked = false;
			rbEnglishKeyboard.Checked = true;
			niTypingUtitlty.ShowBalloonTip(3000, "English Keybaord Activated", "English Keyboard", ToolTipIcon.Info);
			Program.English_Keyboard_HookedKeys();
		}

		private void tsmiClose_Click(object sender, EventArgs e)
		{
			// Closing the form ends in Dispose, which releases the tray icon through components.
			Close();
		}

		private void rbInScriptKeyBoard_Click(object sender, EventArgs e)
		{
			Program.KeyBoardType = "INS";
			rbAseesKeyboard.Checked = false;
			rbPhoneticKeyboard.Checked = false;
			rbInScriptKeyBoard.Checked = true;
			rbEnglishKeyboard.Checked = false;
			Program.InScript_Keyboard_HookedKeysList();
		}

		private void tsmiInScriptKeyboard_Click(object sender, EventArgs e)
		{
			// Any exception raised while switching is shown in a message box with its message text
			// and does not propagate out of the menu click.
			try
			{
				Program.KeyBoardType = "INS";
				rbAseesKeyboard.Checked = false;
				rbPhoneticKeyboard.Checked = false;
				rbInScriptKeyBoard.Checked = true;
				rbEnglishKeyboard.Checked = false;
				niTypingUtitlty.ShowBalloonTip(3000, "Punjabi Keybaord Activated", "InScript Keyboard", ToolTipIcon.Info);
				Program.InScript_Keyboard_HookedKeysList();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void cmsNotifyIconMenu_Opening(object sender, CancelEventArgs e)
		{
		}

		private void lbtnAboutUs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Hands the address to Process.Start, which runs as a separate process while this form
			// stays open.
			System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo("http://www.typing-portal.example/staffmembers.aspx");
			System.Diagnostics.Process.Start(startInfo);
		}

		private void lbtnTeam_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// ShowDialog opens the box modally, so this form takes no input until the box closes.
			new AboutBox1().ShowDialog();
		}

		private void lbtnOnlineSpellChecker_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo("http://spell.typing-portal.example/unipadplus.aspx");
			System.Diagnostics.Process.Start(startInfo);
		}

		private void lbtnTeam_Click(object sender, EventArgs e)
		{
		}

		private void lbtnTeam_DoubleClick(object sender, EventArgs e)
		{
		}

		private void lbtnKeyboardMappings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			new frmKeyboardMappings().ShowDialog();
		}

		/// <summary>
		/// components is checked for null because only InitializeComponent assigns it. When
		/// disposing is false the method is running from a finalizer, and managed members are left
		/// alone.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The designer layout sets rbAseesKeyboard as checked, so the Asees layout shows as chosen
		/// before any click.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDORVORIOTyping));
			this.lbtnAboutUs = new LinkLabel();
			this.niTypingUtitlty = new NotifyIcon(this.components);
			this.cmsNotifyIconMenu = new ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new ToolStripMenuItem();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.tsmiPhonetic = new ToolStripMenuItem();
			this.tsmiRamington = new ToolStripMenuItem();
			this.tsmiInScriptKeyboard = new ToolStripMenuItem();
			this.tsmiEnglish = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.tsmiClose = new ToolStripMenuItem();
			this.rbEnglishKeyboard = new RadioButton();
			this.rbInScriptKeyBoard = new RadioButton();
			this.rbPhoneticKeyboard = new RadioButton();
			this.rbAseesKeyboard = new RadioButton();
			this.pnlback = new Panel();
			this.label1 = new Label();
			this.lbtnTeam = new LinkLabel();
			this.lbtnOnlineSpellChecker = new LinkLabel();
			this.pictureBox1 = new PictureBox();
			this.lbtnKeyboardMappings = new LinkLabel();
			this.cmsNotifyIconMenu.SuspendLayout();
			this.pnlback.SuspendLayout();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			this.SuspendLayout();
			// 
			// lbtnAboutUs
			// 
			this.lbtnAboutUs.AutoSize = true;
			this.lbtnAboutUs.BackColor = Color.White;
			this.lbtnAboutUs.Cursor = Cursors.Default;
			this.lbtnAboutUs.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lbtnAboutUs.Location = new Point(264, 81);
			this.lbtnAboutUs.Margin = new Padding(4, 0, 4, 0);
			this.lbtnAboutUs.Name = "lbtnAboutUs";
			this.lbtnAboutUs.Size = new Size(59, 13);
			this.lbtnAboutUs.TabIndex = 10;
			this.lbtnAboutUs.TabStop = true;
			this.lbtnAboutUs.Text = "About Us";
			this.lbtnAboutUs.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lbtnAboutUs_LinkClicked);
			// 
			// niTypingUtitlty
			// 
			this.niTypingUtitlty.BalloonTipIcon = ToolTipIcon.Info;
			this.niTypingUtitlty.BalloonTipText = "Contoso Institute: Punjabi Unicode Typing";
			this.niTypingUtitlty.BalloonTipTitle = "Contoso Institute: Punjabi Unicode Typing";
			this.niTypingUtitlty.ContextMenuStrip = this.cmsNotifyIconMenu;
			this.niTypingUtitlty.Icon = (Icon)resources.GetObject("niTypingUtitlty.Icon");
			this.niTypingUtitlty.Text = "Contoso Institute: Punjabi Typing Utitlity";
			this.niTypingUtitlty.Visible = true;
			this.niTypingUtitlty.MouseClick += new MouseEventHandler(this.niTypingUtitlty_Click);
			// 
			// cmsNotifyIconMenu
			// 
			this.cmsNotifyIconMenu.BackColor = SystemColors.ButtonHighlight;
			this.cmsNotifyIconMenu.BackgroundImageLayout = ImageLayout.Center;
			this.cmsNotifyIconMenu.Font = new Font("Segoe UI", 12F);
			this.cmsNotifyIconMenu.ImageScalingSize = new Size(100, 100);
			this.cmsNotifyIconMenu.Items.AddRange(new ToolStripItem[] {
				this.toolStripMenuItem1,
				this.toolStripSeparator2,
				this.tsmiPhonetic,
				this.tsmiRamington,
				this.tsmiInScriptKeyboard,
				this.tsmiEnglish,
				this.toolStripSeparator1,
				this.tsmiClose});
			this.cmsNotifyIconMenu.Name = "cmsNotifyIconMenu";
			this.cmsNotifyIconMenu.RenderMode = ToolStripRenderMode.Professional;
			this.cmsNotifyIconMenu.ShowImageMargin = false;
			this.cmsNotifyIconMenu.Size = new Size(378, 172);
			this.cmsNotifyIconMenu.Text = "Contoso Institute: Punjabi Unicode Typing";
			this.cmsNotifyIconMenu.Opening += new CancelEventHandler(this.cmsNotifyIconMenu_Opening);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.BackColor = Color.FromArgb(255, 255, 192);
			this.toolStripMenuItem1.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new Size(377, 26);
			this.toolStripMenuItem1.Text = "Contoso Institute: Punjabi Unicode Typing";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size(374, 6);
			// 
			// tsmiPhonetic
			// 
			this.tsmiPhonetic.ForeColor = Color.FromArgb(192, 0, 0);
			this.tsmiPhonetic.Name = "tsmiPhonetic";
			this.tsmiPhonetic.ShortcutKeyDisplayString = "";
			this.tsmiPhonetic.Size = new Size(377, 26);
			this.tsmiPhonetic.Text = "ਫੋਨੈਟਿਕ (Phonetic Keyboard)";
			this.tsmiPhonetic.Click += new EventHandler(this.tsmiPhonetic_Click);
			// 
			// tsmiRamington
			// 
			this.tsmiRamington.ForeColor = Color.Green;
			this.tsmiRamington.Name = "tsmiRamington";
			this.tsmiRamington.ShortcutKeyDisplayString = "";
			this.tsmiRamington.Size = new Size(377, 26);
			this.tsmiRamington.Text = "ਰਮਿੰਗਟਨ (Asees Keyboard)";
			this.tsmiRamington.Click += new EventHandler(this.tsmiRamington_Click);
			// 
			// tsmiInScriptKeyboard
			// 
			this.tsmiInScriptKeyboard.Name = "tsmiInScriptKeyboard";
			this.tsmiInScriptKeyboard.ShortcutKeyDisplayString = "";
			this.tsmiInScriptKeyboard.Size = new Size(377, 26);
			this.tsmiInScriptKeyboard.Text = "ਇਨਸਕਰਿਪਟ (InScript Keyboard) ";
			this.tsmiInScriptKeyboard.Click += new EventHandler(this.tsmiInScriptKeyboard_Click);
			// 
			// tsmiEnglish
			// 
			this.tsmiEnglish.ForeColor = Color.FromArgb(192, 64, 0);
			this.tsmiEnglish.Name = "tsmiEnglish";
			this.tsmiEnglish.ShortcutKeyDisplayString = "Ctrl + F 12";
			this.tsmiEnglish.Size = new Size(377, 26);
			this.tsmiEnglish.Text = "English Keyboard";
			this.tsmiEnglish.Click += new EventHandler(this.tsmiEnglish_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(374, 6);
			// 
			// tsmiClose
			// 
			this.tsmiClose.Name = "tsmiClose";
			this.tsmiClose.Size = new Size(377, 26);
			this.tsmiClose.Text = "Close";
			this.tsmiClose.Click += new EventHandler(this.tsmiClose_Click);
			// 
			// rbEnglishKeyboard
			// 
			this.rbEnglishKeyboard.AutoSize = true;
			this.rbEnglishKeyboard.BackColor = SystemColors.ButtonHighlight;
			this.rbEnglishKeyboard.BackgroundImageLayout = ImageLayout.None;
			this.rbEnglishKeyboard.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbEnglishKeyboard.ForeColor = Color.FromArgb(192, 64, 0);
			this.rbEnglishKeyboard.Location = new Point(16, 104);
			this.rbEnglishKeyboard.Margin = new Padding(5, 6, 5, 6);
			this.rbEnglishKeyboard.Name = "rbEnglishKeyboard";
			this.rbEnglishKeyboard.Size = new Size(123, 20);
			this.rbEnglishKeyboard.TabIndex = 16;
			this.rbEnglishKeyboard.Text = "English Keyboard";
			this.rbEnglishKeyboard.UseCompatibleTextRendering = true;
			this.rbEnglishKeyboard.UseVisualStyleBackColor = false;
			this.rbEnglishKeyboard.Click += new EventHandler(this.rbEnglishKeyboard_Click);
			// 
			// rbInScriptKeyBoard
			// 
			this.rbInScriptKeyBoard.AutoSize = true;
			this.rbInScriptKeyBoard.BackColor = SystemColors.ButtonHighlight;
			this.rbInScriptKeyBoard.BackgroundImageLayout = ImageLayout.None;
			this.rbInScriptKeyBoard.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbInScriptKeyBoard.ForeColor = Color.Black;
			this.rbInScriptKeyBoard.Location = new Point(16, 85);
			this.rbInScriptKeyBoard.Margin = new Padding(5, 6, 5, 6);
			this.rbInScriptKeyBoard.Name = "rbInScriptKeyBoard";
			this.rbInScriptKeyBoard.Size = new Size(88, 20);
			this.rbInScriptKeyBoard.TabIndex = 15;
			this.rbInScriptKeyBoard.Text = "ਇਨਸਕਰਿਪਟ";
			this.rbInScriptKeyBoard.UseCompatibleTextRendering = true;
			this.rbInScriptKeyBoard.UseVisualStyleBackColor = false;
			this.rbInScriptKeyBoard.Click += new EventHandler(this.rbInScriptKeyBoard_Click);
			// 
			// rbPhoneticKeyboard
			// 
			this.rbPhoneticKeyboard.AutoSize = true;
			this.rbPhoneticKeyboard.BackColor = SystemColors.ButtonHighlight;
			this.rbPhoneticKeyboard.BackgroundImageLayout = ImageLayout.None;
			this.rbPhoneticKeyboard.FlatAppearance.BorderColor = SystemColors.ButtonHighlight;
			this.rbPhoneticKeyboard.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbPhoneticKeyboard.ForeColor = Color.FromArgb(192, 0, 0);
			this.rbPhoneticKeyboard.Location = new Point(16, 65);
			this.rbPhoneticKeyboard.Margin = new Padding(5, 6, 5, 6);
			this.rbPhoneticKeyboard.Name = "rbPhoneticKeyboard";
			this.rbPhoneticKeyboard.Size = new Size(137, 20);
			this.rbPhoneticKeyboard.TabIndex = 13;
			this.rbPhoneticKeyboard.Text = "ਫੋਨੈਟਿਕ (ਅਨਮੋਲ ਲਿਪੀ)";
			this.rbPhoneticKeyboard.UseCompatibleTextRendering = true;
			this.rbPhoneticKeyboard.UseVisualStyleBackColor = false;
			this.rbPhoneticKeyboard.Click += new EventHandler(this.rbPhoneticKeyboard_Click);
			// 
			// rbAseesKeyboard
			// 
			this.rbAseesKeyboard.AutoSize = true;
			this.rbAseesKeyboard.BackColor = SystemColors.ButtonHighlight;
			this.rbAseesKeyboard.BackgroundImageLayout = ImageLayout.None;
			this.rbAseesKeyboard.Checked = true;
			this.rbAseesKeyboard.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbAseesKeyboard.ForeColor = Color.Green;
			this.rbAseesKeyboard.Location = new Point(16, 45);
			this.rbAseesKeyboard.Margin = new Padding(5, 6, 5, 6);
			this.rbAseesKeyboard.Name = "rbAseesKeyboard";
			this.rbAseesKeyboard.Size = new Size(112, 20);
			this.rbAseesKeyboard.TabIndex = 14;
			this.rbAseesKeyboard.TabStop = true;
			this.rbAseesKeyboard.Text = "ਰਮਿੰਗਟਨ (ਅਸੀਸ)";
			this.rbAseesKeyboard.UseCompatibleTextRendering = true;
			this.rbAseesKeyboard.UseVisualStyleBackColor = false;
			this.rbAseesKeyboard.Click += new EventHandler(this.rbAseesKeyboard_Click);
			// 
			// pnlback
			// 
			this.pnlback.BackColor = Color.FromArgb(255, 255, 192);
			this.pnlback.Controls.Add(this.label1);
			this.pnlback.Location = new Point(-8, 130);
			this.pnlback.Name = "pnlback";
			this.pnlback.Size = new Size(336, 24);
			this.pnlback.TabIndex = 18;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label1.ForeColor = Color.Gray;
			this.label1.Location = new Point(7, 2);
			this.label1.Name = "label1";
			this.label1.Size = new Size(293, 13);
			this.label1.TabIndex = 19;
			this.label1.Text = "Ctrl + Alt + F12 Switch Between English && Punjabi ";
			// 
			// lbtnTeam
			// 
			this.lbtnTeam.AutoSize = true;
			this.lbtnTeam.BackColor = Color.White;
			this.lbtnTeam.Cursor = Cursors.Default;
			this.lbtnTeam.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lbtnTeam.Location = new Point(285, 97);
			this.lbtnTeam.Margin = new Padding(4, 0, 4, 0);
			this.lbtnTeam.Name = "lbtnTeam";
			this.lbtnTeam.Size = new Size(38, 13);
			this.lbtnTeam.TabIndex = 10;
			this.lbtnTeam.TabStop = true;
			this.lbtnTeam.Text = "Team";
			this.lbtnTeam.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lbtnTeam_LinkClicked);
			this.lbtnTeam.Click += new EventHandler(this.lbtnTeam_Click);
			this.lbtnTeam.DoubleClick += new EventHandler(this.lbtnTeam_DoubleClick);
			// 
			// lbtnOnlineSpellChecker
			// 
			this.lbtnOnlineSpellChecker.AutoSize = true;
			this.lbtnOnlineSpellChecker.BackColor = Color.White;
			this.lbtnOnlineSpellChecker.Cursor = Cursors.Default;
			this.lbtnOnlineSpellChecker.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lbtnOnlineSpellChecker.Location = new Point(197, 114);
			this.lbtnOnlineSpellChecker.Margin = new Padding(4, 0, 4, 0);
			this.lbtnOnlineSpellChecker.Name = "lbtnOnlineSpellChecker";
			this.lbtnOnlineSpellChecker.Size = new Size(126, 13);
			this.lbtnOnlineSpellChecker.TabIndex = 10;
			this.lbtnOnlineSpellChecker.TabStop = true;
			this.lbtnOnlineSpellChecker.Text = "Online Spell Checker";
			this.lbtnOnlineSpellChecker.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lbtnOnlineSpellChecker_LinkClicked);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = UniType.Properties.Resources.upper_layer;
			this.pictureBox1.Location = new Point(-2, 1);
			this.pictureBox1.Margin = new Padding(4);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(325, 40);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 9;
			this.pictureBox1.TabStop = false;
			// 
			// lbtnKeyboardMappings
			// 
			this.lbtnKeyboardMappings.AutoSize = true;
			this.lbtnKeyboardMappings.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lbtnKeyboardMappings.Location = new Point(191, 57);
			this.lbtnKeyboardMappings.Name = "lbtnKeyboardMappings";
			this.lbtnKeyboardMappings.Size = new Size(134, 15);
			this.lbtnKeyboardMappings.TabIndex = 19;
			this.lbtnKeyboardMappings.TabStop = true;
			this.lbtnKeyboardMappings.Text = "Keyboard Mappings";
			this.lbtnKeyboardMappings.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lbtnKeyboardMappings_LinkClicked);
			// 
			// frmDORVORIOTyping
			// 
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.BackColor = SystemColors.ButtonHighlight;
			this.ClientSize = new Size(323, 147);
			this.Controls.Add(this.lbtnKeyboardMappings);
			this.Controls.Add(this.rbEnglishKeyboard);
			this.Controls.Add(this.rbInScriptKeyBoard);
			this.Controls.Add(this.rbAseesKeyboard);
			this.Controls.Add(this.rbPhoneticKeyboard);
			this.Controls.Add(this.lbtnOnlineSpellChecker);
			this.Controls.Add(this.lbtnTeam);
			this.Controls.Add(this.lbtnAboutUs);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.pnlback);
			this.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.Margin = new Padding(4);
			this.MaximizeBox = false;
			this.Name = "frmDORVORIOTyping";
			this.Text = "Contoso Institute: UniType";
			this.TopMost = true;
			this.Load += new EventHandler(this.frmDORVORIOTyping_Load);
			this.Resize += new EventHandler(this.frmDORVORIOTyping_Resize);
			this.cmsNotifyIconMenu.ResumeLayout(false);
			this.pnlback.ResumeLayout(false);
			this.pnlback.PerformLayout();
			((ISupportInitialize)this.pictureBox1).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
