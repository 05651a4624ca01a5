using System.Reflection;
using System.Windows.Forms;

namespace brareLor
{
	/// <summary>
	/// The About dialog: the program's title and the version of the running assembly.
	/// </summary>
	public partial class InfoDialog : Form
	{
		public InfoDialog()
		{
			InitializeComponent();

			// read as UpdateApi reads it
			labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
		}
	}
}
