/*
 * Keeps lists of directories grouped under profile names in one XML file and turns the selected
 * profile into rows of buttons, checkboxes and a name label in a panel. Handlers read the file
 * into a fresh table from StartUp.DefineProfiles. They select rows by profile and directory with
 * filters quoted by EscapeFilterValue, write the whole table back after a change and redraw
 * through ButtonLoadClick or LoadProfiles. Every row control carries its directory in Tag, and the
 * handlers act on that Tag. LoadProfileLayout also fills the taskbar jump list and starts one
 * FileSystemWatcher per existing directory, whose events make that row's label blink.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using brareLor.special;
using System.Diagnostics;
using Microsoft.WindowsAPICodePack.Taskbar;
using Microsoft.WindowsAPICodePack.Shell;
using IWshRuntimeLibrary;
using System.Threading;

namespace brareLor
{
	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public partial class MainForm : Form
	{
		#region Variables
		// the watchers of the laid-out directories, disposed when the layout is rebuilt
		private readonly List<FileSystemWatcher> watchers = new List<FileSystemWatcher>();
		#endregion Variables

		#region Constructor
		/// <summary>
		/// Only builds the designer controls and wires their events; the profile file is first read
		/// in the Load event.
		/// </summary>
		public MainForm()
		{
			//
			// The InitializeComponent() method is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		#endregion Constructor

		#region Methods

		#region Load

		/// <summary>
		/// Runs once before the form is first shown, and its order matters. The profile file path
		/// must be in the settings before LoadProfiles reads it, and DeactivateDangerousButtons
		/// must run after a start profile's rows exist so that it finds their buttons.
		/// </summary>
		void MainFormLoad(object sender, EventArgs e)
		{
			// Startup

			// Checking for startup parameter
			string profilename = string.Empty;

			// Element 0 is the program path, so args[1] is the first real argument, read as a
			// profile name: started with the argument Web, profilename becomes "Web". Without
			// arguments args[1] throws, the catch swallows it, profilename stays empty and no
			// profile is laid out at start.
			try
			{
				string[] args = Environment.GetCommandLineArgs();
				if (args[1] != null)
				{
					profilename = args[1];
				}
			}
			catch (Exception)
			{
			}

			// first defining profile
			string profilexml = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + Assembly.GetExecutingAssembly().ManifestModule.Name + "\\profiles.xml";

			// checking configuration
			if (Properties.Settings.Default.ProfileFile == "")
			{
				// needs upgrade, creating folder structure

				string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + Assembly.GetExecutingAssembly().ManifestModule.Name + "\\";
				// An empty ProfileFile setting marks the first start. The folder under the roaming
				// application data, named after the assembly's module file, is created, the path
				// is stored, and a fresh file is generated only if none is on disk, so an existing
				// file is kept.
				if (!Directory.Exists(folder))
				{
					Directory.CreateDirectory(folder);
				}
				Properties.Settings.Default.ProfileFile = profilexml;

				if (!File.Exists(profilexml))
				{
					StartUp.GenerateXmlFiles();
				}

				// Saving the settings stores ProfileFile, so this first-start branch is skipped
				// from then on.
				Properties.Settings.Default.Save();
			}

			// updating files if exists
			if (File.Exists(profilexml))
			{
				// Runs on every start while the file exists, not only on the first one.
				StartUp.UpdateXmlFiles();
			}

			// load existing profiles into selectbox
			LoadProfiles(true, profilename);

			// deactivate critical buttons
			DeactivateDangerousButtons();

			// start update checker
			backgroundWorker1.RunWorkerAsync();

			// enable / disable global buttons
			buttonDeleteAllContent.Enabled = Properties.Settings.Default.OptGlobEmptyFolder;
			// These lines run after DeactivateDangerousButtons because that method enables the
			// delete-all button from the checkbox alone. Here the option setting decides first and
			// the checkbox can only turn the button off further: option off keeps it disabled
			// whatever the checkbox says.
			buttonOpenAll.Enabled = Properties.Settings.Default.OptGlobOpenDirectory;
			if (buttonDeleteAllContent.Enabled)
			{
				buttonDeleteAllContent.Enabled = !checkBoxDeactivateButtons.Checked;
			}
		}
		#endregion Load

		#region Profile Loader

		/// <summary>
		/// Doubling each single quote keeps a value such as it's valid inside the quoted filter, as
		/// profile='it''s'. The invariant culture fixes how numbers and dates turn into text.
		/// Convert.ToString gives an empty string for null, so a control without a Tag matches no
		/// row.
		/// </summary>
		private static string EscapeFilterValue(object value)
		{
			// quote a value for use inside a DataTable filter expression
			return Convert.ToString(value, CultureInfo.InvariantCulture).Replace("'", "''");
		}

		/// <summary>
		/// Fills the combo with the profile names found in the file, in file order. With
		/// resetControls it also empties the panel and the combo text. A non-empty startprofile
		/// that is found in the list is then laid out at once.
		/// </summary>
		private void LoadProfiles(bool resetControls, string startprofile = "")
		{
			if (resetControls)
			{
				panelDirectories.Controls.Clear();
				panelDirectories.Refresh();
				comboBoxProfile.Text = string.Empty;
			}

			// clear everything
			comboBoxProfile.Items.Clear();

			// DefineProfiles gives an empty table with the expected columns, and ReadXml fills it;
			// every handler builds and reads its own copy, so no table is kept between calls.
			DataTable profiles = StartUp.DefineProfiles();
			profiles.ReadXml(Properties.Settings.Default.ProfileFile);

			foreach (DataRow profile in profiles.Rows)
			{
				// The file holds one row per directory, so a profile with three directories would
				// list its name three times without this check.
				if (!comboBoxProfile.Items.Contains(profile["profile"]))
				{
					comboBoxProfile.Items.Add(profile["profile"]);
				}
			}

			// check if startup profile is specified
			if (startprofile != string.Empty)
			{
				// check if startup profile is existing
				if (comboBoxProfile.FindString(startprofile) < 0)
				{
					// Profile is not existing
					MessageBox.Show(Properties.Resources.The_profile_ + "'" + startprofile + "'" + Properties.Resources._is_not_defined_, Properties.Resources.Profile_not_available, MessageBoxButtons.OK, MessageBoxIcon.Error);
					// FindString matches items that begin with the text, ignoring case, and
					// returns -1 only when none does; in that case nothing is laid out.
					return;
				}

				// The text is set before LoadProfileLayout because the layout reads the profile
				// name from the combo text.
				comboBoxProfile.Text = startprofile;
				LoadProfileLayout();

			}
		}

		#endregion  Profile Loader

		#region Profile Layout

		#region load layout

		/// <summary>
		/// Also used by other handlers to redraw after they write the file. LoadProfiles(false)
		/// afterwards refreshes only the name list and keeps both the combo text and the panel, so
		/// a profile created by adding its first directory shows up in the list.
		/// </summary>
		void ButtonLoadClick(object sender, EventArgs e)
		{
			if (comboBoxProfile.Text == string.Empty)
			{
				MessageBox.Show(Properties.Resources.You_do_not_have_selected_any_profile_, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{
				// Which profile was selected

				LoadProfileLayout();
			}

			// reload profiles because of logical renaming
			LoadProfiles(false);
		}

		/// <summary>
		/// Rebuilds the panel for the profile named in the combo text from the file. It disposes
		/// the old watchers and, for each row sorted by directory, either drops it, stops, or draws
		/// one line of controls. It then registers the jump list, adds the drop label below the
		/// rows and reapplies the deactivation checkbox, because the new buttons are created
		/// enabled.
		/// </summary>
		private void LoadProfileLayout()
		{

			panelDirectories.Controls.Clear();
			panelDirectories.Refresh();
			foreach (FileSystemWatcher watcher in watchers)
			{
				watcher.Dispose();
			}
			// Watchers of the previous layout are disposed and forgotten first, so a directory no
			// longer shown stops raising events into the new panel.
			watchers.Clear();

			// Which profile was selected
			DataTable profiles = StartUp.DefineProfiles();
			profiles.ReadXml(Properties.Settings.Default.ProfileFile);

			// define some variables for control creation
			int i = 0;
			// y counts vertical steps of 23 pixels; each drawn row adds 2, so rows sit 46 pixels
			// apart, the first at 0 and the second at 46.
			int y = 0;

			// The category is named after the profile and filled in the loop, and it is registered
			// only after the loop.
			JumpList jumpList = JumpList.CreateJumpList();
			JumpListCustomCategory jumpListCustom = new JumpListCustomCategory(comboBoxProfile.Text);
			
			// The second argument sorts the selected rows by the directory string, so rows appear
			// in path order, not file order.
			foreach (DataRow profile in profiles.Select("profile='" + EscapeFilterValue(comboBoxProfile.Text) + "'","directory"))
			{
				// i numbers the control names and grows for every row, also for rows that are
				// removed below, so names may skip numbers.
				i++;
				
				DialogResult dr = DialogResult.No;
				
				// Only a missing or unreadable directory gets the question; for the others dr
				// stays No and the row is drawn.
				if (!Directory.Exists(profile["directory"].ToString()))
				{
					dr = MessageBox.Show(Properties.Resources.The_following_directory_does_not_exists_or_permission_is_denied_ + Environment.NewLine + profile["directory"] + Environment.NewLine + Properties.Resources.Should_the_directory_removed_from_the_profile_, Properties.Resources.Unable_to_find_directory, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
				}
				
				// Yes deletes the row and writes the file at once, and that row gets no controls.
				// Deleting inside the loop works because Select returned an array, not the live
				// row collection.
				if (dr == DialogResult.Yes)
				{
					// delete rows
					profile.Delete();
					profiles.WriteXml(Properties.Settings.Default.ProfileFile);
				}
				else if (dr == DialogResult.Cancel)
				{
					// Cancel leaves at once: rows drawn so far stay, but the jump list, the drop
					// label and the deactivation step are skipped.
					return;
				}
				else
				{

					// Open button is always enabled
					Button buttonopen = new Button
					{
						Name = "button_open_" + i.ToString(CultureInfo.InvariantCulture),
						Parent = panelDirectories,
						BackgroundImage = Properties.Resources.open_in_browser,
						BackgroundImageLayout = ImageLayout.Zoom,
						Tag = profile["directory"].ToString(),
						Width = 23,
						Location = new Point(23, 23 * y),
						Anchor = AnchorStyles.Top | AnchorStyles.Left,
					};
					// Each control's X is 23 plus the widths of the controls left of it. With
					// every option on, the open button sits at 23, then empty 46, remove 69, name
					// 92, command 116, run 140, delete box 164, open box 182 and the label 200. A
					// hidden control has width 0, so the following ones close up.
					buttonopen.Click += new EventHandler(ButtonOpenDirectoryClick);
					toolTip1.SetToolTip(buttonopen, Properties.Resources.dyn_open_the_directory);
					// A hidden option gives width 0 instead of leaving the button out. The
					// control, its name and its Tag stay in the panel, where
					// DeactivateDangerousButtons and ButtonSaveAllClick still find them by name.
					if (!Properties.Settings.Default.OptOpenDirectory)
					{
						buttonopen.Width = 0;
					}

					// Delete dir content is optional

					Button buttonempty = new Button
					{
						Name = "button_delete_" + i.ToString(CultureInfo.InvariantCulture),
						Parent = panelDirectories,
						BackgroundImage = Properties.Resources.delete_database,
						BackgroundImageLayout = ImageLayout.Zoom,
						Tag = profile["directory"].ToString(),
						Width = 23,
						Location = new Point(buttonopen.Width + 23, 23 * y),
						Anchor = AnchorStyles.Top | AnchorStyles.Left,
					};
					// This empty-content button is named button_delete_, which is the prefix
					// DeactivateDangerousButtons disables.
					buttonempty.Click += new EventHandler(ButtonEmptyFolderClick);
					toolTip1.SetToolTip(buttonempty, Properties.Resources.dyn_delete_to_content_of_the_directory);
					if (!Properties.Settings.Default.OptEmptyFolder)
					{
						buttonempty.Width = 0;
					}

					// remove entry is optional

					Button buttonremove = new Button
					{
						Name = "button_remove_" + i.ToString(CultureInfo.InvariantCulture),
						Parent = panelDirectories,
						BackgroundImage = Properties.Resources.delete,
						BackgroundImageLayout = ImageLayout.Zoom,
						Tag = profile["directory"].ToString(),
						Width = 23,
						Location = new Point(buttonempty.Width + buttonopen.Width + 23, 23 * y),
						Anchor = AnchorStyles.Top | AnchorStyles.Left,
					};
					// Named button_remove_, the other prefix DeactivateDangerousButtons disables;
					// the checkbox_remove_ box does not start with button_ and is left alone.
					buttonremove.Click += new EventHandler(ButtonRemoveFromListClick);
					toolTip1.SetToolTip(buttonremove, Properties.Resources.dyn_remove_the_directory_from_list);
					if (!Properties.Settings.Default.OptRemoveFromList)
					{
						buttonremove.Width = 0;
					}

					// rename entry is optional

					Button buttonname = new Button
					{
						Name = "button_name_" + i.ToString(CultureInfo.InvariantCulture),
						Parent = panelDirectories,
						BackgroundImage = Properties.Resources.settings2_48,
						BackgroundImageLayout = ImageLayout.Zoom,
						Tag = profile["directory"].ToString(),
						Width = 24,
						Location = new Point(buttonempty.Width + buttonopen.Width + buttonremove.Width + 23, 23 * y),
						Anchor = AnchorStyles.Top | AnchorStyles.Left,
					};
					// Opens the AddDirectory dialog for this row's directory to change its display
					// name and command.
					buttonname.Click += new EventHandler(ButtonRenameEntryClick);
					toolTip1.SetToolTip(buttonname, Properties.Resources.Change_displayname_of_directory);
					if (!Properties.Settings.Default.OptRenameEntry)
					{
						buttonname.Width = 0;
					}

					// open commandshell is optional

					Button buttoncommand = new Button
					{
						Name = "button_command_" + i.ToString(CultureInfo.InvariantCulture),
						Parent = panelDirectories,
						BackgroundImage = Properties.Resources.pencil,
						BackgroundImageLayout = ImageLayout.Zoom,
						Tag = profile["directory"].ToString(),
						Width = 24,
						Location = new Point(buttonempty.Width + buttonopen.Width + buttonremove.Width + buttonname.Width + 23, 23 * y),
						Anchor = AnchorStyles.Top | AnchorStyles.Left,
					};
					// Opens cmd or PowerShell in the row's directory, as chosen in
					// ButtonOpenCommandShellClick.
					buttoncommand.Click += new EventHandler(ButtonOpenCommandShellClick);
					toolTip1.SetToolTip(buttoncommand, Properties.Resources.Open_Path_in_command_shell);
					if (!Properties.Settings.Default.OptOpenCommandline)
					{
						buttoncommand.Width = 0;
					}

					// execute command is also optional

					Button buttonexecute = new Button
					{
						Name = "button_exec_" + i.ToString(CultureInfo.InvariantCulture),
						Parent = panelDirectories,
						BackgroundImage = Properties.Resources.running,
						BackgroundImageLayout = ImageLayout.Zoom,
						Tag = profile["directory"] + "|" + profile["command"],
						Width = 24,
						Location = new Point(buttoncommand.Width + buttonempty.Width + buttonopen.Width + buttonremove.Width + buttonname.Width + 23, 23 * y),
						Anchor = AnchorStyles.Top | AnchorStyles.Left,
					};
					// The Tag joins directory and command with '|', for example
					// D:\work\app|build.cmd, and ButtonExecuteCommandClick splits it again.
					buttonexecute.Click += new EventHandler(ButtonExecuteCommandClick);
					toolTip1.SetToolTip(buttonexecute, Properties.Resources.Run_batch_script_file);

					// DBNull turns into an empty string, so a row without a command gets a
					// disabled run button.
					buttonexecute.Enabled = !string.IsNullOrEmpty(profile["command"].ToString());

					if (!Properties.Settings.Default.OptRunScript)
					{
						buttonexecute.Width = 0;
					}

					// Opening directory enables it for 'good luck' button
					// containment is the basic deactivation setup
					CheckBox del = new CheckBox
					{
						Name = "checkbox_remove_" + i.ToString(CultureInfo.InvariantCulture),
						Parent = panelDirectories,
						Tag = profile["directory"].ToString(),
						Width = 18,
						Checked = Boolean.Parse(profile["delete"].ToString()),
						Location = new Point(buttonexecute.Width + buttonremove.Width + buttonempty.Width + buttonname.Width + buttonopen.Width + buttoncommand.Width + 23, 23 * y),
						Anchor = AnchorStyles.Top | AnchorStyles.Left,
					};

					// This box is named checkbox_remove_ and holds the 'delete' column.
					// ButtonSaveAllClick writes it back by that name prefix.
					del.CheckStateChanged += new EventHandler(CheckboxEmptyFolderListCheckStateChanged);
					// The initializer sets Checked before the handler is attached, so drawing the
					// layout neither asks nor marks unsaved changes. Boolean.Parse needs the
					// delete column to read True or False, ignoring case; an empty value throws.
					toolTip1.SetToolTip(del, Properties.Resources.dyn_global_remove_on_off);
					if (!Properties.Settings.Default.OptGlobEmptyFolder)
					{
						del.Width = 0;
					}

					// Same as the delete box, for the open column that ButtonOpenAllClick filters
					// on.
					CheckBox open = new CheckBox
					{
						Name = "checkbox_open_" + i.ToString(CultureInfo.InvariantCulture),
						Parent = panelDirectories,
						Tag = profile["directory"].ToString(),
						Width = 18,
						Checked = Boolean.Parse(profile["open"].ToString()),
						Location = new Point(del.Width + buttonexecute.Width + buttonremove.Width + buttonname.Width + buttonempty.Width + buttonopen.Width + buttoncommand.Width + 23, 23 * y),
						Anchor = AnchorStyles.Top | AnchorStyles.Left,
					};
					open.CheckStateChanged += new EventHandler(CheckBoxOpenFromListCheckStateChanged);
					toolTip1.SetToolTip(open, Properties.Resources.dyn_global_open_on_off);
					if (!Properties.Settings.Default.OptGlobOpenDirectory)
					{
						open.Width = 0;
					}

					Label label = new Label
					{
						Name = "label_name_" + i.ToString(CultureInfo.InvariantCulture),
						Parent = panelDirectories,
						Tag = profile["directory"].ToString(),
						Text = profile["name"].ToString(),
						Width = 280,
						TextAlign = ContentAlignment.MiddleCenter,
						Anchor = AnchorStyles.Top | AnchorStyles.Left,
						AutoSize = true,
						Padding = new Padding(1, 5, 0, 0),
						Location = new Point(open.Width + buttonexecute.Width + del.Width + buttonopen.Width + buttonname.Width + buttonempty.Width + buttonremove.Width + buttoncommand.Width + 23, 23 * y),
					};
					// The label shows the display name, and the tooltip gives the full path. Its
					// non-empty Text is what GetControlByTagStartWith uses to pick the label among
					// the row's controls.
					toolTip1.SetToolTip(label, profile["directory"].ToString());

					// increase y control cout
					y += 2;

					// Rows kept after answering No to a missing directory are drawn but not
					// watched, because the FileSystemWatcher constructor throws for a directory
					// that does not exist.
					if (Directory.Exists(profile["directory"].ToString()))
					{
						FileSystemWatcher fsWatcher = new FileSystemWatcher(profile["directory"].ToString());
						
						// Watcher events arrive on pool threads, not the UI thread, which is why
						// DirectoryBlink changes colours through Invoke.
						fsWatcher.Changed += DirectoryOnChanged;
						fsWatcher.Created += DirectoryOnChanged;
						fsWatcher.Deleted += DirectoryOnChanged;
						fsWatcher.Renamed += DirectoryOnRenamed;

						// Only entries directly inside the directory are reported; changes deeper
						// inside subfolders are not.
						fsWatcher.IncludeSubdirectories = false;
						fsWatcher.EnableRaisingEvents = true;
						// Kept in the list so that the next layout can dispose it.
						watchers.Add(fsWatcher);

					}
					
					// The link opens the directory path and shows the first icon of the entry
					// assembly, titled with the display name.
					JumpListLink jLink = new JumpListLink(profile["directory"].ToString(), profile["name"].ToString())
					{
						IconReference = new IconReference(Assembly.GetEntryAssembly().Location, 0)
					};

					jumpListCustom.AddJumpListItems(jLink);

				}

			}

			jumpList.AddCustomCategories(jumpListCustom);
			// Refresh hands the list to the taskbar; each layout builds a new list holding this
			// profile's category.
			jumpList.Refresh();

			// generate datapanel for folders
			Label droptarget = new Label
			{
				Name = "label_droptarget",
				Parent = panelDirectories,
				Text = Properties.Resources.drop_new_directories_here,
				Width = panelDirectories.Width,
				TextAlign = ContentAlignment.MiddleCenter,
				Anchor = AnchorStyles.Top | AnchorStyles.Left,
				AllowDrop = true,
				BorderStyle = BorderStyle.Fixed3D,
				Padding = new Padding(1, 1, 0, 0),
				Location = new Point(0, 23 * y),
			};
			// Entering accepts only dropped files and folders; adding is done when they are dropped.
			droptarget.DragEnter += new DragEventHandler(LabeldroptargetDragEnter);
			// Dropped folders are added one by one by LabeldroptargetDragDrop, which redraws the
			// layout after each.
			droptarget.DragDrop += new DragEventHandler(LabeldroptargetDragDrop);

			// Needed because every button above was created enabled.
			DeactivateDangerousButtons();
		}
		#endregion load layout

		#region buttons in list

		/// <summary>
		/// Opens the row's directory in Explorer, passing the Tag path as the argument.
		/// </summary>
		private void ButtonOpenDirectoryClick(object sender, EventArgs e)
		{
			DialogResult result = DialogResult.Yes;
			if (checkBoxAsk.Checked)
			{
				result = MessageBox.Show(Properties.Resources.Would_you_like_to_open_the_directory_, Properties.Resources.Opening_directory, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			}

			// With the Ask box off no question is shown and result keeps its default Yes, so both
			// parts of this test let the action run; with it on, only Yes does. The other handlers
			// with a question follow the same pattern.
			if (result == DialogResult.Yes || !checkBoxAsk.Checked)
			{
				Process opendirectory = new Process
				{
					StartInfo =
					{
						UseShellExecute = true,
						FileName = "explorer",
						Arguments = ((Control) sender).Tag.ToString()
					}
				};
				opendirectory.Start();
			}
		}

		/// <summary>
		/// Finds the rows for this profile and the button's directory, normally one because both
		/// adding paths refuse duplicates, and shows AddDirectory filled with their values. Only
		/// the name and command are taken back, so the directory cannot change here.
		/// </summary>
		void ButtonRenameEntryClick(object sender, EventArgs e)
		{

			DataTable profiles = StartUp.DefineProfiles();
			profiles.ReadXml(Properties.Settings.Default.ProfileFile);

			// open input dialog for new directory
			foreach (DataRow profile in profiles.Select("profile='" + EscapeFilterValue(comboBoxProfile.Text) + "' AND directory='" + EscapeFilterValue(((Control)sender).Tag) + "'"))
			{
				AddDirectory ad = new AddDirectory { NewDirectory = profile["directory"].ToString(), Displayname = profile["name"].ToString(), Commandscript = profile["command"].ToString() };
				DialogResult dr = ad.ShowDialog();
				if (dr == DialogResult.OK)
				{
					profile["name"] = ad.Displayname;
					profile["command"] = ad.Commandscript;

					// The whole table is written, and ButtonLoadClick then rebuilds the panel,
					// which also removes the clicked button.
					profiles.WriteXml(Properties.Settings.Default.ProfileFile);

					//Restart dialog

					ButtonLoadClick(sender, e);
				}
			}
		}

		/// <summary>
		/// cmd is used unless OptOpenPSC is set and OptOpenCMD is not. CMD on gives cmd, both off
		/// gives cmd, and only PSC on alone gives PowerShell.
		/// </summary>
		void ButtonOpenCommandShellClick(object sender, EventArgs e)
		{
			DialogResult result = DialogResult.Yes;
			if (checkBoxAsk.Checked)
			{
				result = MessageBox.Show(Properties.Resources.Would_you_like_to_open_the_path_in_a_command_shell_, Properties.Resources.Command_shell, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			}

			if (result == DialogResult.Yes || !checkBoxAsk.Checked)
			{
				string shell;
				string arguments;

				if (Properties.Settings.Default.OptOpenCMD || !Properties.Settings.Default.OptOpenPSC)
				{
					// open command shell
					shell = "cmd";
					// cd changes the folder without changing the current drive, so the first two
					// characters, the drive letter and colon, are appended to switch drive too.
					// D:\work\app becomes "/K cd D:\work\app&&D:". The Tag must be at least two
					// characters long for Substring.
					arguments = "/K cd " + ((Control)sender).Tag + "&&" + ((Control)sender).Tag.ToString().Substring(0, 2);
				}
				else
				{
					// open powershell
					shell = "powershell";
					// -noexit keeps the window open; the path sits in single quotes inside the
					// double-quoted command, so spaces in it survive: -command "cd 'C:\my dir'".
					arguments = " -noexit -command \"cd '" + ((Control)sender).Tag + "'\"";
				}

				Process opencommandshell = new Process
				{
					StartInfo =
					{
						UseShellExecute = true,
						FileName = shell,
						Arguments = arguments
					}
				};
				opencommandshell.Start();
			}
		}

		/// <summary>
		/// Runs the row's stored command in the same shell choice as the command-shell button; /K
		/// and -noexit keep the window open after it ends.
		/// </summary>
		void ButtonExecuteCommandClick(object sender, EventArgs e)
		{
			DialogResult result = DialogResult.Yes;
			if (checkBoxAsk.Checked)
			{
				result = MessageBox.Show(Properties.Resources.Would_you_like_to_run_the_batch_shell_script_, Properties.Resources.Execute_command, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			}
			if (result == DialogResult.Yes || !checkBoxAsk.Checked)
			{
				string shell;
				string arguments;
				if (Properties.Settings.Default.OptOpenCMD || !Properties.Settings.Default.OptOpenPSC)
				{
					shell = "cmd";
					// Field 1 is all the text after the first '|', so a command may contain '|'.
					// The working directory set below is field 0, so relative paths in the script
					// resolve against the profile directory.
					arguments = "/K " + ((Control) sender).Tag.ToString().Split(new[] { '|' }, 2)[1];
				}
				else
				{
					shell = "powershell";
					// The command text is passed after -command exactly as stored in the profile.
					arguments = "-noexit -command " + ((Control) sender).Tag.ToString().Split(new[] { '|' }, 2)[1];
				}

				Process execute = new Process
				{
					StartInfo =
					{
						UseShellExecute = true,
						WorkingDirectory = ((Control) sender).Tag.ToString().Split('|')[0],
						FileName = shell,
						Arguments = arguments
					}
				};

				execute.Start();
			}
		}

		/// <summary>
		/// Handles one row's empty button after the optional question; DeactivateDangerousButtons
		/// can disable it through its button_delete_ name.
		/// </summary>
		void ButtonEmptyFolderClick(object sender, EventArgs e)
		{
			DialogResult result = DialogResult.Yes;
			if (checkBoxAsk.Checked)
			{
				result = MessageBox.Show(Properties.Resources.Would_you_like_to_delete_the_content_of_the_directory_, Properties.Resources.Delete_directory, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			}
			if (result == DialogResult.Yes || !checkBoxAsk.Checked)
			{
				// GetFiles is not recursive, so subfolders and their files stay. Each failed file
				// gets its own message and the loop goes on, so three locked files mean three
				// messages; a directory gone since the layout gets one.
				try
				{
					foreach (string s in Directory.GetFiles(((Control)sender).Tag.ToString()))
					{
						try
						{
							File.Delete(s);
						}
						catch (Exception ex)
						{
							MessageBox.Show(Properties.Resources.The_following_error_occured_during_deletion_of_the_content_ + Environment.NewLine + ex.Message, Properties.Resources.Error_during_deletion, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}

					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(Properties.Resources.The_following_error_occured_during_deletion_of_the_content_ + Environment.NewLine + ex.Message, Properties.Resources.Error_during_deletion, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Runs after the user has already toggled the box. With the Ask box on, Yes leaves it
		/// checked and No leaves it unchecked, whichever way it was clicked. The change lives only
		/// in the control until ButtonSaveAllClick writes it, hence the unsaved marker.
		/// </summary>
		void CheckboxEmptyFolderListCheckStateChanged(object sender, EventArgs e)
		{
			DialogResult result = DialogResult.Yes;
			if (checkBoxAsk.Checked)
			{
				result = MessageBox.Show(Properties.Resources.Would_you_like_to_enable_disable_this_directory_for_global_content_deletion_, Properties.Resources.Deactivate, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			}

			if (checkBoxAsk.Checked)
			{
				// the handler is off while the answer sets the box, or that change would ask again
				((CheckBox)sender).CheckStateChanged -= CheckboxEmptyFolderListCheckStateChanged;
				if (result == DialogResult.Yes)
				{
					CheckBox check = sender as CheckBox;
					if (check != null) check.Checked = true;
				}
				if (result == DialogResult.No)
				{
					CheckBox check = sender as CheckBox;
					if (check != null) check.Checked = false;
				}
				((CheckBox)sender).CheckStateChanged += CheckboxEmptyFolderListCheckStateChanged;
			}

			// show unsaved changes
			toolStripStatusLabelSaving.Text = Properties.Resources.unsaved_changes;

		}

		/// <summary>
		/// Same flow as the delete box, for the open flag that ButtonOpenAllClick uses once saved.
		/// </summary>
		private void CheckBoxOpenFromListCheckStateChanged(object sender, EventArgs e)
		{
			DialogResult result = DialogResult.Yes;
			if (checkBoxAsk.Checked)
			{
				result = MessageBox.Show(Properties.Resources.Would_you_like_to_enable_disable_this_directory_for_global_opening_, Properties.Resources.Open, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			}

			if (checkBoxAsk.Checked)
			{
				// the handler is off while the answer sets the box, or that change would ask again
				((CheckBox)sender).CheckStateChanged -= CheckBoxOpenFromListCheckStateChanged;
				if (result == DialogResult.Yes)
				{
					CheckBox check = sender as CheckBox;
					if (check != null) check.Checked = true;
				}
				if (result == DialogResult.No)
				{
					CheckBox check = sender as CheckBox;
					if (check != null) check.Checked = false;
				}
				((CheckBox)sender).CheckStateChanged += CheckBoxOpenFromListCheckStateChanged;
			}

			// show unsaved changes
			toolStripStatusLabelSaving.Text = Properties.Resources.unsaved_changes;
		}

		/// <summary>
		/// Always asks, whatever the Ask box says. Yes deletes every row for this profile and the
		/// button's directory, writes the file and redraws through ButtonLoadClick.
		/// </summary>
		void ButtonRemoveFromListClick(object sender, EventArgs e)
		{

			DialogResult result = MessageBox.Show(Properties.Resources.Would_you_like_to_remove_directory_ + Environment.NewLine + ((Control)sender).Tag + Environment.NewLine + Properties.Resources._from_the_profile_ + Environment.NewLine + comboBoxProfile.Text + "?", Properties.Resources.Remove_directory, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (result == DialogResult.Yes)
			{
				// delete entry from xml file	
				DataTable profiles = StartUp.DefineProfiles();
				profiles.ReadXml(Properties.Settings.Default.ProfileFile);

				foreach (DataRow profile in profiles.Select("profile='" + EscapeFilterValue(comboBoxProfile.Text) + "' AND directory='" + EscapeFilterValue(((Control)sender).Tag) + "'"))
				{
					profile.Delete();
				}

				profiles.WriteXml(Properties.Settings.Default.ProfileFile);

				// Restart dialog
				ButtonLoadClick(sender, e);
			}
		}

		#endregion  Buttons in list

		#endregion Profile Layout

		#region profile buttons

		/// <summary>
		/// A profile exists only as the rows that carry its name, so deleting them all removes it.
		/// LoadProfiles(true) then empties the panel and the combo text and lists the remaining
		/// names.
		/// </summary>
		private void ButtonDeleteClick(object sender, EventArgs e)
		{
			if (comboBoxProfile.Text == string.Empty)
			{
				MessageBox.Show(Properties.Resources.You_do_not_have_selected_any_profile_, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			DialogResult result = MessageBox.Show(Properties.Resources.Would_you_like_to_delete_the_profile_ + Environment.NewLine + comboBoxProfile.Text + "?", Properties.Resources.Delete_profile, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (result == DialogResult.Yes)
			{

				DataTable profiles = StartUp.DefineProfiles();
				profiles.ReadXml(Properties.Settings.Default.ProfileFile);

				foreach (DataRow profile in profiles.Select("profile='" + EscapeFilterValue(comboBoxProfile.Text) + "'"))
				{
					profile.Delete();
				}

				profiles.WriteXml(Properties.Settings.Default.ProfileFile);

				// reset all controls
				LoadProfiles(true);
			}
		}

		/// <summary>
		/// Filters the saved rows on open=true, so ticks not yet saved with the save button do not
		/// count here.
		/// </summary>
		void ButtonOpenAllClick(object sender, EventArgs e)
		{
			DialogResult result = DialogResult.Yes;
			if (checkBoxAsk.Checked)
			{
				result = MessageBox.Show(Properties.Resources.Would_you_like_to_open_all_all_directories_, Properties.Resources.Opening_directories, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			}

			if (result == DialogResult.Yes || !checkBoxAsk.Checked)
			{

				DataTable profiles = StartUp.DefineProfiles();
				profiles.ReadXml(Properties.Settings.Default.ProfileFile);

				foreach (DataRow profile in profiles.Select("profile='" + EscapeFilterValue(comboBoxProfile.Text) + "' AND open=true"))
				{
					// opening all selected directories
					Process opendirectory = new Process
					{
						StartInfo =
						{
							UseShellExecute = true,
							FileName = "explorer",
							Arguments = profile["directory"].ToString()
						}
					};
					opendirectory.Start();
				}
			}
		}

		/// <summary>
		/// Like the row's empty button, but for every saved row with delete=true; unsaved ticks in
		/// the panel do not count.
		/// </summary>
		void ButtonDeleteAllContentClick(object sender, EventArgs e)
		{
			DialogResult result = DialogResult.Yes;
			if (checkBoxAsk.Checked)
			{
				result = MessageBox.Show(Properties.Resources.Would_you_like_to_delete_all_content_of_all_directories_, Properties.Resources.Delete_directory, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			}
			if (result == DialogResult.Yes || !checkBoxAsk.Checked)
			{
				DataTable profiles = StartUp.DefineProfiles();
				profiles.ReadXml(Properties.Settings.Default.ProfileFile);

				foreach (DataRow profile in profiles.Select("profile='" + EscapeFilterValue(comboBoxProfile.Text) + "' AND delete=true"))
				{
					// delete all files of the directory. As with a row's empty button, each failed
					// file gets its own message, and a missing directory one, and the rest goes on.
					try
					{
						foreach (string file in Directory.GetFiles(profile["directory"].ToString()))
						{
							try
							{
								File.Delete(file);
							}
							catch (Exception ex)
							{
								MessageBox.Show(Properties.Resources.The_following_error_occured_during_deletion_of_the_content_ + Environment.NewLine + ex.Message, Properties.Resources.Error_during_deletion, MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
						}
					}
					catch (Exception ex)
					{
						MessageBox.Show(Properties.Resources.The_following_error_occured_during_deletion_of_the_content_ + Environment.NewLine + ex.Message, Properties.Resources.Error_during_deletion, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}

		#endregion  Profile buttons

		#region add directory

		/// <summary>
		/// The dialog's result is not checked; a cancelled new dialog leaves SelectedPath empty,
		/// which clears the path box and leaves the name box as it was.
		/// </summary>
		void ButtonOpenDirClick(object sender, EventArgs e)
		{

			// open the browser dialog and save path
			FolderBrowserDialog fbd = new FolderBrowserDialog();
			fbd.ShowDialog();
			textBoxNewDirectory.Text = fbd.SelectedPath;
			if (textBoxNewDirectory.Text != string.Empty)
			{
				// The name box gets the last path segment: C:\src\app gives app, while a drive
				// root such as C:\ gives an empty name.
				textBoxName.Text = textBoxNewDirectory.Text.Substring(textBoxNewDirectory.Text.LastIndexOf("\\", StringComparison.Ordinal) + 1);
			}
		}

		/// <summary>
		/// Adds the typed directory to the profile named in the combo. A name not in the file yet
		/// starts a new profile with this first row. The same profile and directory pair is
		/// refused.
		/// </summary>
		void ButtonAddDirClick(object sender, EventArgs e)
		{
			if (comboBoxProfile.Text == string.Empty)
			{
				MessageBox.Show(Properties.Resources.You_do_not_have_selected_any_profile_, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// add new directory to the existing selected profile
			if (Directory.Exists(textBoxNewDirectory.Text))
			{
				//directory is existing

				// first check if a new profile has to be created
				DataTable profiles = StartUp.DefineProfiles();
				profiles.ReadXml(Properties.Settings.Default.ProfileFile);

				bool contained = false;

				foreach (DataRow row in profiles.Select("profile='" + EscapeFilterValue(comboBoxProfile.Text) + "' AND directory='" + EscapeFilterValue(textBoxNewDirectory.Text) + "'"))
				{
					contained = true;
				}
				if (contained)
				{
					// profile is already existing with this directory
					MessageBox.Show(Properties.Resources.The_directory_ + Environment.NewLine + textBoxNewDirectory.Text + Environment.NewLine + Properties.Resources.is_already_added_to_this_profile_, Properties.Resources.Adding_directory, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				// Values go by column position in the table from DefineProfiles. Both flags start
				// true, and the command is left out, so it takes the column's default.
				object[] profileEntry = { comboBoxProfile.Text, textBoxName.Text, textBoxNewDirectory.Text, true, true };

				profiles.Rows.Add(profileEntry);

				// write changed xml structure
				profiles.WriteXml(Properties.Settings.Default.ProfileFile);

				// confirm the dialog
				MessageBox.Show(Properties.Resources.The_directory_ + Environment.NewLine + textBoxNewDirectory.Text + Environment.NewLine + Properties.Resources.was_added_successfully_, Properties.Resources.Adding_directory, MessageBoxButtons.OK, MessageBoxIcon.Information);

				// Only the path box is cleared, and the layout is not redrawn here; the new row
				// appears after the next load.
				textBoxNewDirectory.Text = string.Empty;
				return;
			}

			//Not existing
			MessageBox.Show(Properties.Resources.The_directory_you_have_entered_is_not_available_, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		#endregion add directory

		#region Statusbar and menu

		/// <summary>
		/// Runs the same two checks as the background worker, but on the UI thread, so the window
		/// waits for them. The second check runs only if the first found nothing, and the outcome
		/// is read back from the settings, not from a return value.
		/// </summary>
		void ToolStripButtonUpdateClick(object sender, EventArgs e)
		{
			UpdateApi api = new UpdateApi();
			api.CheckForUpdates();
			if (!Properties.Settings.Default.Update_Available)
			{
				api.CheckForUpdates2();
			}

			// Wertauswertung
			if (Properties.Settings.Default.Update_Available)
			{
				DialogResult result = MessageBox.Show(
					Properties.Resources.Update_VersionAvailable +
					Environment.NewLine +
					Properties.Resources.Update_Your_version +
					Assembly.GetExecutingAssembly().GetName().Version +
					Environment.NewLine +
					Properties.Resources.Update_New_version +
					Properties.Settings.Default.Update_NewVersion +
					Environment.NewLine +
					Properties.Resources.Update_OpenWeb,
					Properties.Resources.Update_Check, MessageBoxButtons.YesNo, MessageBoxIcon.Information);

				if (result == DialogResult.Yes)
				{
					// rundll32 with url.dll,FileProtocolHandler opens the address with the default
					// handler; shell execute is off because rundll32 itself is started as a
					// program.
					Process openurl = new Process
					{
						StartInfo =
						{
							Arguments = "url.dll,FileProtocolHandler " + Properties.Settings.Default.Update_Url,
							FileName = "rundll32",
							UseShellExecute = false
						}
					};
					openurl.Start();
				}
			}
			else
			{
				MessageBox.Show(Properties.Resources.Update_VersionNotAvailable,
					Properties.Resources.Update_Check, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		void ToolStripButtonAboutClick(object sender, EventArgs e)
		{

			// open the about dialog
			InfoDialog id = new InfoDialog();
			id.ShowDialog();
		}

		/// <summary>
		/// Closing raises FormClosing, which saves the settings.
		/// </summary>
		void ToolStripButtonCloseClick(object sender, EventArgs e)
		{
			// close the app
			Close();
		}

		/// <summary>
		/// IsLink is set only by the completed background check when an update was found, so the
		/// label opens the page only in that case.
		/// </summary>
		void ToolStripStatusLabelUpdateClick(object sender, EventArgs e)
		{
			if (toolStripStatusLabelUpdate.IsLink)
			{
				// open update webpage
				Process openurl = new Process
				{
					StartInfo =
					{
						Arguments = "url.dll,FileProtocolHandler " + Properties.Settings.Default.Update_Url,
						FileName = "rundll32",
						UseShellExecute = false
					}
				};
				openurl.Start();
			}
		}

		#endregion  Statusbar
		
		#region Events

		/// <summary>
		/// Changed, Created and Deleted all land here, and the full path of the affected entry is
		/// matched against the row Tags.
		/// </summary>
		private void DirectoryOnChanged(object source, FileSystemEventArgs e)
		{
			Control control = GetControlByTagStartWith(e.FullPath);
			if (control != null)
			{
				this.DirectoryBlink(control);
			}
		}

		/// <summary>
		/// For a rename, e.FullPath is the new path, so the entry is matched under its new name.
		/// </summary>
		private void DirectoryOnRenamed(object source, RenamedEventArgs e)
		{
			Control control = GetControlByTagStartWith(e.FullPath);
			if (control != null)
			{
				this.DirectoryBlink(control);
			}
		}

		/// <summary>
		/// Matches every panel control whose Tag is a folder above the changed path and whose Text
		/// is not empty, which in the layout is only the name label. It blinks each match itself
		/// and returns null in every case, so the callers' own blink branch does not run.
		/// </summary>
		private Control GetControlByTagStartWith(string changedPath)
		{
			for (int i = 0; i < panelDirectories.Controls.Count; i++)
			{
				Control c = panelDirectories.Controls[i];
				if (c != null && c.Tag != null)
				{
					try
					{
						// The trailing separator keeps siblings apart. Tag C:\src gives the prefix
						// C:\src\, which matches C:\src\a.txt but not C:\src2\b.txt. TrimEnd keeps
						// a Tag of C:\src\ from becoming C:\src\\.
						if (changedPath.StartsWith(c.Tag.ToString().TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar))
						{
							// Buttons and checkboxes have no Text, so only the name label blinks;
							// a label with an empty display name never does. The drop label has no
							// Tag and was skipped above.
							if (c.Text != string.Empty)
							{
								this.DirectoryBlink(c);
							}
						}
					}
					catch
					{
						// in case of error, we ignore this control
					}
				}
			}
			return null;
		}

		private void DirectoryBlink(Control control)
		{
			if (control != null)
			{
				// show that content has changed. The blink runs on a pool thread, so that the
				// watcher's thread goes on at once, and sets the colour on the control's own
				// thread. The colour follows the run, so that two blinks of one label at once do
				// not undo each other.
				ThreadPool.QueueUserWorkItem(delegate
				{
					try
					{
						// runs goes 1 to 9: odd steps are green and even black, so five green and
						// four black phases of 250 ms, about 2.25 seconds in all. Invoke waits for
						// the UI thread, so each delegate reads runs before the loop increments
						// it.
						for (int runs = 1; runs < 10; runs++)
						{
							control.Invoke(new MethodInvoker(delegate
							{
								if (runs % 2 == 1)
								{
									control.ForeColor = Color.Green;
								}
								else
								{
									control.ForeColor = Color.Black;
								}
							}));
							Thread.Sleep(250);
						}
						// Ends on black whatever colour the last step set.
						control.Invoke(new MethodInvoker(delegate { control.ForeColor = Color.Black; }));
					}
					catch
					{
						// the label went with a new layout or the closed window
					}
				});
			}
		}

		#endregion Events

		#region Deployment

		/// <summary>
		/// For each panel control, reads the file and sets open or delete on the rows for this
		/// profile and the control's Tag, by the checkbox name prefix, then writes the file. That
		/// is one read and one write per control. The path is built as in MainFormLoad, and
		/// controls whose Tag matches no row change nothing.
		/// </summary>
		void ButtonSaveAllClick(object sender, EventArgs e)
		{
			if (comboBoxProfile.Text == string.Empty)
			{
				MessageBox.Show(Properties.Resources.You_do_not_have_selected_any_profile_, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{
				// store all open and delete buttons (or the other ones)
				foreach (Control control in panelDirectories.Controls)
				{
					string profilexml = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + Assembly.GetExecutingAssembly().ManifestModule.Name + "\\profiles.xml";

					// load data
					DataTable profiles = StartUp.DefineProfiles();
					profiles.ReadXml(profilexml);

					foreach (DataRow profile in profiles.Select("profile='" + EscapeFilterValue(comboBoxProfile.Text) + "' AND directory='" + EscapeFilterValue(control.Tag) + "'"))
					{
						if (control.Name.StartsWith("checkbox_open_"))
						{
							CheckBox check = (control as CheckBox);
							profile["open"] = (check != null && check.Checked);
						}
						if (control.Name.StartsWith("checkbox_remove_"))
						{
							CheckBox check = (control as CheckBox);
							profile["delete"] = (check != null && check.Checked);
						}
					}

					// write values
					profiles.WriteXml(profilexml);

				}
				// Clears the unsaved marker set by the checkbox handlers.
				toolStripStatusLabelSaving.Text = string.Empty;
			}

			LoadProfiles(false);
		}

		#endregion  Deployment

		#region Updateapi Checker
		/// <summary>
		/// Runs on a worker thread started from Load. The checks leave their findings in the
		/// settings, where the completed handler reads them.
		/// </summary>
		private void BackgroundWorker1DoWork(object sender, DoWorkEventArgs e)
		{
			UpdateApi api = new UpdateApi();
			api.CheckForUpdates();
			//Wenn die erste Methode nichts findet, kann man noch die zweite ausführen
			if (!Properties.Settings.Default.Update_Available) { api.CheckForUpdates2(); }
		}

		/// <summary>
		/// Runs on the UI thread after DoWork and shows the outcome. The label becomes a link only
		/// when an update was found.
		/// </summary>
		private void BackgroundWorker1RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{

				if (Properties.Settings.Default.Update_Available)
				{
					toolStripStatusLabelUpdate.Text = Properties.Resources.Update_VersionAvailable;
					toolStripStatusLabelUpdate.IsLink = true;
					statusStrip1.Update();
				}
				else
				{
					toolStripStatusLabelUpdate.Text = Properties.Resources.Update_VersionNotAvailable;
					toolStripStatusLabelUpdate.IsLink = false;
					statusStrip1.Update();
				}
			
		}
		#endregion  Updateapi Checker

		#region Import / Export

		/// <summary>
		/// Replaces the whole profile file after a warning. The chosen file is read into a table
		/// with the expected columns first, so a file that ReadXml rejects throws before the copy
		/// and the current file stays unchanged.
		/// </summary>
		void ToolStripButtonImportClick(object sender, EventArgs e)
		{
			DialogResult result = MessageBox.Show(Properties.Resources.All_profiles_will_be_overwritten_ + Environment.NewLine + Properties.Resources.Do_you_want_to_proceed_, Properties.Resources.Please_note, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
			if (result == DialogResult.Yes)
			{
				// import a profile
				OpenFileDialog ofd = new OpenFileDialog();
				ofd.ShowDialog();

				// A cancelled dialog leaves FileName empty, and File.Exists is false for it.
				if (File.Exists(ofd.FileName))
				{
					//File selected
					try
					{
						// first defining profile
						string profilexml = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + Assembly.GetExecutingAssembly().ManifestModule.Name + "\\profiles.xml";

						// check file structure
						DataTable check = StartUp.DefineProfiles();
						check.ReadXml(ofd.FileName);

						// copy file to default settings
						File.Copy(ofd.FileName, profilexml, true);

						// aborting reading
						check.Dispose();

						MessageBox.Show(Properties.Resources.Import_successfully_done__Imported_configuration_from + Environment.NewLine + ofd.FileName, Properties.Resources.Import, MessageBoxButtons.OK, MessageBoxIcon.Information);

						// load existing profiles into selectbox
						LoadProfiles(true);
					}
					catch (Exception ex)
					{
						MessageBox.Show(Properties.Resources.The_following_error_occured_while_importing_the_file_ + Environment.NewLine + ex.Message, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}

		/// <summary>
		/// Copies the profile file to the chosen path, overwriting a file already there; a
		/// cancelled dialog leaves FileName empty and nothing is copied.
		/// </summary>
		void ToolStripButtonExportClick(object sender, EventArgs e)
		{
			// export a profile
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.ShowDialog();

			if (sfd.FileName != string.Empty)
			{
				try
				{
					// first defining profile
					string profilexml = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + Assembly.GetExecutingAssembly().ManifestModule.Name + "\\profiles.xml";

					// copy file to default settings 
					File.Copy(profilexml, sfd.FileName, true);

					MessageBox.Show(Properties.Resources.Import_successfully_done__Imported_configuration_from + Environment.NewLine + sfd.FileName, Properties.Resources.Import, MessageBoxButtons.OK, MessageBoxIcon.Information);

				}
				catch (Exception ex)
				{
					MessageBox.Show(Properties.Resources.The_following_error_occured_while_exporting_the_file_ + Environment.NewLine + ex.Message, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		#endregion  Import / Export

		#region Droppable
		private void LabeldroptargetDragEnter(object sender, DragEventArgs e)
		{
			// only files and folders can be dropped
			e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop, false) ? DragDropEffects.Copy : DragDropEffects.None;
		}

		/// <summary>
		/// Handles each dropped entry that is a directory; dropped files are skipped. For each one
		/// it checks the profile for the same directory, shows AddDirectory, and on OK adds a row
		/// with the dialog's name and command, writes the file and redraws.
		/// </summary>
		private void LabeldroptargetDragDrop(object sender, DragEventArgs e)
		{

			string[] filenames = (string[])e.Data.GetData(DataFormats.FileDrop, false);
			DataTable profiles = null;

			foreach (string filename in filenames)
			{
				if (Directory.Exists(filename))
				{
					// add single directories

					profiles = StartUp.DefineProfiles();
					profiles.ReadXml(Properties.Settings.Default.ProfileFile);

					// it is a directory
					bool available = false;

					foreach (DataRow row in profiles.Select("profile='" + EscapeFilterValue(comboBoxProfile.Text) + "' AND directory='" + EscapeFilterValue(filename) + "'"))
					{
						available = true;
						profiles = null;
					}
					if (available)
					{
						// profile is already existing with this directory
						MessageBox.Show(Properties.Resources.The_directory_ + Environment.NewLine + filename + Environment.NewLine + Properties.Resources.is_already_added_to_this_profile_, Properties.Resources.Adding_directory, MessageBoxButtons.OK, MessageBoxIcon.Error);
						continue;
					}
				
					AddDirectory dlg = new AddDirectory { NewDirectory = filename };
					DialogResult result = dlg.ShowDialog();

					string entryname = dlg.Displayname;

					// continue only when canceled
					if (result != DialogResult.OK)
					{
						continue;
					}
					// adding new entry

					profiles = StartUp.DefineProfiles();
					// The file is read again after the dialog, so the new row is added to the file
					// as it is now.
					profiles.ReadXml(Properties.Settings.Default.ProfileFile);

					// The display name and the command script are taken from the dialog.
					object[] profile = { comboBoxProfile.Text, entryname, filename, true, true, dlg.Commandscript };

					profiles.Rows.Add(profile);

					// write changed xml structure
					profiles.WriteXml(Properties.Settings.Default.ProfileFile);

					// refresh the profiles
					ButtonLoadClick(sender, e);

				}
			}
		}
		#endregion  Droppable

		#region Others

		/// <summary>
		/// Opens the donation page in the default browser, the same way as the other status links.
		/// </summary>
		private void ToolStripStatusLabelDonateClick(object sender, EventArgs e)
		{
			// open webpage
			Process openurl = new Process
			{
				StartInfo =
				{
					Arguments = "url.dll,FileProtocolHandler https://www.toolmaker.example/donate/",
					FileName = "rundll32",
					UseShellExecute = false
				}
			};
			openurl.Start();
		}

		/// <summary>
		/// The box is bound to the Deactivate setting with OnPropertyChanged, so the setting
		/// follows each click before the buttons are updated.
		/// </summary>
		void CheckBoxDeactivateButtonsCheckedChanged(object sender, EventArgs e)
		{
			DeactivateDangerousButtons();
		}

		/// <summary>
		/// Enables or disables the row buttons by their name prefixes from LoadProfileLayout:
		/// button_remove_ takes a row off the list and button_delete_ empties its folder. The
		/// global delete-all button is set from the checkbox alone, so MainFormLoad and the options
		/// handler reapply the option afterwards.
		/// </summary>
		private void DeactivateDangerousButtons()
		{
			foreach (Control control in panelDirectories.Controls)
			{
				if (control.Name.StartsWith("button_remove"))
				{
					Button buttonremove = control as Button;
					if (buttonremove != null) buttonremove.Enabled = !checkBoxDeactivateButtons.Checked;
				}
				if (control.Name.StartsWith("button_delete"))
				{
					Button buttondelete = control as Button;
					if (buttondelete != null) buttondelete.Enabled = !checkBoxDeactivateButtons.Checked;
				}
			}
			buttonDeleteAllContent.Enabled = !checkBoxDeactivateButtons.Checked;
		}

		/// <summary>
		/// Persists every setting, including Ask and Deactivate, which the checkboxes change
		/// through data binding.
		/// </summary>
		private void MainFormFormClosing(object sender, FormClosingEventArgs e)
		{
			// trigger save action, closing doesn't trigger this
			Properties.Settings.Default.Save();
		}

		private void ToolStripStatusLabelHomepageClick(object sender, EventArgs e)
		{
			// open webpage
			Process openurl = new Process
			{
				StartInfo =
				{
					Arguments = "url.dll,FileProtocolHandler https://www.toolmaker.example/software/devdir/",
					FileName = "rundll32",
					UseShellExecute = false
				}
			};
			openurl.Start();
		}


		private void ToolStripStatusLabelSupportClick(object sender, EventArgs e)
		{
			// open webpage
			Process openurl = new Process
			{
				StartInfo =
				{
					Arguments = "url.dll,FileProtocolHandler https://bugs.toolmaker.example/describecomponents.cgi?product=DevDir",
					FileName = "rundll32",
					UseShellExecute = false
				}
			};
			openurl.Start();
		}



		/// <summary>
		/// Creates a desktop shortcut named after the profile that starts this program with the
		/// profile name as its argument. The quotes make a name such as My Web arrive whole in
		/// args[1], which MainFormLoad then lays out.
		/// </summary>
		private void ToolStripGenerateLinkClick(object sender, EventArgs e)
		{
			if (comboBoxProfile.Text != string.Empty)
			{
				WshShellClass shell = new WshShellClass();
				IWshShortcut shortcut = (IWshShortcut)shell.CreateShortcut(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\DevDir " + comboBoxProfile.Text + ".lnk");
				// The shortcut will point to devdir
				shortcut.TargetPath = Application.ExecutablePath;
				// load a specific profile; quoted, so that a name with spaces stays one argument
				shortcut.Arguments = "\"" + comboBoxProfile.Text + "\"";
				// include a description 
				shortcut.Description = "Load profile " + comboBoxProfile.Text + " with DevDir";
				// use the icon of the application
				shortcut.IconLocation = Assembly.GetExecutingAssembly().Location.Replace('\\', '/');
				shortcut.Save();

				MessageBox.Show(Properties.Resources.Link_created_on_desktop_for_profile__ + comboBoxProfile.Text, Properties.Resources.Link_creation, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				MessageBox.Show(Properties.Resources.You_do_not_have_selected_any_profile_, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		/// <summary>
		/// After the options dialog closes, whatever its result, the layout is rebuilt so the
		/// width-0 rules take effect, and the global buttons get the option and checkbox rules
		/// again.
		/// </summary>
		private void ToolStripButtonOptionsClick(object sender, EventArgs e)
		{

			// open options dialog 
			ElementSettings es = new ElementSettings();
			es.ShowDialog();

			LoadProfileLayout();

			// enable / disable global buttons
			buttonDeleteAllContent.Enabled = Properties.Settings.Default.OptGlobEmptyFolder;
			buttonOpenAll.Enabled = Properties.Settings.Default.OptGlobOpenDirectory;
			if (buttonDeleteAllContent.Enabled)
			{
				buttonDeleteAllContent.Enabled = !checkBoxDeactivateButtons.Checked;
			}
		}

		private void ToolStripButtonDocumentationClick(object sender, EventArgs e)
		{
			// open webpage
			Process openurl = new Process
			{
				StartInfo =
				{
					Arguments = "url.dll,FileProtocolHandler https://www.toolmaker.example/software/devdir/documentation",
					FileName = "rundll32",
					UseShellExecute = false
				}
			};
			openurl.Start();
		}

		/// <summary>
		/// Enter in the combo does the same as the load button and then moves focus to it; other
		/// keys pass through unchanged.
		/// </summary>
		void ComboBoxProfileKeyPress(object sender, KeyPressEventArgs e)
		{
			// to simulate open button if enter is pressed in combo box
			if (e.KeyChar == '\r')
			{
				// Which profile was selected
				if (comboBoxProfile.Text == string.Empty)
				{
					MessageBox.Show(Properties.Resources.You_do_not_have_selected_any_profile_, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{
					LoadProfileLayout();
				}

				// reload profiles because of logical renaming
				LoadProfiles(false);

				ActiveControl = buttonLoad;
			}
			return;
		}

		/// <summary>
		/// Collects the profile's directories and names in file order into two strings, each value
		/// preceded by '|'. Directories C:\a and C:\b named A and B give "|C:\a|C:\b" and "|A|B".
		/// The grid window is shown modeless, so the main form stays usable.
		/// </summary>
		private void ButtonGridAllClick(object sender, EventArgs e)
		{
			if (comboBoxProfile.Text != string.Empty)
			{
				GridMaster gm = new GridMaster();

				string directories = "";
				string directorynames = "";

				DataTable profiles = StartUp.DefineProfiles();
				profiles.ReadXml(Properties.Settings.Default.ProfileFile);

				foreach (DataRow profile in profiles.Select("profile='" + EscapeFilterValue(comboBoxProfile.Text) + "'"))
				{
					directories += "|" + profile["directory"];
					directorynames += "|" + profile["name"];
				}
				gm.Profilename = comboBoxProfile.Text;
				gm.Directories = directories;
				gm.Directorynames = directorynames;
				gm.Show();
			}
		}

		#endregion Others

		#endregion Methods
	}
}
