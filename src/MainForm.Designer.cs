namespace brareLor
{
	partial class MainForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBoxProfile;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButtonUpdate;
		private System.Windows.Forms.ToolStripButton toolStripButtonAbout;
		private System.Windows.Forms.ComboBox comboBoxProfile;
		private System.Windows.Forms.Button buttonDelete;
		private System.Windows.Forms.Button buttonLoad;
		private System.Windows.Forms.Panel panelDirectories;
		private System.Windows.Forms.GroupBox groupBoxAddDir;
		private System.Windows.Forms.Button buttonAddDir;
		private System.Windows.Forms.Button buttonOpenDir;
		private System.Windows.Forms.TextBox textBoxNewDirectory;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.Button buttonDeleteAllContent;
		private System.Windows.Forms.Button buttonOpenAll;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ToolStripButton toolStripButtonClose;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelUpdate;
		private System.Windows.Forms.CheckBox checkBoxAsk;
		private System.Windows.Forms.Button buttonSaveAll;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelSaving;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private System.Windows.Forms.ToolStripButton toolStripButtonImport;
		private System.Windows.Forms.ToolStripButton toolStripButtonExport;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelDonate;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.Label labelDirectory;
		private System.Windows.Forms.CheckBox checkBoxDeactivateButtons;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelSupport;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelHomepage;
		private System.Windows.Forms.ToolStripButton toolStripGenerateLink;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButtonDocumentation;
		private System.Windows.Forms.Button buttonGridAll;

		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.groupBoxProfile = new System.Windows.Forms.GroupBox();
			this.buttonGridAll = new System.Windows.Forms.Button();
			this.checkBoxDeactivateButtons = new System.Windows.Forms.CheckBox();
			this.buttonSaveAll = new System.Windows.Forms.Button();
			this.checkBoxAsk = new System.Windows.Forms.CheckBox();
			this.buttonDeleteAllContent = new System.Windows.Forms.Button();
			this.buttonOpenAll = new System.Windows.Forms.Button();
			this.buttonDelete = new System.Windows.Forms.Button();
			this.buttonLoad = new System.Windows.Forms.Button();
			this.comboBoxProfile = new System.Windows.Forms.ComboBox();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonClose = new System.Windows.Forms.ToolStripButton();
			this.toolStripGenerateLink = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonImport = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonExport = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonUpdate = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonDocumentation = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonAbout = new System.Windows.Forms.ToolStripButton();
			this.panelDirectories = new System.Windows.Forms.Panel();
			this.groupBoxAddDir = new System.Windows.Forms.GroupBox();
			this.labelName = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.labelDirectory = new System.Windows.Forms.Label();
			this.buttonAddDir = new System.Windows.Forms.Button();
			this.buttonOpenDir = new System.Windows.Forms.Button();
			this.textBoxNewDirectory = new System.Windows.Forms.TextBox();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabelUpdate = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabelSaving = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabelSupport = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabelHomepage = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabelDonate = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.groupBoxProfile.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.groupBoxAddDir.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxProfile
			// 
			resources.ApplyResources(this.groupBoxProfile, "groupBoxProfile");
			this.groupBoxProfile.Controls.Add(this.buttonGridAll);
			this.groupBoxProfile.Controls.Add(this.checkBoxDeactivateButtons);
			this.groupBoxProfile.Controls.Add(this.buttonSaveAll);
			this.groupBoxProfile.Controls.Add(this.checkBoxAsk);
			this.groupBoxProfile.Controls.Add(this.buttonDeleteAllContent);
			this.groupBoxProfile.Controls.Add(this.buttonOpenAll);
			this.groupBoxProfile.Controls.Add(this.buttonDelete);
			this.groupBoxProfile.Controls.Add(this.buttonLoad);
			this.groupBoxProfile.Controls.Add(this.comboBoxProfile);
			this.groupBoxProfile.Name = "groupBoxProfile";
			this.groupBoxProfile.TabStop = false;
			// 
			// buttonGridAll
			// 
			this.buttonGridAll.BackgroundImage = global::brareLor.Properties.Resources.grid_32;
			resources.ApplyResources(this.buttonGridAll, "buttonGridAll");
			this.buttonGridAll.Name = "buttonGridAll";
			this.buttonGridAll.Tag = "";
			this.toolTip1.SetToolTip(this.buttonGridAll, resources.GetString("buttonGridAll.ToolTip"));
			this.buttonGridAll.UseVisualStyleBackColor = true;
			this.buttonGridAll.Click += new System.EventHandler(this.ButtonGridAllClick);
			// 
			// checkBoxDeactivateButtons
			// 
			resources.ApplyResources(this.checkBoxDeactivateButtons, "checkBoxDeactivateButtons");
			this.checkBoxDeactivateButtons.Checked = global::brareLor.Properties.Settings.Default.Deactivate;
			this.checkBoxDeactivateButtons.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::brareLor.Properties.Settings.Default, "Deactivate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBoxDeactivateButtons.Name = "checkBoxDeactivateButtons";
			this.checkBoxDeactivateButtons.UseVisualStyleBackColor = true;
			this.checkBoxDeactivateButtons.CheckedChanged += new System.EventHandler(this.CheckBoxDeactivateButtonsCheckedChanged);
			// 
			// buttonSaveAll
			// 
			resources.ApplyResources(this.buttonSaveAll, "buttonSaveAll");
			this.buttonSaveAll.BackgroundImage = global::brareLor.Properties.Resources.save;
			this.buttonSaveAll.Name = "buttonSaveAll";
			this.buttonSaveAll.Tag = "";
			this.toolTip1.SetToolTip(this.buttonSaveAll, resources.GetString("buttonSaveAll.ToolTip"));
			this.buttonSaveAll.UseVisualStyleBackColor = true;
			this.buttonSaveAll.Click += new System.EventHandler(this.ButtonSaveAllClick);
			// 
			// checkBoxAsk
			// 
			resources.ApplyResources(this.checkBoxAsk, "checkBoxAsk");
			this.checkBoxAsk.Checked = global::brareLor.Properties.Settings.Default.Ask;
			this.checkBoxAsk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxAsk.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::brareLor.Properties.Settings.Default, "Ask", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBoxAsk.Name = "checkBoxAsk";
			this.checkBoxAsk.UseVisualStyleBackColor = true;
			// 
			// buttonDeleteAllContent
			// 
			this.buttonDeleteAllContent.BackgroundImage = global::brareLor.Properties.Resources.delete_database;
			resources.ApplyResources(this.buttonDeleteAllContent, "buttonDeleteAllContent");
			this.buttonDeleteAllContent.Name = "buttonDeleteAllContent";
			this.buttonDeleteAllContent.Tag = "";
			this.toolTip1.SetToolTip(this.buttonDeleteAllContent, resources.GetString("buttonDeleteAllContent.ToolTip"));
			this.buttonDeleteAllContent.UseVisualStyleBackColor = true;
			this.buttonDeleteAllContent.Click += new System.EventHandler(this.ButtonDeleteAllContentClick);
			// 
			// buttonOpenAll
			// 
			this.buttonOpenAll.BackgroundImage = global::brareLor.Properties.Resources.open_in_browser;
			resources.ApplyResources(this.buttonOpenAll, "buttonOpenAll");
			this.buttonOpenAll.Name = "buttonOpenAll";
			this.buttonOpenAll.Tag = "";
			this.toolTip1.SetToolTip(this.buttonOpenAll, resources.GetString("buttonOpenAll.ToolTip"));
			this.buttonOpenAll.UseVisualStyleBackColor = true;
			this.buttonOpenAll.Click += new System.EventHandler(this.ButtonOpenAllClick);
			// 
			// buttonDelete
			// 
			resources.ApplyResources(this.buttonDelete, "buttonDelete");
			this.buttonDelete.BackgroundImage = global::brareLor.Properties.Resources.delete;
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Tag = "";
			this.toolTip1.SetToolTip(this.buttonDelete, resources.GetString("buttonDelete.ToolTip"));
			this.buttonDelete.UseVisualStyleBackColor = true;
			this.buttonDelete.Click += new System.EventHandler(this.ButtonDeleteClick);
			// 
			// buttonLoad
			// 
			resources.ApplyResources(this.buttonLoad, "buttonLoad");
			this.buttonLoad.BackgroundImage = global::brareLor.Properties.Resources.running;
			this.buttonLoad.Name = "buttonLoad";
			this.buttonLoad.Tag = "";
			this.toolTip1.SetToolTip(this.buttonLoad, resources.GetString("buttonLoad.ToolTip"));
			this.buttonLoad.UseVisualStyleBackColor = true;
			this.buttonLoad.Click += new System.EventHandler(this.ButtonLoadClick);
			// 
			// comboBoxProfile
			// 
			resources.ApplyResources(this.comboBoxProfile, "comboBoxProfile");
			this.comboBoxProfile.FormattingEnabled = true;
			this.comboBoxProfile.Name = "comboBoxProfile";
			this.comboBoxProfile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComboBoxProfileKeyPress);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButtonClose,
			this.toolStripGenerateLink,
			this.toolStripButton1,
			this.toolStripButtonImport,
			this.toolStripButtonExport,
			this.toolStripButtonUpdate,
			this.toolStripButtonDocumentation,
			this.toolStripButtonAbout});
			resources.ApplyResources(this.toolStrip1, "toolStrip1");
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			// 
			// toolStripButtonClose
			// 
			this.toolStripButtonClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonClose.Image = global::brareLor.Properties.Resources.close;
			resources.ApplyResources(this.toolStripButtonClose, "toolStripButtonClose");
			this.toolStripButtonClose.Name = "toolStripButtonClose";
			this.toolStripButtonClose.Click += new System.EventHandler(this.ToolStripButtonCloseClick);
			// 
			// toolStripGenerateLink
			// 
			this.toolStripGenerateLink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripGenerateLink.Image = global::brareLor.Properties.Resources.link_32;
			resources.ApplyResources(this.toolStripGenerateLink, "toolStripGenerateLink");
			this.toolStripGenerateLink.Name = "toolStripGenerateLink";
			this.toolStripGenerateLink.Click += new System.EventHandler(this.ToolStripGenerateLinkClick);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = global::brareLor.Properties.Resources.settings_32;
			resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButtonOptionsClick);
			// 
			// toolStripButtonImport
			// 
			this.toolStripButtonImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonImport.Image = global::brareLor.Properties.Resources.download;
			resources.ApplyResources(this.toolStripButtonImport, "toolStripButtonImport");
			this.toolStripButtonImport.Name = "toolStripButtonImport";
			this.toolStripButtonImport.Click += new System.EventHandler(this.ToolStripButtonImportClick);
			// 
			// toolStripButtonExport
			// 
			this.toolStripButtonExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonExport.Image = global::brareLor.Properties.Resources.upload;
			resources.ApplyResources(this.toolStripButtonExport, "toolStripButtonExport");
			this.toolStripButtonExport.Name = "toolStripButtonExport";
			this.toolStripButtonExport.Click += new System.EventHandler(this.ToolStripButtonExportClick);
			// 
			// toolStripButtonUpdate
			// 
			this.toolStripButtonUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonUpdate.Image = global::brareLor.Properties.Resources.globe;
			resources.ApplyResources(this.toolStripButtonUpdate, "toolStripButtonUpdate");
			this.toolStripButtonUpdate.Name = "toolStripButtonUpdate";
			this.toolStripButtonUpdate.Click += new System.EventHandler(this.ToolStripButtonUpdateClick);
			// 
			// toolStripButtonDocumentation
			// 
			this.toolStripButtonDocumentation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonDocumentation.Image = global::brareLor.Properties.Resources.book_32;
			resources.ApplyResources(this.toolStripButtonDocumentation, "toolStripButtonDocumentation");
			this.toolStripButtonDocumentation.Name = "toolStripButtonDocumentation";
			this.toolStripButtonDocumentation.Click += new System.EventHandler(this.ToolStripButtonDocumentationClick);
			// 
			// toolStripButtonAbout
			// 
			this.toolStripButtonAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonAbout.Image = global::brareLor.Properties.Resources.info;
			resources.ApplyResources(this.toolStripButtonAbout, "toolStripButtonAbout");
			this.toolStripButtonAbout.Name = "toolStripButtonAbout";
			this.toolStripButtonAbout.Click += new System.EventHandler(this.ToolStripButtonAboutClick);
			// 
			// panelDirectories
			// 
			resources.ApplyResources(this.panelDirectories, "panelDirectories");
			this.panelDirectories.Name = "panelDirectories";
			// 
			// groupBoxAddDir
			// 
			resources.ApplyResources(this.groupBoxAddDir, "groupBoxAddDir");
			this.groupBoxAddDir.Controls.Add(this.labelName);
			this.groupBoxAddDir.Controls.Add(this.textBoxName);
			this.groupBoxAddDir.Controls.Add(this.labelDirectory);
			this.groupBoxAddDir.Controls.Add(this.buttonAddDir);
			this.groupBoxAddDir.Controls.Add(this.buttonOpenDir);
			this.groupBoxAddDir.Controls.Add(this.textBoxNewDirectory);
			this.groupBoxAddDir.Name = "groupBoxAddDir";
			this.groupBoxAddDir.TabStop = false;
			// 
			// labelName
			// 
			resources.ApplyResources(this.labelName, "labelName");
			this.labelName.Name = "labelName";
			// 
			// textBoxName
			// 
			resources.ApplyResources(this.textBoxName, "textBoxName");
			this.textBoxName.Name = "textBoxName";
			// 
			// labelDirectory
			// 
			resources.ApplyResources(this.labelDirectory, "labelDirectory");
			this.labelDirectory.Name = "labelDirectory";
			// 
			// buttonAddDir
			// 
			resources.ApplyResources(this.buttonAddDir, "buttonAddDir");
			this.buttonAddDir.BackgroundImage = global::brareLor.Properties.Resources.add_folder;
			this.buttonAddDir.Name = "buttonAddDir";
			this.buttonAddDir.Tag = "";
			this.toolTip1.SetToolTip(this.buttonAddDir, resources.GetString("buttonAddDir.ToolTip"));
			this.buttonAddDir.UseVisualStyleBackColor = true;
			this.buttonAddDir.Click += new System.EventHandler(this.ButtonAddDirClick);
			// 
			// buttonOpenDir
			// 
			resources.ApplyResources(this.buttonOpenDir, "buttonOpenDir");
			this.buttonOpenDir.BackgroundImage = global::brareLor.Properties.Resources.folder;
			this.buttonOpenDir.Name = "buttonOpenDir";
			this.buttonOpenDir.Tag = "";
			this.toolTip1.SetToolTip(this.buttonOpenDir, resources.GetString("buttonOpenDir.ToolTip"));
			this.buttonOpenDir.UseVisualStyleBackColor = true;
			this.buttonOpenDir.Click += new System.EventHandler(this.ButtonOpenDirClick);
			// 
			// textBoxNewDirectory
			// 
			this.textBoxNewDirectory.AllowDrop = true;
			resources.ApplyResources(this.textBoxNewDirectory, "textBoxNewDirectory");
			this.textBoxNewDirectory.Name = "textBoxNewDirectory";
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusLabelUpdate,
			this.toolStripStatusLabelSaving,
			this.toolStripStatusLabelSupport,
			this.toolStripStatusLabelHomepage,
			this.toolStripStatusLabelDonate});
			resources.ApplyResources(this.statusStrip1, "statusStrip1");
			this.statusStrip1.Name = "statusStrip1";
			// 
			// toolStripStatusLabelUpdate
			// 
			this.toolStripStatusLabelUpdate.Name = "toolStripStatusLabelUpdate";
			resources.ApplyResources(this.toolStripStatusLabelUpdate, "toolStripStatusLabelUpdate");
			this.toolStripStatusLabelUpdate.Spring = true;
			this.toolStripStatusLabelUpdate.Click += new System.EventHandler(this.ToolStripStatusLabelUpdateClick);
			// 
			// toolStripStatusLabelSaving
			// 
			this.toolStripStatusLabelSaving.Name = "toolStripStatusLabelSaving";
			resources.ApplyResources(this.toolStripStatusLabelSaving, "toolStripStatusLabelSaving");
			// 
			// toolStripStatusLabelSupport
			// 
			this.toolStripStatusLabelSupport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripStatusLabelSupport.IsLink = true;
			this.toolStripStatusLabelSupport.Name = "toolStripStatusLabelSupport";
			resources.ApplyResources(this.toolStripStatusLabelSupport, "toolStripStatusLabelSupport");
			this.toolStripStatusLabelSupport.Click += new System.EventHandler(this.ToolStripStatusLabelSupportClick);
			// 
			// toolStripStatusLabelHomepage
			// 
			this.toolStripStatusLabelHomepage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripStatusLabelHomepage.IsLink = true;
			this.toolStripStatusLabelHomepage.Name = "toolStripStatusLabelHomepage";
			resources.ApplyResources(this.toolStripStatusLabelHomepage, "toolStripStatusLabelHomepage");
			this.toolStripStatusLabelHomepage.Click += new System.EventHandler(this.ToolStripStatusLabelHomepageClick);
			// 
			// toolStripStatusLabelDonate
			// 
			this.toolStripStatusLabelDonate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripStatusLabelDonate.IsLink = true;
			this.toolStripStatusLabelDonate.Name = "toolStripStatusLabelDonate";
			resources.ApplyResources(this.toolStripStatusLabelDonate, "toolStripStatusLabelDonate");
			this.toolStripStatusLabelDonate.Click += new System.EventHandler(this.ToolStripStatusLabelDonateClick);
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker1DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker1RunWorkerCompleted);
			// 
			// MainForm
			// 
			this.AllowDrop = true;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.groupBoxAddDir);
			this.Controls.Add(this.panelDirectories);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.groupBoxProfile);
			this.Name = "MainForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFormFormClosing);
			this.Load += new System.EventHandler(this.MainFormLoad);
			this.groupBoxProfile.ResumeLayout(false);
			this.groupBoxProfile.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.groupBoxAddDir.ResumeLayout(false);
			this.groupBoxAddDir.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
