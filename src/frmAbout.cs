using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenneNia.Baseball_Stats
{
	/// <summary>
	/// Summary description for frmAbout.
	/// </summary>
    public partial class frmAbout : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PictureBox pic1;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.PictureBox picPSIcon;
        private System.Windows.Forms.Label lblAbout;
        private System.Windows.Forms.Label lblCopyrightDate;
        private System.Windows.Forms.Label lblVersion;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public frmAbout()
        {			InitializeComponent();
            // InitForm writes to label fields, so it must follow InitializeComponent, which is
            // where designer code creates them; swapping the two calls would leave the labels
            // null.
            InitForm();
        }

        private void InitForm()
        {
            this.Text = "About Baseball Stats PS";
            lblAbout.Text = "Baseball Stats PS";
            lblCopyrightDate.Text = "Copyright 2003 ZenneNia";
            // The version is read from the assembly's product version at run time, so it follows
            // the build and needs no edit here.
            lblVersion.Text = "Version: " + System.Windows.Forms.Application.ProductVersion.ToString();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void pic1_MouseHover(object sender, System.EventArgs e)
        {
            // The Cursor set here stays on the control, so after the first hover the hand shows
            // whenever the pointer is over pic1.
            pic1.Cursor = Cursors.Hand;
        }

        private void picPSIcon_MouseHover(object sender, System.EventArgs e)
        {
            picPSIcon.Cursor = Cursors.Hand;
        }

        private void pic1_Click(object sender, System.EventArgs e)
        {
            // A new cPS is made on every click, and picPSIcon_Click does the same.
            cPS obj = new cPS();
            obj.ConnectToWebsite();
        }

        private void picPSIcon_Click(object sender, System.EventArgs e)
        {			
            cPS obj = new cPS();
            obj.ConnectToWebsite();
        }
	}
}
