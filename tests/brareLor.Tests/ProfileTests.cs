using System.IO;
using System.Linq;
using System.Windows.Forms;
using brareLor;
using brareLor.Properties;
using Xunit;

public class ProfileTests
{
	/// <summary>
	/// Every call makes a fresh root holding only folder "a" and a profile "p" that already lists
	/// it, so "p" with "a" is a duplicate and any other profile is empty.
	/// </summary>
	static MainForm Typed(string profile, string folder, string name = "")
	{
		Ui.NewRoot("a");
		MainForm main = Ui.Start(new object[] { "p", "a", Ui.Dir("a"), true, true, "" });
		Ui.Get<ComboBox>(main, "comboBoxProfile").Text = profile;
		Ui.Get<TextBox>(main, "textBoxNewDirectory").Text = Ui.Dir(folder);
		Ui.Get<TextBox>(main, "textBoxName").Text = name;
		return main;
	}

	[Fact]
	public void AddWritesTheDirectoryIntoTheProfile()
	{
		MainForm main = Typed("q", "a", "A");

		// The OK answers the message box that reports the result.
		Ui.Click(main, "buttonAddDir", Ui.OK);

		Assert.Equal("Adding directory|The directory\n" + Ui.Dir("a") + "\nwas added successfully.", Ui.Seen.Single());
		// The new row gets both marks set, and the directory box is cleared afterwards.
		Assert.Equal(new object[] { "q", "A", Ui.Dir("a"), true, true }, Ui.Rows("profile='q'").Single().ItemArray.Take(5));
		Assert.Equal("", Ui.Get<TextBox>(main, "textBoxNewDirectory").Text);
	}

	[Fact]
	public void AddRefusesNoProfileAMissingDirectoryAndADuplicate()
	{
		// Three refusals in order: an empty profile name, a folder that does not exist under the
		// root, and a directory already in "p". Only the first row stays in the table.
		MainForm main = Typed("", "a");
		Ui.Click(main, "buttonAddDir", Ui.OK);
		Assert.Equal("Error|" + Resources.You_do_not_have_selected_any_profile_, Ui.Seen.Single());

		main = Typed("p", "missing");
		Ui.Click(main, "buttonAddDir", Ui.OK);
		Assert.Equal("Error|" + Resources.The_directory_you_have_entered_is_not_available_, Ui.Seen.Single());

		main = Typed("p", "a");
		Ui.Click(main, "buttonAddDir", Ui.OK);
		Assert.Equal("Adding directory|The directory\n" + Ui.Dir("a") + "\nis already added to this profile.", Ui.Seen.Single());
		Assert.Single(Ui.Rows());
	}

	[Fact]
	public void NamesWithQuotesAreAddedFoundAndLoaded()
	{
		// Apostrophes are the quote character of the row filters used here, so a profile and name
		// holding them must still be stored, found as a duplicate on the second add, and shown on
		// Load.
		MainForm main = Typed("it's", "a", "a'1");
		Ui.Click(main, "buttonAddDir", Ui.OK);
		Ui.Get<TextBox>(main, "textBoxNewDirectory").Text = Ui.Dir("a");
		Ui.Click(main, "buttonAddDir", Ui.OK);
		Assert.Contains("is already added", Ui.Seen.Single());

		Ui.Click(main, "buttonLoad");

		Assert.Equal("a'1", Ui.Get<Label>(main, "label_name_1").Text);
	}

	[Fact]
	public void LoadLaysOutARowPerDirectorySortedByPath()
	{
		MainForm main = Ui.Loaded();
		Panel panel = Ui.Get<Panel>(main, "panelDirectories");

		string[] prefixes = { "button_open_", "button_delete_", "button_remove_", "button_name_", "button_command_", "button_exec_", "checkbox_remove_", "checkbox_open_", "label_name_" };
		// Two rows of nine controls each, plus the single drop-target label: 9 * 2 + 1 = 19.
		Assert.Equal(prefixes.Length * 2 + 1, panel.Controls.Count);
		// The six buttons of row 2 sit 23 or 24 pixels apart (23 to 140), then the two checkboxes
		// and the name label step by 18 (164, 182, 200).
		Assert.Equal(new[] { 23, 46, 69, 92, 116, 140, 164, 182, 200 }, prefixes.Select(p => Ui.Get<Control>(panel, p + "2").Left));
		Assert.Equal(new[] { "a", "b" }, new[] { "label_name_1", "label_name_2" }.Select(n => Ui.Get<Label>(panel, n).Text));
		Assert.Equal(new[] { true, false, false, true }, new[] { "checkbox_open_1", "checkbox_remove_1", "checkbox_open_2", "checkbox_remove_2" }.Select(n => Ui.Get<CheckBox>(panel, n).Checked));
		Assert.Equal(46 * 2, Ui.Get<Label>(panel, "label_droptarget").Top);
		Assert.Equal(new object[] { "p" }, Ui.Get<ComboBox>(main, "comboBoxProfile").Items.Cast<object>());
	}

