using System;
using System.Drawing;
using System.Windows.Forms;

namespace UniType
{
	/// <summary>
	/// The Keyboard Mappings link's dialog: a tab for each Punjabi layout, listing each key of
	/// Program's layout tables (with Shift where it takes it) and the Gurmukhi text that it types.
	/// It opens on the tab of the layout picked now, or on the first tab while English is picked.
	/// </summary>
	public class frmKeyboardMappings : Form
	{
		private static readonly string[] LayoutCodes = { "PHN", "ASE", "INS" };

		private TabControl tcLayouts;

		private TabPage tpPhonetic;

		private TabPage tpRemington;

		private TabPage tpInScript;

		public frmKeyboardMappings()
		{
			InitializeComponent();
			for (int page = 0; page < LayoutCodes.Length; page++)
			{
				ListView list = new ListView();
				list.Dock = DockStyle.Fill;
				list.Font = new Font("Microsoft Sans Serif", 12F);
				list.View = View.Details;
				list.Columns.Add("Key", 120);
				list.Columns.Add("Gurmukhi", 120);
				foreach (bool shift in new bool[] { false, true })
				{
					foreach (char key in Program.UnshiftedKeys)
					{
						string text = Program.KeyText(LayoutCodes[page], Program.KeyOf(key), shift);
						if (text != null)
						{
							string name = key.ToString().ToUpperInvariant();
							list.Items.Add(new ListViewItem(new string[] { shift ? "Shift + " + name : name, text }));
						}
					}
				}
				this.tcLayouts.TabPages[page].Controls.Add(list);
			}
			this.tcLayouts.SelectedIndex = Program.IsEnglishKeyboard ? 0 : Math.Max(0, Array.IndexOf(LayoutCodes, Program.KeyBoardType));
		}

		private void InitializeComponent()
		{
			this.tcLayouts = new TabControl();
			this.tpPhonetic = new TabPage();
			this.tpRemington = new TabPage();
			this.tpInScript = new TabPage();
			this.tcLayouts.SuspendLayout();
			this.SuspendLayout();
			// 
			// tcLayouts
			// 
			this.tcLayouts.Controls.Add(this.tpPhonetic);
			this.tcLayouts.Controls.Add(this.tpRemington);
			this.tcLayouts.Controls.Add(this.tpInScript);
			this.tcLayouts.Dock = DockStyle.Fill;
			this.tcLayouts.Name = "tcLayouts";
			this.tcLayouts.TabIndex = 0;
			// 
			// tpPhonetic
			// 
			this.tpPhonetic.Name = "tpPhonetic";
			this.tpPhonetic.Text = "Phonetic";
			// 
			// tpRemington
			// 
			this.tpRemington.Name = "tpRemington";
			this.tpRemington.Text = "Remington";
			// 
			// tpInScript
			// 
			this.tpInScript.Name = "tpInScript";
			this.tpInScript.Text = "InScript";
			// 
			// frmKeyboardMappings
			// 
			this.ClientSize = new Size(300, 420);
			this.Controls.Add(this.tcLayouts);
			this.Name = "frmKeyboardMappings";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Keyboard Mappings";
			this.tcLayouts.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
