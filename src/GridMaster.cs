using System;
using System.Windows.Forms;

namespace brareLor
{
	/// <summary>
	/// All directories of a profile in a grid, one row per directory in the order given.
	/// </summary>
	public partial class GridMaster : Form
	{
		public GridMaster()
		{
			InitializeComponent();
		}

		public string Profilename { get; set; }

		/// <summary>
		/// Directories and Directorynames are '|'-separated and each starts with '|', so both
		/// split into an empty first element and stay aligned by position after it.
		/// </summary>
		public string Directories { get; set; }

		public string Directorynames { get; set; }

		void GridMasterLoad(object sender, EventArgs e)
		{
			Text = Profilename;

			string[] directories = Directories.Split('|');
			string[] directorynames = Directorynames.Split('|');
			for (int i = 1; i < directories.Length; i++)
			{
				dataGridViewDirectories.Rows.Add(directorynames[i], directories[i]);
			}
		}
	}
}
