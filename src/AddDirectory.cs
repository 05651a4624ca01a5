using System.Windows.Forms;

namespace brareLor
{
	/// <summary>
	/// Shows a directory with its display name and command script. MainForm uses it to add a
	/// dropped directory and to edit an entry; OK and Cancel close it with their DialogResult.
	/// </summary>
	public partial class AddDirectory : Form
	{
		public AddDirectory()
		{
			InitializeComponent();
		}

		public string NewDirectory
		{
			get { return textBoxDirectory.Text; }
			set { textBoxDirectory.Text = value; }
		}

		public string Displayname
		{
			get { return textBoxDisplayname.Text; }
			set { textBoxDisplayname.Text = value; }
		}

		public string Commandscript
		{
			get { return textBoxCommandscript.Text; }
			set { textBoxCommandscript.Text = value; }
		}
	}
}
