namespace ChiefEngineer.WinUI.Views
{
	partial class SelectModView
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.Cancel = new System.Windows.Forms.Button();
			this.Accept = new System.Windows.Forms.Button();
			this.Mod = new System.Windows.Forms.ComboBox();
			this.ModLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// Cancel
			// 
			this.Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel.Location = new System.Drawing.Point(93, 47);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new System.Drawing.Size(75, 23);
			this.Cancel.TabIndex = 3;
			this.Cancel.Text = "Cancel";
			this.Cancel.UseVisualStyleBackColor = true;
			// 
			// Accept
			// 
			this.Accept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Accept.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Accept.Location = new System.Drawing.Point(12, 47);
			this.Accept.Name = "Accept";
			this.Accept.Size = new System.Drawing.Size(75, 23);
			this.Accept.TabIndex = 2;
			this.Accept.Text = "OK";
			this.Accept.UseVisualStyleBackColor = true;
			// 
			// Mod
			// 
			this.Mod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Mod.FormattingEnabled = true;
			this.Mod.Location = new System.Drawing.Point(46, 12);
			this.Mod.Name = "Mod";
			this.Mod.Size = new System.Drawing.Size(122, 21);
			this.Mod.TabIndex = 1;
			// 
			// ModLabel
			// 
			this.ModLabel.AutoSize = true;
			this.ModLabel.Location = new System.Drawing.Point(12, 15);
			this.ModLabel.Name = "ModLabel";
			this.ModLabel.Size = new System.Drawing.Size(28, 13);
			this.ModLabel.TabIndex = 0;
			this.ModLabel.Text = "&Mod";
			// 
			// SelectModView
			// 
			this.AcceptButton = this.Accept;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Cancel;
			this.ClientSize = new System.Drawing.Size(180, 82);
			this.Controls.Add(this.ModLabel);
			this.Controls.Add(this.Mod);
			this.Controls.Add(this.Accept);
			this.Controls.Add(this.Cancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectModView";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select Mod";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button Cancel;
		private System.Windows.Forms.Button Accept;
		private System.Windows.Forms.ComboBox Mod;
		private System.Windows.Forms.Label ModLabel;
	}
}
