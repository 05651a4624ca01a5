namespace brareLor
{
	partial class AddDirectory
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label labelDirectory;
		private System.Windows.Forms.TextBox textBoxDirectory;
		private System.Windows.Forms.Label labelDisplayname;
		private System.Windows.Forms.TextBox textBoxDisplayname;
		private System.Windows.Forms.Label labelCommandscript;
		private System.Windows.Forms.TextBox textBoxCommandscript;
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
			this.labelDirectory = new System.Windows.Forms.Label();
			this.textBoxDirectory = new System.Windows.Forms.TextBox();
			this.labelDisplayname = new System.Windows.Forms.Label();
			this.textBoxDisplayname = new System.Windows.Forms.TextBox();
			this.labelCommandscript = new System.Windows.Forms.Label();
			this.textBoxCommandscript = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelDirectory
			// 
			this.labelDirectory.AutoSize = true;
			this.labelDirectory.Location = new System.Drawing.Point(12, 15);
			this.labelDirectory.Name = "labelDirectory";
			this.labelDirectory.TabIndex = 0;
			this.labelDirectory.Text = "Directory:";
			// 
			// textBoxDirectory
			// 
			this.textBoxDirectory.Location = new System.Drawing.Point(110, 12);
			this.textBoxDirectory.Name = "textBoxDirectory";
			this.textBoxDirectory.ReadOnly = true;
			this.textBoxDirectory.Size = new System.Drawing.Size(350, 20);
			this.textBoxDirectory.TabIndex = 1;
			// 
			// labelDisplayname
			// 
			this.labelDisplayname.AutoSize = true;
			this.labelDisplayname.Location = new System.Drawing.Point(12, 41);
			this.labelDisplayname.Name = "labelDisplayname";
			this.labelDisplayname.TabIndex = 2;
			this.labelDisplayname.Text = "Display name:";
			// 
			// textBoxDisplayname
			// 
			this.textBoxDisplayname.Location = new System.Drawing.Point(110, 38);
			this.textBoxDisplayname.Name = "textBoxDisplayname";
			this.textBoxDisplayname.Size = new System.Drawing.Size(350, 20);
			this.textBoxDisplayname.TabIndex = 3;
			// 
			// labelCommandscript
			// 
			this.labelCommandscript.AutoSize = true;
			this.labelCommandscript.Location = new System.Drawing.Point(12, 67);
			this.labelCommandscript.Name = "labelCommandscript";
			this.labelCommandscript.TabIndex = 4;
			this.labelCommandscript.Text = "Command script:";
			// 
			// textBoxCommandscript
			// 
			this.textBoxCommandscript.Location = new System.Drawing.Point(110, 64);
			this.textBoxCommandscript.Name = "textBoxCommandscript";
			this.textBoxCommandscript.Size = new System.Drawing.Size(350, 20);
			this.textBoxCommandscript.TabIndex = 5;
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(304, 96);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 6;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(385, 96);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 7;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// AddDirectory
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(472, 131);
			this.Controls.Add(this.labelDirectory);
			this.Controls.Add(this.textBoxDirectory);
			this.Controls.Add(this.labelDisplayname);
			this.Controls.Add(this.textBoxDisplayname);
			this.Controls.Add(this.labelCommandscript);
			this.Controls.Add(this.textBoxCommandscript);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddDirectory";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Directory";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
