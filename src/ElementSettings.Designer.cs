namespace brareLor
{
	partial class ElementSettings
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.CheckBox checkBoxOpenDirectory;
		private System.Windows.Forms.CheckBox checkBoxEmptyFolder;
		private System.Windows.Forms.CheckBox checkBoxRemoveFromList;
		private System.Windows.Forms.CheckBox checkBoxRenameEntry;
		private System.Windows.Forms.CheckBox checkBoxOpenCommandline;
		private System.Windows.Forms.CheckBox checkBoxRunScript;
		private System.Windows.Forms.CheckBox checkBoxGlobOpenDirectory;
		private System.Windows.Forms.CheckBox checkBoxGlobEmptyFolder;
		private System.Windows.Forms.GroupBox groupBoxShell;
		private System.Windows.Forms.RadioButton radioButtonOpenCMD;
		private System.Windows.Forms.RadioButton radioButtonOpenPSC;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;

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
		/// </summary>
		private void InitializeComponent()
		{
			this.checkBoxOpenDirectory = new System.Windows.Forms.CheckBox();
			this.checkBoxEmptyFolder = new System.Windows.Forms.CheckBox();
			this.checkBoxRemoveFromList = new System.Windows.Forms.CheckBox();
			this.checkBoxRenameEntry = new System.Windows.Forms.CheckBox();
			this.checkBoxOpenCommandline = new System.Windows.Forms.CheckBox();
			this.checkBoxRunScript = new System.Windows.Forms.CheckBox();
			this.checkBoxGlobOpenDirectory = new System.Windows.Forms.CheckBox();
			this.checkBoxGlobEmptyFolder = new System.Windows.Forms.CheckBox();
			this.groupBoxShell = new System.Windows.Forms.GroupBox();
			this.radioButtonOpenCMD = new System.Windows.Forms.RadioButton();
			this.radioButtonOpenPSC = new System.Windows.Forms.RadioButton();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.groupBoxShell.SuspendLayout();
			this.SuspendLayout();
			// 
			// checkBoxOpenDirectory
			// 
			this.checkBoxOpenDirectory.AutoSize = true;
			this.checkBoxOpenDirectory.Location = new System.Drawing.Point(12, 12);
			this.checkBoxOpenDirectory.Name = "checkBoxOpenDirectory";
			this.checkBoxOpenDirectory.TabIndex = 0;
			this.checkBoxOpenDirectory.Text = "Open directory button";
			this.checkBoxOpenDirectory.UseVisualStyleBackColor = true;
			// 
			// checkBoxEmptyFolder
			// 
			this.checkBoxEmptyFolder.AutoSize = true;
			this.checkBoxEmptyFolder.Location = new System.Drawing.Point(12, 35);
			this.checkBoxEmptyFolder.Name = "checkBoxEmptyFolder";
			this.checkBoxEmptyFolder.TabIndex = 1;
			this.checkBoxEmptyFolder.Text = "Empty directory button";
			this.checkBoxEmptyFolder.UseVisualStyleBackColor = true;
			// 
			// checkBoxRemoveFromList
			// 
			this.checkBoxRemoveFromList.AutoSize = true;
			this.checkBoxRemoveFromList.Location = new System.Drawing.Point(12, 58);
			this.checkBoxRemoveFromList.Name = "checkBoxRemoveFromList";
			this.checkBoxRemoveFromList.TabIndex = 2;
			this.checkBoxRemoveFromList.Text = "Remove from list button";
			this.checkBoxRemoveFromList.UseVisualStyleBackColor = true;
			// 
			// checkBoxRenameEntry
			// 
			this.checkBoxRenameEntry.AutoSize = true;
			this.checkBoxRenameEntry.Location = new System.Drawing.Point(12, 81);
			this.checkBoxRenameEntry.Name = "checkBoxRenameEntry";
			this.checkBoxRenameEntry.TabIndex = 3;
			this.checkBoxRenameEntry.Text = "Edit entry button";
			this.checkBoxRenameEntry.UseVisualStyleBackColor = true;
			// 
			// checkBoxOpenCommandline
			// 
			this.checkBoxOpenCommandline.AutoSize = true;
			this.checkBoxOpenCommandline.Location = new System.Drawing.Point(12, 104);
			this.checkBoxOpenCommandline.Name = "checkBoxOpenCommandline";
			this.checkBoxOpenCommandline.TabIndex = 4;
			this.checkBoxOpenCommandline.Text = "Command shell button";
			this.checkBoxOpenCommandline.UseVisualStyleBackColor = true;
			// 
			// checkBoxRunScript
			// 
			this.checkBoxRunScript.AutoSize = true;
			this.checkBoxRunScript.Location = new System.Drawing.Point(12, 127);
			this.checkBoxRunScript.Name = "checkBoxRunScript";
			this.checkBoxRunScript.TabIndex = 5;
			this.checkBoxRunScript.Text = "Run script button";
			this.checkBoxRunScript.UseVisualStyleBackColor = true;
			// 
			// checkBoxGlobOpenDirectory
			// 
			this.checkBoxGlobOpenDirectory.AutoSize = true;
			this.checkBoxGlobOpenDirectory.Location = new System.Drawing.Point(12, 150);
			this.checkBoxGlobOpenDirectory.Name = "checkBoxGlobOpenDirectory";
			this.checkBoxGlobOpenDirectory.TabIndex = 6;
			this.checkBoxGlobOpenDirectory.Text = "Open all (and its checkbox per row)";
			this.checkBoxGlobOpenDirectory.UseVisualStyleBackColor = true;
			// 
			// checkBoxGlobEmptyFolder
			// 
			this.checkBoxGlobEmptyFolder.AutoSize = true;
			this.checkBoxGlobEmptyFolder.Location = new System.Drawing.Point(12, 173);
			this.checkBoxGlobEmptyFolder.Name = "checkBoxGlobEmptyFolder";
			this.checkBoxGlobEmptyFolder.TabIndex = 7;
			this.checkBoxGlobEmptyFolder.Text = "Delete all (and its checkbox per row)";
			this.checkBoxGlobEmptyFolder.UseVisualStyleBackColor = true;
			// 
			// groupBoxShell
			// 
			this.groupBoxShell.Controls.Add(this.radioButtonOpenCMD);
			this.groupBoxShell.Controls.Add(this.radioButtonOpenPSC);
			this.groupBoxShell.Location = new System.Drawing.Point(12, 196);
			this.groupBoxShell.Name = "groupBoxShell";
			this.groupBoxShell.Size = new System.Drawing.Size(260, 45);
			this.groupBoxShell.TabIndex = 8;
			this.groupBoxShell.TabStop = false;
			this.groupBoxShell.Text = "Shell";
			// 
			// radioButtonOpenCMD
			// 
			this.radioButtonOpenCMD.AutoSize = true;
			this.radioButtonOpenCMD.Location = new System.Drawing.Point(10, 18);
			this.radioButtonOpenCMD.Name = "radioButtonOpenCMD";
			this.radioButtonOpenCMD.TabIndex = 0;
			this.radioButtonOpenCMD.Text = "cmd";
			this.radioButtonOpenCMD.UseVisualStyleBackColor = true;
			// 
			// radioButtonOpenPSC
			// 
			this.radioButtonOpenPSC.AutoSize = true;
			this.radioButtonOpenPSC.Location = new System.Drawing.Point(110, 18);
			this.radioButtonOpenPSC.Name = "radioButtonOpenPSC";
			this.radioButtonOpenPSC.TabIndex = 1;
			this.radioButtonOpenPSC.Text = "PowerShell";
			this.radioButtonOpenPSC.UseVisualStyleBackColor = true;
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(116, 251);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 9;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.ButtonOKClick);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(197, 251);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 10;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// ElementSettings
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(284, 286);
			this.Controls.Add(this.checkBoxOpenDirectory);
			this.Controls.Add(this.checkBoxEmptyFolder);
			this.Controls.Add(this.checkBoxRemoveFromList);
			this.Controls.Add(this.checkBoxRenameEntry);
			this.Controls.Add(this.checkBoxOpenCommandline);
			this.Controls.Add(this.checkBoxRunScript);
			this.Controls.Add(this.checkBoxGlobOpenDirectory);
			this.Controls.Add(this.checkBoxGlobEmptyFolder);
			this.Controls.Add(this.groupBoxShell);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ElementSettings";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options";
			this.groupBoxShell.ResumeLayout(false);
			this.groupBoxShell.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
