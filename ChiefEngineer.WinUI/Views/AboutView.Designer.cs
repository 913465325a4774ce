namespace ChiefEngineer.WinUI.Views
{
	partial class AboutView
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
			this.Product = new System.Windows.Forms.Label();
			this.VersionNumber = new System.Windows.Forms.Label();
			this.Copyright = new System.Windows.Forms.Label();
			this.Company = new System.Windows.Forms.Label();
			this.Description = new System.Windows.Forms.Label();
			this.Accept = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Product
			// 
			this.Product.AutoSize = true;
			this.Product.Location = new System.Drawing.Point(12, 12);
			this.Product.Name = "Product";
			this.Product.TabIndex = 0;
			// 
			// VersionNumber
			// 
			this.VersionNumber.AutoSize = true;
			this.VersionNumber.Location = new System.Drawing.Point(12, 35);
			this.VersionNumber.Name = "VersionNumber";
			this.VersionNumber.TabIndex = 1;
			// 
			// Copyright
			// 
			this.Copyright.AutoSize = true;
			this.Copyright.Location = new System.Drawing.Point(12, 58);
			this.Copyright.Name = "Copyright";
			this.Copyright.TabIndex = 2;
			// 
			// Company
			// 
			this.Company.AutoSize = true;
			this.Company.Location = new System.Drawing.Point(12, 81);
			this.Company.Name = "Company";
			this.Company.TabIndex = 3;
			// 
			// Description
			// 
			this.Description.Location = new System.Drawing.Point(12, 104);
			this.Description.Name = "Description";
			this.Description.Size = new System.Drawing.Size(296, 40);
			this.Description.TabIndex = 4;
			// 
			// Accept
			// 
			this.Accept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Accept.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Accept.Location = new System.Drawing.Point(233, 152);
			this.Accept.Name = "Accept";
			this.Accept.Size = new System.Drawing.Size(75, 23);
			this.Accept.TabIndex = 5;
			this.Accept.Text = "OK";
			this.Accept.UseVisualStyleBackColor = true;
			// 
			// AboutView
			// 
			this.AcceptButton = this.Accept;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Accept;
			this.ClientSize = new System.Drawing.Size(320, 187);
			this.Controls.Add(this.Product);
			this.Controls.Add(this.VersionNumber);
			this.Controls.Add(this.Copyright);
			this.Controls.Add(this.Company);
			this.Controls.Add(this.Description);
			this.Controls.Add(this.Accept);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutView";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label Product;
		private System.Windows.Forms.Label VersionNumber;
		private System.Windows.Forms.Label Copyright;
		private System.Windows.Forms.Label Company;
		private System.Windows.Forms.Label Description;
		private System.Windows.Forms.Button Accept;
	}
}
