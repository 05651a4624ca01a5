/*
 * Checks the main window's grid view, options dialog, deactivate switch, update check, About box
 * and web links, with each test starting on a fresh root through Ui.Start or Ui.Loaded. The update
 * test serves two paths from a local HttpListener running on a background thread. It points
 * Update_Url and Update_Url2 at that listener after the start, then changes the served text
 * between clicks to steer the comparison.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using brareLor;
using brareLor.Properties;
using Xunit;

public class WindowTests
{
	static ToolStrip Tools(MainForm main)
	{
		return Ui.Get<ToolStrip>(main, "toolStrip1");
	}

	[Fact]
	public void GridShowsTheProfilesDirectoriesInFileOrder()
	{
		Ui.NewRoot();
		// Of the three rows, two belong to p; the grid must show only those, in file order, z
		// before y.
		MainForm main = Ui.Start(new object[] { "p", "z", "/z", true, true, "" }, new object[] { "q", "x", "/x", true, true, "" }, new object[] { "p", "y", "/y", true, true, "" });
		Ui.Get<ComboBox>(main, "comboBoxProfile").Text = "p";

		Ui.Click(main, "buttonGridAll");

		GridMaster grid = Application.OpenForms.OfType<GridMaster>().Single();
		Assert.Equal("p", grid.Text);
		Assert.Equal(new[] { "z /z", "y /y" }, Ui.Get<DataGridView>(grid, null).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value));
		grid.Close();
	}

	[Fact]
	public void OptionsSwitchRowControlsOffOnlyAfterOK()
	{
		MainForm main = Ui.Loaded();

		// Cancel discards the unticked box, so the run button keeps its width of 24.
		Ui.Click(Tools(main), "toolStripButton1", form => { Ui.Get<CheckBox>(form, "checkBoxRunScript").Checked = false; Ui.Cancel(form); });
		Assert.Equal(24, Ui.Get<Button>(main, "button_exec_1").Width);
		Ui.Click(Tools(main), "toolStripButton1", form => { Ui.Get<CheckBox>(form, "checkBoxRunScript").Checked = false; Ui.Get<RadioButton>(form, "radioButtonOpenPSC").Checked = true; Ui.OK(form); });

		Assert.Equal(new[] { 0, 0 }, new[] { "button_exec_1", "button_exec_2" }.Select(n => Ui.Get<Button>(main, n).Width));
		// With the run buttons at zero width, the remove checkbox moves left by their 24 pixels,
		// from 164 to 140.
		Assert.Equal(164 - 24, Ui.Get<CheckBox>(main, "checkbox_remove_1").Left);
		Assert.True(Settings.Default.OptOpenPSC && !Settings.Default.OptOpenCMD && !Settings.Default.OptRunScript);
	}

	[Fact]
	public void DeactivateAndTheOptionBothSwitchDeleteAllOff()
	{
		MainForm main = Ui.Loaded();
		CheckBox deactivate = Ui.Get<CheckBox>(main, "checkBoxDeactivateButtons");
		// The delete-all button, the first row's delete button and the second row's remove button.
		Button[] dangerous = new[] { "buttonDeleteAllContent", "button_delete_1", "button_remove_2" }.Select(n => Ui.Get<Button>(main, n)).ToArray();
		Assert.All(dangerous, b => Assert.True(b.Enabled));

		deactivate.Checked = true;
		Assert.All(dangerous, b => Assert.False(b.Enabled));
		Assert.True(Settings.Default.Deactivate);

		deactivate.Checked = false;
		// With deactivate off again, clearing checkBoxGlobEmptyFolder disables only the delete-all
		// button, and the row buttons stay enabled.
		Ui.Click(Tools(main), "toolStripButton1", form => { Ui.Get<CheckBox>(form, "checkBoxGlobEmptyFolder").Checked = false; Ui.OK(form); });
		Assert.False(dangerous[0].Enabled);
		Assert.True(dangerous[1].Enabled);
	}

	[Fact]
	public void UpdateComparesThePublishedVersionWithTheAssemblys()
	{
		Dictionary<string, string> site = new Dictionary<string, string>();
		// Binding to port 0 lets the system pick a free port; the listener is stopped again so
		// HttpListener can use that port.
		TcpListener free = new TcpListener(IPAddress.Loopback, 0);
		free.Start();
		string prefix = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
		free.Stop();
		HttpListener listener = new HttpListener();
		listener.Prefixes.Add(prefix);
		listener.Start();
		// Replies to each request with the text stored in site for its path, or with an empty body
		// for an unknown path; as a background thread it ends with the test process.
		new Thread(() =>
		{
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				string text;
				site.TryGetValue(context.Request.Url.AbsolutePath, out text);
				byte[] body = Encoding.UTF8.GetBytes(text ?? "");
				context.Response.OutputStream.Write(body, 0, body.Length);
				context.Response.Close();
			}
		}) { IsBackground = true }.Start();
		Ui.NewRoot();
		MainForm main = Ui.Start();
		// The URLs are set only after Ui.Start, which clears both, so the update check at startup
		// never reaches this server.
		Settings.Default["Update_Url"] = prefix + "page";
		Settings.Default["Update_Url2"] = prefix + "version";
		const string marker = "<p><span><strong>Current version:</strong> ";

		// The page has no marker, so the shown version comes from the second URL, without its
		// leading space; No leaves the website unopened.
		site["/page"] = "no marker";
		site["/version"] = " 9.1.0.0\n";
		Ui.Click(Tools(main), "toolStripButtonUpdate", Ui.No);
		Assert.Contains("New version: 9.1.0.0\n", Ui.Seen.Single());

		// With the marker present, the version is the text after it up to the next tag; Yes opens
		// the page through rundll32.
		site["/page"] = marker + "9.0.0.0</span></p>";
		Ui.Click(Tools(main), "toolStripButtonUpdate", Ui.Yes);
		Assert.Equal("Update check|A new version is available.\nYour version: 1.0.0.0\nNew version: 9.0.0.0\nWould you like to open the website?", Ui.Seen.Single());
		Assert.StartsWith("rundll32 url.dll,FileProtocolHandler " + prefix + "page [in ", Ui.Printed(1).Single());
		site["/version"] = "0.1.0.0";
		foreach (string published in new[] { "0.9.9.9", "9.0" })
		{
			site["/page"] = marker + published + "</span>";
			Ui.Click(Tools(main), "toolStripButtonUpdate", Ui.OK);
			Assert.Equal("Update check|" + Resources.Update_VersionNotAvailable, Ui.Seen.Single());
			Assert.False(Settings.Default.Update_Available);
		}
		listener.Stop();
	}

	[Fact]
	public void AboutShowsTheAssemblyVersion()
	{
		Ui.NewRoot();
		MainForm main = Ui.Start();
		string version = null;

		// The version label is read while the About box is still open, before OK closes it.
		Ui.Click(Tools(main), "toolStripButtonAbout", form => { version = Ui.Get<Label>(form, "labelVersion").Text; Ui.OK(form); });

		Assert.Equal("Version 1.0.0.0", version);
	}

	[Fact]
	public void WebLinksOpenThroughRundll32()
	{
		Ui.NewRoot();
		MainForm main = Ui.Start();
		ToolStripItemCollection status = Ui.Get<StatusStrip>(main, "statusStrip1").Items;

		// Each of the three links and the documentation button logs one rundll32 line with an
		// https address; Printed(4) waits until all four are there.
		foreach (string name in new[] { "toolStripStatusLabelHomepage", "toolStripStatusLabelSupport", "toolStripStatusLabelDonate" })
		{
			status[name].PerformClick();
		}
		Tools(main).Items["toolStripButtonDocumentation"].PerformClick();

		Assert.Equal(4, Ui.Printed(4).Count(l => l.StartsWith("rundll32 url.dll,FileProtocolHandler https://")));
	}
}
