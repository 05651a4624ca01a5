/*
 * Starts the main window on a fresh temporary root and checks what happens at start and at close:
 * the profile file is created, an update check runs, damaged rows are repaired, a profile's rows
 * are listed, and closing saves the settings. The listing test runs the program as its own mono
 * process, with HOME and XDG_CONFIG_HOME pointing at the root, and reads its standard output.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using brareLor;
using brareLor.Properties;
using Xunit;

public class StartTests
{
	[Fact]
	public void FirstStartCreatesTheProfileFileAndChecksForUpdates()
	{
		Ui.NewRoot();
		MainForm main = Ui.Start();

		Assert.Equal(Ui.Xml, Settings.Default.ProfileFile);
		Assert.Empty(Ui.Rows());
		// The test host's first command-line argument reaches the program as a profile name, and
		// since no such profile is defined the start reports it.
		Assert.Equal(new[] { "Profile not available|The profile '" + Environment.GetCommandLineArgs()[1] + "' is not defined." }, Ui.Seen);
		Assert.True(Ui.Get<Panel>(main, "panelDirectories").AutoScroll);
		ToolStripItem status = Ui.Get<StatusStrip>(main, "statusStrip1").Items["toolStripStatusLabelUpdate"];
		// Ui.Start empties the update URLs, so the check ends with Update_VersionNotAvailable.
		Assert.True(Ui.Wait(() => status.Text == Resources.Update_VersionNotAvailable));
		main.Close();
	}

	[Fact]
	public void StartWithAProfileLaysOutItsRows()
	{
		Ui.NewRoot("a", "b");
		// Profile work is written with b before a, yet the expected output lists a first.
		Ui.Write(new object[] { "work", "b", Ui.Dir("b"), true, true, "" }, new object[] { "work", "a", Ui.Dir("a"), true, true, "" }, new object[] { "other", "c", Ui.Root, true, true, "" });
		ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + typeof(MainForm).Assembly.Location + "\" work") { UseShellExecute = false, RedirectStandardOutput = true };
		start.EnvironmentVariables["HOME"] = start.EnvironmentVariables["XDG_CONFIG_HOME"] = Ui.Root;

		using (Process program = Process.Start(start))
		{
			string[] lines = new string[3];
			// Only the first three lines are read, and then the process is killed, because its
			// window stays open.
			for (int i = 0; i < lines.Length; i++) lines[i] = program.StandardOutput.ReadLine();
			program.Kill();

			Assert.Equal(new[] { "jump list category: work", "  " + Ui.Dir("a") + " (a)", "  " + Ui.Dir("b") + " (b)" }, lines);
		}
	}

	[Fact]
	public void StartRepairsMissingFlagsAndEmptyNames()
	{
		Ui.NewRoot();
		Ui.Start(new object[] { "p", "", "/x", null, null, "" }, new object[] { "p", "y", "/y", false, false, "" });

		DataRow[] rows = Ui.Rows();
		// The empty name is replaced by the directory and the null flags become true, while the
		// second row keeps its false flags.
		Assert.Equal(new object[] { "p", "/x", "/x", true, true }, rows[0].ItemArray.Take(5));
		Assert.Equal(new object[] { "p", "y", "/y", false, false }, rows[1].ItemArray.Take(5));
	}

	[Fact]
	public void CloseSavesTheSettings()
	{
		Ui.NewRoot();
		MainForm main = Ui.Start();
		Ui.Get<CheckBox>(main, "checkBoxAsk").Checked = false;
		Ui.Get<CheckBox>(main, "checkBoxDeactivateButtons").Checked = false;

		Ui.Click(Ui.Get<ToolStrip>(main, "toolStrip1"), "toolStripButtonClose");
		// Reload reads the saved values back from disk, so the asserts check what close wrote
		// rather than what is in memory.
		Settings.Default.Reload();

		Assert.True(main.IsDisposed);
		Assert.False(Settings.Default.Ask || Settings.Default.Deactivate);
		Assert.Equal(Ui.Xml, Settings.Default.ProfileFile);
	}
}
