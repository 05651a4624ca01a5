using System;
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
		MainForm main = Ui.Start(new string[0]);

		Assert.Equal(Ui.Xml, Settings.Default.ProfileFile);
		Assert.Empty(Ui.Rows());
		Assert.Equal(new[] { "Profile not available|The profile '" + Environment.GetCommandLineArgs()[1] + "' is not defined." }, Ui.Seen);
		Assert.True(Ui.Get<Panel>(main, "panelDirectories").AutoScroll);
		ToolStripItem status = Ui.Get<StatusStrip>(main, "statusStrip1").Items["toolStripStatusLabelUpdate"];
		Assert.True(Ui.Wait(() => status.Text == Resources.Update_VersionNotAvailable));
		main.Close();
	}

	[Fact]
	public void StartWithAProfileLaysOutItsRows()
	{
		Ui.NewRoot("a", "b");
		Ui.Write(new object[] { "work", "b", Ui.Dir("b"), true, true, "" }, new object[] { "work", "a", Ui.Dir("a"), true, true, "" }, new object[] { "other", "c", Ui.Root, true, true, "" });
		ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "brareLor.exe") + "\" work") { UseShellExecute = false, RedirectStandardOutput = true };
		start.EnvironmentVariables["HOME"] = start.EnvironmentVariables["XDG_CONFIG_HOME"] = Ui.Root;

		using (Process program = Process.Start(start))
		{
			string[] lines = new string[3];
			for (int i = 0; i < lines.Length; i++) lines[i] = program.StandardOutput.ReadLine();
			program.Kill();

			Assert.Equal(new[] { "jump list category: work", "  " + Ui.Dir("a") + " (a)", "  " + Ui.Dir("b") + " (b)" }, lines);
		}
	}
}
