using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace UniType
{
	/// <summary>
	/// The Team link's About box: the product's name, version, copyright, company and description,
	/// read from the assembly's attributes.
	/// </summary>
	public class AboutBox1 : Form
	{
		private Label labelProductName;

		private Label labelVersion;

		private Label labelCopyright;

		private Label labelCompanyName;

		private TextBox textBoxDescription;

		private Button okButton;

		public AboutBox1()
		{
			InitializeComponent();
			Assembly assembly = Assembly.GetExecutingAssembly();
			string product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
			this.Text = String.Format("About {0}", product);
			this.labelProductName.Text = product;
			this.labelVersion.Text = String.Format("Version {0}", assembly.GetName().Version);
			this.labelCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
			this.labelCompanyName.Text = ((AssemblyCompanyAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCompanyAttribute))).Company;
			this.textBoxDescription.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute))).Description;
		}

		private void InitializeComponent()
		{
			this.labelProductName = new Label();
			this.labelVersion = new Label();
			this.labelCopyright = new Label();
			this.labelCompanyName = new Label();
			this.textBoxDescription = new TextBox();
			this.okButton = new Button();
			this.SuspendLayout();
			// 
			// labelProductName
			// 
			this.labelProductName.Location = new Point(12, 9);
			this.labelProductName.Name = "labelProductName";
			this.labelProductName.Size = new Size(320, 20);
			this.labelProductName.TabIndex = 0;
			// 
			// labelVersion
			// 
			this.labelVersion.Location = new Point(12, 32);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new Size(320, 20);
			this.labelVersion.TabIndex = 1;
			// 
			// labelCopyright
			// 
			this.labelCopyright.Location = new Point(12, 55);
			this.labelCopyright.Name = "labelCopyright";
			this.labelCopyright.Size = new Size(320, 20);
			this.labelCopyright.TabIndex = 2;
			// 
			// labelCompanyName
			// 
			this.labelCompanyName.Location = new Point(12, 78);
			this.labelCompanyName.Name = "labelCompanyName";
			this.labelCompanyName.Size = new Size(320, 20);
			this.labelCompanyName.TabIndex = 3;
			// 
			// textBoxDescription
			// 
			this.textBoxDescription.Location = new Point(12, 104);
			this.textBoxDescription.Multiline = true;
			this.textBoxDescription.Name = "textBoxDescription";
			this.textBoxDescription.ReadOnly = true;
			this.textBoxDescription.ScrollBars = ScrollBars.Both;
			this.textBoxDescription.Size = new Size(320, 80);
			this.textBoxDescription.TabIndex = 4;
			this.textBoxDescription.TabStop = false;
			// 
			// okButton
			// 
			this.okButton.DialogResult = DialogResult.Cancel;
			this.okButton.Location = new Point(257, 194);
			this.okButton.Name = "okButton";
			this.okButton.Size = new Size(75, 23);
			this.okButton.TabIndex = 5;
			this.okButton.Text = "&OK";
			// 
			// AboutBox1
			// 
			this.AcceptButton = this.okButton;
			this.CancelButton = this.okButton;
			this.ClientSize = new Size(344, 229);
			this.Controls.Add(this.labelProductName);
			this.Controls.Add(this.labelVersion);
			this.Controls.Add(this.labelCopyright);
			this.Controls.Add(this.labelCompanyName);
			this.Controls.Add(this.textBoxDescription);
			this.Controls.Add(this.okButton);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutBox1";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
