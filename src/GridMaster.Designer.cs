namespace brareLor
{
	partial class GridMaster
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.DataGridView dataGridViewDirectories;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnName;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnDirectory;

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
			this.dataGridViewDirectories = new System.Windows.Forms.DataGridView();
			this.columnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnDirectory = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewDirectories)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridViewDirectories
			// 
			this.dataGridViewDirectories.AllowUserToAddRows = false;
			this.dataGridViewDirectories.AllowUserToDeleteRows = false;
			this.dataGridViewDirectories.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridViewDirectories.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.columnName,
			this.columnDirectory});
			this.dataGridViewDirectories.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewDirectories.Name = "dataGridViewDirectories";
			this.dataGridViewDirectories.ReadOnly = true;
			this.dataGridViewDirectories.TabIndex = 0;
			// 
			// columnName
			// 
			this.columnName.FillWeight = 30F;
			this.columnName.HeaderText = "Name";
			this.columnName.Name = "columnName";
			this.columnName.ReadOnly = true;
			// 
			// columnDirectory
			// 
			this.columnDirectory.FillWeight = 70F;
			this.columnDirectory.HeaderText = "Directory";
			this.columnDirectory.Name = "columnDirectory";
			this.columnDirectory.ReadOnly = true;
			// 
			// GridMaster
			// 
			this.ClientSize = new System.Drawing.Size(600, 300);
			this.Controls.Add(this.dataGridViewDirectories);
			this.Name = "GridMaster";
			this.Load += new System.EventHandler(this.GridMasterLoad);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewDirectories)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
