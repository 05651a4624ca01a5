/*
 * Drives the real main window through its per-row buttons and its drop target, and checks the
 * results on disk, in the profile file read back by Ui.Rows, in the row labels and in the log
 * lines that Ui.Printed returns. Most tests begin with Ui.Loaded, which loads profile p holding
 * directories a and b. Each Ui.Click runs one click while the queued answers reply, in order, to
 * the modal forms it opens. A form that finds no answer left is cancelled, and Ui.Seen then holds
 * "caption|message" for every form met.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using brareLor;
using brareLor.Properties;
using Xunit;

public class RowTests
{
	[Fact]
	public void OpenStartsExplorerOnTheDirectoryAfterYes()
	{
		// Loaded(true) ticks checkBoxAsk, so the open button asks first; after No nothing may be
		// logged, which is why Printed(1) ends up holding exactly one line.
		MainForm main = Ui.Loaded(true);

		Ui.Click(main, "button_open_1", Ui.No);
		Ui.Click(main, "button_open_1", Ui.Yes);

		// Each logged line ends in " [in <working directory>]", so only the start of the line is
		// compared.
		Assert.StartsWith("explorer " + Ui.Dir("a") + " [in ", Ui.Printed(1).Single());
	}

	[Fact]
	public void EmptyDeletesOnlyTheTopLevelFiles()
	{
		MainForm main = Ui.Loaded();
		File.WriteAllText(Ui.Dir("a/f"), "");
		Directory.CreateDirectory(Ui.Dir("a/sub"));
		File.WriteAllText(Ui.Dir("a/sub/g"), "");

		Ui.Click(main, "button_delete_1");

		// Only a/sub/g is left: the file f directly in a is deleted, while the subfolder and the
		// file inside it stay.
		Assert.Equal(new[] { Ui.Dir("a/sub/g") }, Directory.GetFiles(Ui.Dir("a"), "*", SearchOption.AllDirectories));
		// With directory b gone, deleting the second row's content fails and shows an error form
		// captioned Resources.Error_during_deletion, which the OK answer closes.
		Directory.Delete(Ui.Dir("b"));
		Ui.Click(main, "button_delete_2", Ui.OK);
		Assert.StartsWith(Resources.Error_during_deletion + "|", Ui.Seen.Single());
	}

	[Fact]
	public void RemoveAlwaysAsksThenDropsTheRowAndReloads()
	{
		MainForm main = Ui.Loaded();

		// Remove asks even though Loaded cleared checkBoxAsk; answering No must leave both rows in
		// the file.
		Ui.Click(main, "button_remove_1", Ui.No);
		Assert.Equal(2, Ui.Rows().Length);
		Ui.Click(main, "button_remove_1", Ui.Yes);

		// Ui.Rows sorts by directory, so after the reload the one row left is b, and it moves into
		// the first row's labels.
		Assert.Equal(new object[] { Ui.Dir("b") }, Ui.Rows().Select(r => r["directory"]));
		Assert.Equal("b", Ui.Get<Label>(main, "label_name_1").Text);
		Assert.Null(Ui.Get<Label>(main, "label_name_2"));
	}

	[Fact]
	public void EditWritesTheNewNameAndCommand()
	{
		MainForm main = Ui.Loaded();
		string shown = null;

		// The edit dialog opens filled with the row's directory and name and an empty command; the
		// answer records those three fields, then types a new name and command and presses OK.
		Ui.Click(main, "button_name_1", form =>
		{
			shown = string.Join("|", new[] { "textBoxDirectory", "textBoxDisplayname", "textBoxCommandscript" }.Select(n => Ui.Get<TextBox>(form, n).Text));
			Ui.Press("OK", "textBoxDisplayname", "A2", "textBoxCommandscript", "ls")(form);
		});

		Assert.Equal(Ui.Dir("a") + "|a|", shown);
		Assert.Equal("ls", Ui.Rows("name='A2'").Single()["command"]);
		Assert.Equal("A2", Ui.Get<Label>(main, "label_name_1").Text);
		// Row a had no command, so its run button started out disabled; saving a non-empty command
		// enables it.
		Assert.True(Ui.Get<Button>(main, "button_exec_1").Enabled);
	}

	[Fact]
	public void ShellStartsCmdOrWithTheOptionPowershell()
	{
		MainForm main = Ui.Loaded();
		string a = Ui.Dir("a");

		// The fresh settings open cmd; Printed(1) waits for that line before the options switch to
		// PowerShell, so the two lines are logged in order.
		Ui.Click(main, "button_command_1");
		Ui.Printed(1);
		Settings.Default.OptOpenCMD = false;
		Settings.Default.OptOpenPSC = true;
		Ui.Click(main, "button_command_1");

		// cmd changes to the directory and then runs the path's first two characters as a second
		// command; PowerShell receives the path in single quotes.
		Assert.Equal(new[] { "cmd /K cd " + a + "&&" + a.Substring(0, 2), "powershell -noexit -command cd '" + a + "'" }, Ui.Printed(2).Select(l => l.Substring(0, l.IndexOf(" [in "))));
	}

	[Fact]
	public void RunStartsTheCommandInItsDirectoryOnlyWhenThereIsOne()
	{
		MainForm main = Ui.Loaded();

		// Row a has an empty command, so its run button is off; row b's "make | tee log" runs
		// under cmd /K with b as the working directory.
		Assert.False(Ui.Get<Button>(main, "button_exec_1").Enabled);
		Ui.Click(main, "button_exec_2");

		Assert.Equal("cmd /K make | tee log [in " + Ui.Dir("b") + "]", Ui.Printed(1).Single());
	}

	[Fact]
	public void DroppedDirectoriesAreAddedAndDuplicatesRefused()
	{
		MainForm main = Ui.Loaded();
		Directory.CreateDirectory(Ui.Dir("c"));
		File.WriteAllText(Ui.Dir("file"), "");
		// The drop holds a plain file, a directory already in the profile, and a new directory.
		DataObject data = new DataObject(DataFormats.FileDrop, new[] { Ui.Dir("file"), Ui.Dir("a"), Ui.Dir("c") });
		DragEventArgs text = null, files = null;

		// entering takes files and folders only, and adds nothing yet
		Ui.Run(() => { text = Drag(main, "OnDragEnter", new DataObject(DataFormats.Text, "c")); files = Drag(main, "OnDragEnter", data); });
		Assert.Equal(new[] { DragDropEffects.None, DragDropEffects.Copy }, new[] { text.Effect, files.Effect });
		Assert.Empty(Ui.Seen);
		// Two answers: OK closes the duplicate warning for a, then the add dialog for c gets name
		// C and command make; the plain file opens no form, as the count of two shows.
		Ui.Run(() => Drag(main, "OnDragDrop", data), Ui.OK, Ui.Press("OK", "textBoxDisplayname", "C", "textBoxCommandscript", "make"));

		Assert.Equal(2, Ui.Seen.Count);
		Assert.Equal("Adding directory|The directory\n" + Ui.Dir("a") + "\nis already added to this profile.", Ui.Seen[0]);
		// A dropped directory is stored under the loaded profile p with both flags set.
		Assert.Equal(new object[] { "p", "C", Ui.Dir("c"), true, true, "make" }, Ui.Rows("name='C'").Single().ItemArray);
		Assert.Equal(3, Ui.Rows().Length);
		Assert.Equal("C", Ui.Get<Label>(main, "label_name_3").Text);
	}

	/// <summary>
	/// Raises a drag event on the drop-target label by calling Control's protected handler through
	/// reflection, and returns the arguments so the caller can read the Effect that was set; it
	/// starts at None.
	/// </summary>
	static DragEventArgs Drag(MainForm main, string handler, IDataObject data)
	{
		DragEventArgs e = new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
		typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ui.Get<Label>(main, "label_droptarget"), new object[] { e });
		return e;
	}

	[Fact]
	public void AChangeInADirectoryMakesItsLabelsBlinkAtOnce()
	{
		// Directory sub lies inside a, so writing a file in sub changes both watched rows, while b
		// stays outside.
		Ui.NewRoot("a/sub", "b");
		MainForm main = Ui.Start(new object[] { "p", "a", Ui.Dir("a"), true, true, "" }, new object[] { "p", "sub", Ui.Dir("a/sub"), true, true, "" }, new object[] { "p", "b", Ui.Dir("b"), true, true, "" });
		Ui.Get<ComboBox>(main, "comboBoxProfile").Text = "p";
		Ui.Click(main, "buttonLoad");
		Label[] labels = new[] { "label_name_1", "label_name_2", "label_name_3" }.Select(n => Ui.Get<Label>(main, n)).ToArray();

		File.WriteAllText(Ui.Dir("a/sub/new"), "x");

		// the folder and the one above it blink together, not one after the other, and the
		// watcher's two events for the new file do not undo each other's green
		Assert.True(Ui.Wait(() => labels[0].ForeColor == Color.Green && labels[1].ForeColor == Color.Green));
		Stopwatch watch = Stopwatch.StartNew();
		// A condition on the clock alone makes Ui.Wait pump messages for about 50 ms, so any later
		// watcher events get handled before the colours are checked again.
		Ui.Wait(() => watch.ElapsedMilliseconds > 50);
		Assert.Equal(new[] { Color.Green, Color.Green }, labels.Take(2).Select(l => l.ForeColor));
		Assert.NotEqual(Color.Green, labels[2].ForeColor);
	}
}
