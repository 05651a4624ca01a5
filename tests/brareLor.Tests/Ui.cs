using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using brareLor;
using brareLor.Properties;
using brareLor.special;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the real MainForm on temporary folders and answers its modal dialogs from a timer.
/// </summary>
static class Ui
{
	public static string Root;
	public static string Xml { get { return Root + "\\brareLor.exe\\profiles.xml"; } }
	public static string Log { get { return Root + "/stubs.log"; } }
	/// <summary>"caption|message" of every modal form met by the last Run.</summary>
	public static readonly List<string> Seen = new List<string>();
	static readonly Queue<Action<Form>> replies = new Queue<Action<Form>>();
	static readonly List<Form> answered = new List<Form>();
	static readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };

	static Ui()
	{
		timer.Tick += delegate
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !answered.Contains(f)).ToList())
			{
				answered.Add(form);
				FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
				Seen.Add(form.Text + "|" + (text == null ? "" : text.GetValue(form)));
				if (replies.Count > 0) replies.Dequeue()(form);
				else form.DialogResult = DialogResult.Cancel;
			}
		};
		string dir = Path.GetDirectoryName(typeof(Ui).Assembly.Location);
		while (!Directory.Exists(Path.Combine(dir, "stubs", "bin"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
		Environment.SetEnvironmentVariable("PATH", Path.Combine(dir, "stubs", "bin") + ":" + Environment.GetEnvironmentVariable("PATH"));
	}

	/// <summary>Runs the action while the timer answers the modal forms it opens, in order.</summary>
	public static void Run(Action action, params Action<Form>[] answers)
	{
		Seen.Clear();
		foreach (Action<Form> answer in answers) replies.Enqueue(answer);
		timer.Start();
		action();
		Wait(() => replies.Count == 0);
		timer.Stop();
		replies.Clear();
	}

	public static Action<Form> Press(string text, params string[] fields)
	{
		return form =>
		{
			for (int i = 0; i < fields.Length; i += 2) Get<Control>(form, fields[i]).Text = fields[i + 1];
			Get<Button>(form, null, text).PerformClick();
		};
	}

	public static readonly Action<Form> Yes = Press("Yes"), No = Press("No"), OK = Press("OK"), Cancel = Press("Cancel");

	/// <summary>Types a path into a file dialog's name box and presses its Open or Save button.</summary>
	public static Action<Form> Choose(string path, string button)
	{
		return form =>
		{
			Get<ComboBox>(form, null).Parent.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
			Press(button)(form);
		};
	}

	/// <summary>Pumps messages until the condition holds, for five seconds at most.</summary>
	public static bool Wait(Func<bool> condition)
	{
		Stopwatch watch = Stopwatch.StartNew();
		while (!condition() && watch.ElapsedMilliseconds < 5000)
		{
			Application.DoEvents();
			Thread.Sleep(10);
		}
		return condition();
	}

	public static T Get<T>(Control parent, string name, string text = null) where T : Control
	{
		foreach (Control control in parent.Controls)
		{
			if ((name == null || control.Name == name) && (text == null || control.Text == text) && control is T) return (T)control;
			T found = Get<T>(control, name, text);
			if (found != null) return found;
		}
		return null;
	}

	public static void Click(Control parent, string name, params Action<Form>[] answers)
	{
		Run(Get<Button>(parent, name).PerformClick, answers);
	}

	public static void Click(ToolStrip strip, string name, params Action<Form>[] answers)
	{
		Run(strip.Items[name].PerformClick, answers);
	}

	/// <summary>A new temporary root with the given folders in it.</summary>
	public static void NewRoot(params string[] folders)
	{
		// The last test's windows go now and their finalizers run while nothing draws. Left to the
		// clean-up at exit, libgdiplus now and then freed a font twice there, and the test host hung
		// in Mono's crash report.
		foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
		GC.Collect();
		GC.WaitForPendingFinalizers();
		Root = Path.Combine(Path.GetTempPath(), "brareLor-" + Guid.NewGuid().ToString("N"));
		foreach (string folder in folders.Concat(new[] { "brareLor.exe" })) Directory.CreateDirectory(Path.Combine(Root, folder));
	}

	public static string Dir(string name)
	{
		return Path.Combine(Root, name);
	}

	/// <summary>Writes rows of (profile, name, directory, open, delete, command) as profiles.xml.</summary>
	public static void Write(params object[][] rows)
	{
		DataTable table = StartUp.DefineProfiles();
		foreach (object[] row in rows) table.Rows.Add(row);
		table.WriteXml(Xml);
	}

	public static DataRow[] Rows(string filter = "")
	{
		DataTable table = StartUp.DefineProfiles();
		table.ReadXml(Xml);
		return table.Select(filter, "directory");
	}

	/// <summary>
	/// Starts the main window as Program does, on fresh settings and the root made last; with rows,
	/// the profile file exists already. The test host's first argument names no profile, so the
	/// start reports that and the reply closes it.
	/// </summary>
	public static MainForm Start(params object[][] rows)
	{
		Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Root);
		Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Dir("Desktop"));
		Environment.SetEnvironmentVariable("STUBS_LOG", Log);
		foreach (SettingsProperty property in Settings.Default.Properties)
		{
			Settings.Default[property.Name] = TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString((string)property.DefaultValue);
		}
		Settings.Default["Update_Url"] = Settings.Default["Update_Url2"] = "";
		if (rows.Length > 0)
		{
			Settings.Default.ProfileFile = Xml;
			Write(rows);
		}
		// as under Application.Run, so that the update check reports back on this thread
		SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
		MainForm main = new MainForm();
		Run(main.Show, OK);
		Wait(() => Get<StatusStrip>(main, "statusStrip1").Items["toolStripStatusLabelUpdate"].Text != "Checking for updates...");
		return main;
	}

	/// <summary>Starts with profile p holding directories a and b, and loads it.</summary>
	public static MainForm Loaded(bool ask = false)
	{
		NewRoot("a", "b");
		MainForm main = Start(new object[] { "p", "a", Dir("a"), true, false, "" }, new object[] { "p", "b", Dir("b"), false, true, "make | tee log" });
		Get<CheckBox>(main, "checkBoxAsk").Checked = ask;
		Get<CheckBox>(main, "checkBoxDeactivateButtons").Checked = false;
		Get<ComboBox>(main, "comboBoxProfile").Text = "p";
		Click(main, "buttonLoad");
		return main;
	}

	/// <summary>The lines the stand-in programs printed, once there are as many as expected.</summary>
	public static string[] Printed(int count)
	{
		Wait(() => File.Exists(Log) && File.ReadAllLines(Log).Length >= count);
		return File.Exists(Log) ? File.ReadAllLines(Log) : new string[0];
	}
}
