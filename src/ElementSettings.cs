using System;
using System.Windows.Forms;
using brareLor.Properties;

namespace brareLor
{
	/// <summary>
	/// Edits the Opt* settings that choose the controls of each row, the global buttons and the
	/// shell. OK stores and saves them; Cancel leaves them as they were.
	/// </summary>
	public partial class ElementSettings : Form
	{
		public ElementSettings()
		{
			InitializeComponent();

			checkBoxOpenDirectory.Checked = Settings.Default.OptOpenDirectory;
			checkBoxEmptyFolder.Checked = Settings.Default.OptEmptyFolder;
			checkBoxRemoveFromList.Checked = Settings.Default.OptRemoveFromList;
			checkBoxRenameEntry.Checked = Settings.Default.OptRenameEntry;
			checkBoxOpenCommandline.Checked = Settings.Default.OptOpenCommandline;
			checkBoxRunScript.Checked = Settings.Default.OptRunScript;
			checkBoxGlobOpenDirectory.Checked = Settings.Default.OptGlobOpenDirectory;
			checkBoxGlobEmptyFolder.Checked = Settings.Default.OptGlobEmptyFolder;
			// MainForm starts PowerShell only when OptOpenPSC is on and OptOpenCMD is off.
			radioButtonOpenPSC.Checked = Settings.Default.OptOpenPSC && !Settings.Default.OptOpenCMD;
			radioButtonOpenCMD.Checked = !radioButtonOpenPSC.Checked;
		}

		void ButtonOKClick(object sender, EventArgs e)
		{
			Settings.Default.OptOpenDirectory = checkBoxOpenDirectory.Checked;
			Settings.Default.OptEmptyFolder = checkBoxEmptyFolder.Checked;
			Settings.Default.OptRemoveFromList = checkBoxRemoveFromList.Checked;
			Settings.Default.OptRenameEntry = checkBoxRenameEntry.Checked;
			Settings.Default.OptOpenCommandline = checkBoxOpenCommandline.Checked;
			Settings.Default.OptRunScript = checkBoxRunScript.Checked;
			Settings.Default.OptGlobOpenDirectory = checkBoxGlobOpenDirectory.Checked;
			Settings.Default.OptGlobEmptyFolder = checkBoxGlobEmptyFolder.Checked;
			Settings.Default.OptOpenCMD = radioButtonOpenCMD.Checked;
			Settings.Default.OptOpenPSC = radioButtonOpenPSC.Checked;
			Settings.Default.Save();
		}
	}
}