	[Fact]
	public void AMissingDirectoryIsDroppedOrKeptOrStopsTheLayout()
	{
		Ui.NewRoot("b");
		MainForm main = Ui.Start(new object[] { "p", "a", Ui.Dir("a"), true, true, "" }, new object[] { "p", "b", Ui.Dir("b"), true, true, "" }, new object[] { "p", "c", Ui.Dir("c"), true, true, "" });
		Ui.Get<ComboBox>(main, "comboBoxProfile").Text = "p";
		Panel panel = Ui.Get<Panel>(main, "panelDirectories");

		// Only "b" exists, so "a" and "c" each raise a question. Yes drops "a" from the table,
		// while No keeps "c" and still lays it out. The labels keep their position numbers 2 and
		// 3.
		Ui.Click(main, "buttonLoad", Ui.Yes, Ui.No);
		Assert.Equal(2, Ui.Seen.Count);
		Assert.Equal(new[] { Ui.Dir("b"), Ui.Dir("c") }, Ui.Rows().Select(r => r["directory"]));
		Assert.Equal(new[] { "b", "c" }, new[] { "label_name_2", "label_name_3" }.Select(n => Ui.Get<Label>(panel, n).Text));

		// Now "b" is row 1 and "c" is missing. Cancel stops the layout after row 1 and adds no
		// drop target, yet both rows stay in the table.
		Ui.Click(main, "buttonLoad", Ui.Cancel);
		Assert.NotNull(Ui.Get<Label>(panel, "label_name_1"));
		Assert.Null(Ui.Get<Label>(panel, "label_name_2"));
		Assert.Null(Ui.Get<Label>(panel, "label_droptarget"));
		Assert.Equal(2, Ui.Rows().Length);
	}

	[Fact]
	public void MarksAreSavedBySaveAll()
	{
		MainForm main = Ui.Loaded(true);
		Panel panel = Ui.Get<Panel>(main, "panelDirectories");
		ToolStripItem saving = Ui.Get<StatusStrip>(main, "statusStrip1").Items["toolStripStatusLabelSaving"];

		// The checkboxes change marks only in memory. The table keeps the old values until
		// buttonSaveAll writes them and clears the status label.
		Ui.Run(() => Ui.Get<CheckBox>(panel, "checkbox_open_1").CheckState = CheckState.Unchecked, Ui.No);
		Ui.Run(() => Ui.Get<CheckBox>(panel, "checkbox_remove_1").CheckState = CheckState.Checked, Ui.Yes);
		Assert.Equal("unsaved changes", saving.Text);
		Ui.Click(main, "buttonSaveAll");

		Assert.Equal(new object[] { false, true }, Ui.Rows("name='a'").Single().ItemArray.Skip(3).Take(2));
		Assert.Equal("", saving.Text);
	}

	[Fact]
	public void OpenAllStartsExplorerForTheDirectoriesSavedForOpening()
	{
		MainForm main = Ui.Loaded();

		Ui.Click(main, "buttonOpenAll");

		// Only "a" has its open mark, so a single explorer start is printed. The text from " [in "
		// on is cut off.
		Assert.Equal(new[] { "explorer " + Ui.Dir("a") }, Ui.Printed(2).Select(l => l.Substring(0, l.IndexOf(" [in "))));
	}

	[Fact]
	public void DeleteAllEmptiesTheDirectoriesSavedForDeletion()
	{
		MainForm main = Ui.Loaded();
		// Only "b" is marked for removal, so its file goes and "a"'s file stays.
		File.WriteAllText(Ui.Dir("a/keep"), "");
		File.WriteAllText(Ui.Dir("b/gone"), "");

		Ui.Click(main, "buttonDeleteAllContent");

		Assert.True(File.Exists(Ui.Dir("a/keep")));
		Assert.False(File.Exists(Ui.Dir("b/gone")));

		// a saved directory that is gone gets an error, and the later ones are still emptied
		Ui.Write(new object[] { "p", "x", Ui.Dir("x"), true, true, "" }, new object[] { "p", "b", Ui.Dir("b"), true, true, "" });
		File.WriteAllText(Ui.Dir("b/gone"), "");
		Ui.Click(main, "buttonDeleteAllContent", Ui.OK);
		Assert.StartsWith(Resources.Error_during_deletion + "|", Ui.Seen.Single());
		Assert.False(File.Exists(Ui.Dir("b/gone")));
	}

