namespace ZenneNia.Baseball_Stats
{
	public partial class frmAbout
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// The pictures are blank placeholders.
		/// </summary>
		private void InitializeComponent()
		{
			this.picPSIcon = new System.Windows.Forms.PictureBox();
			this.lblAbout = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblCopyrightDate = new System.Windows.Forms.Label();
			this.lblCopyright = new System.Windows.Forms.Label();
			this.pic1 = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// picPSIcon
			// 
			this.picPSIcon.Location = new System.Drawing.Point(16, 16);
			this.picPSIcon.Name = "picPSIcon";
			this.picPSIcon.Size = new System.Drawing.Size(32, 32);
			this.picPSIcon.TabIndex = 0;
			this.picPSIcon.TabStop = false;
			this.picPSIcon.Click += new System.EventHandler(this.picPSIcon_Click);
			this.picPSIcon.MouseHover += new System.EventHandler(this.picPSIcon_MouseHover);
			// 
			// lblAbout
			// 
			this.lblAbout.Location = new System.Drawing.Point(64, 16);
			this.lblAbout.Name = "lblAbout";
			this.lblAbout.Size = new System.Drawing.Size(240, 16);
			this.lblAbout.TabIndex = 1;
			// 
			// lblVersion
			// 
			this.lblVersion.Location = new System.Drawing.Point(64, 40);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(240, 16);
			this.lblVersion.TabIndex = 2;
			// 
			// lblCopyrightDate
			// 
			this.lblCopyrightDate.Location = new System.Drawing.Point(64, 64);
			this.lblCopyrightDate.Name = "lblCopyrightDate";
			this.lblCopyrightDate.Size = new System.Drawing.Size(240, 16);
			this.lblCopyrightDate.TabIndex = 3;
			// 
			// lblCopyright
			// 
			this.lblCopyright.Location = new System.Drawing.Point(64, 88);
			this.lblCopyright.Name = "lblCopyright";
			this.lblCopyright.Size = new System.Drawing.Size(240, 16);
			this.lblCopyright.TabIndex = 4;
			this.lblCopyright.Text = "All rights reserved.";
			// 
			// pic1
			// 
			this.pic1.Location = new System.Drawing.Point(16, 120);
			this.pic1.Name = "pic1";
			this.pic1.Size = new System.Drawing.Size(288, 48);
			this.pic1.TabIndex = 5;
			this.pic1.TabStop = false;
			this.pic1.Click += new System.EventHandler(this.pic1_Click);
			this.pic1.MouseHover += new System.EventHandler(this.pic1_MouseHover);
			// 
			// frmAbout
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(320, 184);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.picPSIcon,
																		  this.lblAbout,
																		  this.lblVersion,
																		  this.lblCopyrightDate,
																		  this.lblCopyright,
																		  this.pic1});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAbout";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);

		}
		#endregion
	}
}