	[Fact]
	public void DeleteRemovesEveryRowOfTheProfileAfterYes()
	{
		Ui.NewRoot();
		// The directories do not exist; Delete removes only the rows and the combo entry for "p".
		MainForm main = Ui.Start(new object[] { "p", "a", "/a", true, true, "" }, new object[] { "p", "b", "/b", true, true, "" }, new object[] { "q", "c", "/c", true, true, "" });
		ComboBox combo = Ui.Get<ComboBox>(main, "comboBoxProfile");
		combo.Text = "p";

		Ui.Click(main, "buttonDelete", Ui.No);
		Assert.Equal(3, Ui.Rows().Length);
		Ui.Click(main, "buttonDelete", Ui.Yes);

		Assert.Equal(new object[] { "q" }, Ui.Rows().Select(r => r["profile"]));
		Assert.Equal(new object[] { "q" }, combo.Items.Cast<object>());
		Assert.Equal("", combo.Text);
	}

	[Fact]
	public void ImportReplacesTheProfilesOnlyWithAFileThatFitsTheTable()
	{
		Ui.NewRoot();
		MainForm main = Ui.Start(new object[] { "p", "a", "/a", true, true, "" });
		ToolStrip strip = Ui.Get<ToolStrip>(main, "toolStrip1");
		string bad = Ui.Dir("bad.xml"), good = Ui.Dir("good.xml");
		// "maybe" does not fit the table's open column, so this import fails and leaves the
		// current "q" row untouched.
		File.WriteAllText(bad, "<DocumentElement><profiles><open>maybe</open></profiles></DocumentElement>");
		// The copy still holds profile "p", because Ui.Write replaces the table with "q" only
		// afterwards.
		File.Copy(Ui.Xml, good);
		Ui.Write(new object[] { "q", "b", "/b", true, true, "" });

		Ui.Click(strip, "toolStripButtonImport", Ui.Yes, Ui.Choose(bad, "Open"), Ui.OK);
		Assert.StartsWith("Error|" + Resources.The_following_error_occured_while_importing_the_file_, Ui.Seen[2]);
		Assert.Equal("q", Ui.Rows().Single()["profile"]);

		Ui.Click(strip, "toolStripButtonImport", Ui.Yes, Ui.Choose(good, "Open"), Ui.OK);
		Assert.Equal("p", Ui.Rows().Single()["profile"]);
		Assert.Equal(new object[] { "p" }, Ui.Get<ComboBox>(main, "comboBoxProfile").Items.Cast<object>());
	}

	[Fact]
	public void ExportCopiesTheProfileFile()
	{
		Ui.NewRoot();
		MainForm main = Ui.Start(new object[] { "p", "a", "/a", true, true, "" });

		Ui.Click(Ui.Get<ToolStrip>(main, "toolStrip1"), "toolStripButtonExport", Ui.Choose(Ui.Dir("out.xml"), "Save"), Ui.OK);

		Assert.Equal(File.ReadAllText(Ui.Xml), File.ReadAllText(Ui.Dir("out.xml")));
	}

	[Fact]
	public void LinkWritesADesktopShortcutThatStartsTheProfile()
	{
		Ui.NewRoot();
		MainForm main = Ui.Start();
		ToolStrip strip = Ui.Get<ToolStrip>(main, "toolStrip1");
		// With no profile chosen, only the error is shown and no shortcut is written.
		Ui.Click(strip, "toolStripGenerateLink", Ui.OK);
		Assert.Equal("Error|" + Resources.You_do_not_have_selected_any_profile_, Ui.Seen.Single());

		Ui.Get<ComboBox>(main, "comboBoxProfile").Text = "my p";
		Ui.Click(strip, "toolStripGenerateLink", Ui.OK);

		string link = Directory.GetFiles(Ui.Dir("Desktop")).Single();
		Assert.EndsWith(" my p.lnk", link);
		Assert.Equal(new[] { "TargetPath=" + Application.ExecutablePath, "Arguments=\"my p\"" }, File.ReadAllLines(link).Take(2));
	}
}
