/*
 * Hosts the application's main window as an MDI container with a menu, toolbar and status bar, and
 * opens statistics child windows from them. Every handler that opens a child window first runs the
 * same database gate: it calls DBPresent only while mDbPresent is false, and sets the flag once a
 * check passes. A successful connection test therefore happens once per run, while a failed one is
 * retried on the next click. Toolbar clicks go through OpenChildForms by button position.
 * Champions menu items open frmChamps with a category string chosen from the clicked item, and
 * Histories opens frmFranchises. Main starts the message loop with this form.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace ZenneNia.Baseball_Stats
{
        /// <summary>
        /// The designer code makes this form an MDI container, so each child form opened below is
        /// given this form as its MdiParent and shows inside its client area.
        /// </summary>
        public class frmMDI : System.Windows.Forms.Form
        {
                public const string CS_APP_NAME = "Baseball Stats PS";
                /// <summary>
                /// Becomes true after the first connection test that succeeds and never goes back
                /// to false; while it is false, each open request tests the connection again.
                /// </summary>
                private bool mDbPresent = false;

                /// <summary>
                /// Holds three panels; the third is set to Spring, so it takes whatever width the
                /// first two leave.
                /// </summary>
                private System.Windows.Forms.StatusBar statBar1;
                private System.Windows.Forms.StatusBarPanel statBarPanel1;
                private System.Windows.Forms.StatusBarPanel statBarPanel2;
                private System.Windows.Forms.StatusBarPanel statBarPanel3;
                /// <summary>
                /// Buttons are added in the order Champions, Franchises, Leagues, so their
                /// positions 0, 1 and 2 are the counters OpenChildForms expects, even though the
                /// field names number them differently.
                /// </summary>
                private System.Windows.Forms.ToolBar toolBar1;
                private System.Windows.Forms.ImageList ils1;
                private System.Windows.Forms.ToolBarButton toolBarButton1;
                private System.Windows.Forms.ToolBarButton toolBarButton2;
                private System.Windows.Forms.ToolBarButton toolBarButton3;
                private System.Windows.Forms.MainMenu mainMenu1;
                private System.Windows.Forms.MenuItem mnuFile;
                private System.Windows.Forms.MenuItem mnuExit;
                private System.Windows.Forms.MenuItem mnuChampions;
                private System.Windows.Forms.MenuItem mnuWSTotals;
                private System.Windows.Forms.MenuItem mnuWSYearly;
                /// <summary>
                /// Items whose text is a single dash render as menu separators; several of them,
                /// and most Franchises and Help entries, are set invisible in InitializeComponent.
                /// </summary>
                private System.Windows.Forms.MenuItem menuItem3;
                private System.Windows.Forms.MenuItem mnuNLChamps;
                private System.Windows.Forms.MenuItem mnuNLChampsEast;
                private System.Windows.Forms.MenuItem mnuNLChampsCentral;
                private System.Windows.Forms.MenuItem mnuNLChampsWest;
                private System.Windows.Forms.MenuItem menuItem6;
                private System.Windows.Forms.MenuItem mnuALChamps;
                private System.Windows.Forms.MenuItem mnuALChampsEast;
                private System.Windows.Forms.MenuItem mnuALChampsCentral;
                private System.Windows.Forms.MenuItem mnuALChampsWest;
                private System.Windows.Forms.MenuItem mnuFranchises;
                private System.Windows.Forms.MenuItem mnuFranTitles;
                private System.Windows.Forms.MenuItem menuItem2;
                private System.Windows.Forms.MenuItem mnuFranRecord;
                private System.Windows.Forms.MenuItem menuItem5;
                private System.Windows.Forms.MenuItem mnuFranBatting;
                private System.Windows.Forms.MenuItem menuItem8;
                private System.Windows.Forms.MenuItem mnuFranFielding;
                private System.Windows.Forms.MenuItem menuItem10;
                private System.Windows.Forms.MenuItem mnuLeagues;
                private System.Windows.Forms.MenuItem menuItem1;
                private System.Windows.Forms.MenuItem mnuFranPitching;
                private System.Windows.Forms.MenuItem menuItem12;
                private System.Windows.Forms.MenuItem mnuFranBallparks;
                private System.Windows.Forms.MenuItem mnuHelp;
                private System.Windows.Forms.MenuItem mnuContents;
                private System.Windows.Forms.MenuItem mnuIndex;
                private System.Windows.Forms.MenuItem menuItem4;
                private System.Windows.Forms.MenuItem mnuPSWebsite;
                private System.Windows.Forms.MenuItem menuItem7;
                private System.Windows.Forms.MenuItem mnuAbout;
                /// <summary>
                /// Owns the image list created with it, and is disposed in Dispose.
                /// </summary>
                private System.ComponentModel.IContainer components;

                public frmMDI()
                {
                        //
                        // Required for Windows Form Designer support
                        //
                        InitializeComponent();
                }

                /// <summary>
                /// Clean up any resources being used.
                /// </summary>
                protected override void Dispose( bool disposing )
                {
                        // Only an explicit disposal releases the container's components; during
                        // finalization managed objects are left alone.
                        if( disposing && ( components != null ) )
                                components.Dispose();
                        base.Dispose( disposing );
                }

                #region Windows Form Designer generated code
                /// <summary>
                /// Required method for Designer support - do not modify
                /// the contents of this method with the code editor.
                /// </summary>
                private void InitializeComponent()
                {
                        this.components = new System.ComponentModel.Container();
                        ResourceManager resources = new System.Resources.ResourceManager( typeof( frmMDI ) );
                        this.statBar1 = new System.Windows.Forms.StatusBar();
                        this.statBarPanel1 = new System.Windows.Forms.StatusBarPanel();
                        this.statBarPanel2 = new System.Windows.Forms.StatusBarPanel();
                        this.statBarPanel3 = new System.Windows.Forms.StatusBarPanel();
                        this.toolBar1 = new System.Windows.Forms.ToolBar();
                        this.toolBarButton3 = new System.Windows.Forms.ToolBarButton();
                        this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
                        this.toolBarButton2 = new System.Windows.Forms.ToolBarButton();
                        this.ils1 = new System.Windows.Forms.ImageList( this.components );
                        this.mainMenu1 = new System.Windows.Forms.MainMenu();
                        this.mnuFile = new System.Windows.Forms.MenuItem();
                        this.mnuExit = new System.Windows.Forms.MenuItem();
                        this.mnuChampions = new System.Windows.Forms.MenuItem();
                        this.mnuWSTotals = new System.Windows.Forms.MenuItem();
                        this.mnuWSYearly = new System.Windows.Forms.MenuItem();
                        this.menuItem3 = new System.Windows.Forms.MenuItem();
                        this.mnuLeagues = new System.Windows.Forms.MenuItem();
                        this.menuItem1 = new System.Windows.Forms.MenuItem();
                        this.mnuNLChamps = new System.Windows.Forms.MenuItem();
                        this.mnuNLChampsEast = new System.Windows.Forms.MenuItem();
                        this.mnuNLChampsCentral = new System.Windows.Forms.MenuItem();
                        this.mnuNLChampsWest = new System.Windows.Forms.MenuItem();
                        this.menuItem6 = new System.Windows.Forms.MenuItem();
                        this.mnuALChamps = new System.Windows.Forms.MenuItem();
                        this.mnuALChampsEast = new System.Windows.Forms.MenuItem();
                        this.mnuALChampsCentral = new System.Windows.Forms.MenuItem();
                        this.mnuALChampsWest = new System.Windows.Forms.MenuItem();
                        this.mnuFranchises = new System.Windows.Forms.MenuItem();
                        this.mnuFranTitles = new System.Windows.Forms.MenuItem();
                        this.menuItem2 = new System.Windows.Forms.MenuItem();
                        this.mnuFranRecord = new System.Windows.Forms.MenuItem();
                        this.menuItem5 = new System.Windows.Forms.MenuItem();
                        this.mnuFranBatting = new System.Windows.Forms.MenuItem();
                        this.menuItem8 = new System.Windows.Forms.MenuItem();
                        this.mnuFranFielding = new System.Windows.Forms.MenuItem();
                        this.menuItem10 = new System.Windows.Forms.MenuItem();
                        this.mnuFranPitching = new System.Windows.Forms.MenuItem();
                        this.menuItem12 = new System.Windows.Forms.MenuItem();
                        this.mnuFranBallparks = new System.Windows.Forms.MenuItem();
                        this.mnuHelp = new System.Windows.Forms.MenuItem();
                        this.mnuContents = new System.Windows.Forms.MenuItem();
                        this.mnuIndex = new System.Windows.Forms.MenuItem();
                        this.menuItem4 = new System.Windows.Forms.MenuItem();
                        this.mnuPSWebsite = new System.Windows.Forms.MenuItem();
                        this.menuItem7 = new System.Windows.Forms.MenuItem();
                        this.mnuAbout = new System.Windows.Forms.MenuItem();
                        ((System.ComponentModel.ISupportInitialize)(this.statBarPanel1)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.statBarPanel2)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.statBarPanel3)).BeginInit();
                        this.SuspendLayout();
                        //
                        // statBar1
                        //
                        this.statBar1.Location = new System.Drawing.Point( 0, 496 );
                        this.statBar1.Name = "statBar1";
                        this.statBar1.Panels.AddRange( new System.Windows.Forms.StatusBarPanel[] {
                                                                                                                                                                  this.statBarPanel1,
                                                                                                                                                                  this.statBarPanel2,
                                                                                                                                                                  this.statBarPanel3} );
                        this.statBar1.ShowPanels = true;
                        this.statBar1.Size = new System.Drawing.Size( 904, 22 );
                        this.statBar1.TabIndex = 1;
                        //
                        // statBarPanel3
                        //
                        this.statBarPanel3.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
                        this.statBarPanel3.Width = 688;
                        //
                        // toolBar1
                        //
                        this.toolBar1.Buttons.AddRange( new System.Windows.Forms.ToolBarButton[] {
                                                                                                                                                      this.toolBarButton3,
                                                                                                                                                      this.toolBarButton1,
                                                                                                                                                      this.toolBarButton2} );
                        this.toolBar1.DropDownArrows = true;
                        this.toolBar1.ImageList = this.ils1;
                        this.toolBar1.Name = "toolBar1";
                        this.toolBar1.ShowToolTips = true;
                        this.toolBar1.Size = new System.Drawing.Size( 904, 25 );
                        this.toolBar1.TabIndex = 2;
                        this.toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler( this.toolBar1_ButtonClick );
                        //
                        // toolBarButton3
                        //
                        this.toolBarButton3.ImageIndex = 2;
                        this.toolBarButton3.ToolTipText = "Champions";
                        //
                        // toolBarButton1
                        //
                        this.toolBarButton1.ImageIndex = 0;
                        this.toolBarButton1.ToolTipText = "Franchises";
                        //
                        // toolBarButton2
                        //
                        this.toolBarButton2.ImageIndex = 1;
                        this.toolBarButton2.ToolTipText = "Leagues and Standings";
                        //
                        // ils1
                        //
                        this.ils1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
                        this.ils1.ImageSize = new System.Drawing.Size( 16, 16 );
                        this.ils1.ImageStream = ((System.Windows.Forms.ImageListStreamer)( resources.GetObject( "ils1.ImageStream" ) ));
                        this.ils1.TransparentColor = System.Drawing.Color.Transparent;
                        //
                        // mainMenu1
                        //
                        this.mainMenu1.MenuItems.AddRange( new System.Windows.Forms.MenuItem[] {
                                                                                                                                        this.mnuFile,
                                                                                                                                        this.mnuChampions,
                                                                                                                                        this.mnuFranchises,
                                                                                                                                        this.mnuHelp} );
                        //
                        // mnuFile
                        //
                        this.mnuFile.Index = 0;
                        this.mnuFile.MenuItems.AddRange( new System.Windows.Forms.MenuItem[] {
                                                                                                                                                  this.mnuExit} );
                        this.mnuFile.Text = "File";
                        //
                        // mnuExit
                        //
                        this.mnuExit.Index = 0;
                        this.mnuExit.Text = "Exit";
                        this.mnuExit.Click += new System.EventHandler( this.mnuExit_Click );
                        //
                        // mnuChampions
                        //
                        this.mnuChampions.Index = 1;
                        this.mnuChampions.MenuItems.AddRange( new System.Windows.Forms.MenuItem[] {
                                                                                                                                                              this.mnuWSTotals,
                                                                                                                                                              this.mnuWSYearly,
                                                                                                                                                              this.menuItem3,
                                                                                                                                                              this.mnuLeagues,
                                                                                                                                                              this.menuItem1,
                                                                                                                                                              this.mnuNLChamps,
                                                                                                                                                              this.menuItem6,
                                                                                                                                                              this.mnuALChamps} );
                        this.mnuChampions.Text = "Champions";
                        //
                        // mnuWSTotals
                        //
                        this.mnuWSTotals.Index = 0;
                        this.mnuWSTotals.Text = "World Series - Totals";
                        this.mnuWSTotals.Click += new System.EventHandler( this.OpenFormChamps );
                        //
                        // mnuWSYearly
                        //
                        this.mnuWSYearly.Index = 1;
                        this.mnuWSYearly.Text = "World Series - Yearly";
                        this.mnuWSYearly.Click += new System.EventHandler( this.OpenFormChamps );
                        //
                        // menuItem3
                        //
                        this.menuItem3.Index = 2;
                        this.menuItem3.Text = "-";
                        //
                        // mnuLeagues
                        //
                        this.mnuLeagues.Index = 3;
                        this.mnuLeagues.Text = "Leagues";
                        this.mnuLeagues.Click += new System.EventHandler( this.OpenFormChamps );
                        //
                        // menuItem1
                        //
                        this.menuItem1.Index = 4;
                        this.menuItem1.Text = "-";
                        //
                        // mnuNLChamps
                        //
                        this.mnuNLChamps.Index = 5;
                        this.mnuNLChamps.MenuItems.AddRange( new System.Windows.Forms.MenuItem[] {
                                                                                                                                                          this.mnuNLChampsEast,
                                                                                                                                                          this.mnuNLChampsCentral,
                                                                                                                                                          this.mnuNLChampsWest} );
                        this.mnuNLChamps.Text = "NL Conference Champs";
                        //
                        // mnuNLChampsEast
                        //
                        this.mnuNLChampsEast.Index = 0;
                        this.mnuNLChampsEast.Text = "NL East";
                        this.mnuNLChampsEast.Click += new System.EventHandler( this.OpenFormChamps );
                        //
                        // mnuNLChampsCentral
                        //
                        this.mnuNLChampsCentral.Index = 1;
                        this.mnuNLChampsCentral.Text = "NL Central";
                        this.mnuNLChampsCentral.Click += new System.EventHandler( this.OpenFormChamps );
                        //
                        // mnuNLChampsWest
                        //
                        this.mnuNLChampsWest.Index = 2;
                        this.mnuNLChampsWest.Text = "NL West";
                        this.mnuNLChampsWest.Click += new System.EventHandler( this.OpenFormChamps );
                        //
                        // menuItem6
                        //
                        this.menuItem6.Index = 6;
                        this.menuItem6.Text = "-";
                        //
                        // mnuALChamps
                        //
                        this.mnuALChamps.Index = 7;
                        this.mnuALChamps.MenuItems.AddRange( new System.Windows.Forms.MenuItem[] {
                                                                                                                                                          this.mnuALChampsEast,
                                                                                                                                                          this.mnuALChampsCentral,
                                                                                                                                                          this.mnuALChampsWest} );
                        this.mnuALChamps.Text = "AL Conference Champs";
                        //
                        // mnuALChampsEast
                        //
                        this.mnuALChampsEast.Index = 0;
                        this.mnuALChampsEast.Text = "AL East";
                        this.mnuALChampsEast.Click += new System.EventHandler( this.OpenFormChamps );
                        //
                        // mnuALChampsCentral
                        //
                        this.mnuALChampsCentral.Index = 1;
                        this.mnuALChampsCentral.Text = "AL Central";
                        this.mnuALChampsCentral.Click += new System.EventHandler( this.OpenFormChamps );
                        //
                        // mnuALChampsWest
                        //
                        this.mnuALChampsWest.Index = 2;
                        this.mnuALChampsWest.Text = "AL West";
                        this.mnuALChampsWest.Click += new System.EventHandler( this.OpenFormChamps );
                        //
                        // mnuFranchises
                        //
                        this.mnuFranchises.Index = 2;
                        this.mnuFranchises.MenuItems.AddRange( new System.Windows.Forms.MenuItem[] {
                                                                                                                                                            this.mnuFranTitles,
                                                                                                                                                            this.menuItem2,
                                                                                                                                                            this.mnuFranRecord,
                                                                                                                                                            this.menuItem5,
                                                                                                                                                            this.mnuFranBatting,
                                                                                                                                                            this.menuItem8,
                                                                                                                                                            this.mnuFranFielding,
                                                                                                                                                            this.menuItem10,
                                                                                                                                                            this.mnuFranPitching,
                                                                                                                                                            this.menuItem12,
                                                                                                                                                            this.mnuFranBallparks} );
                        this.mnuFranchises.Text = "Franchises";
                        //
                        // mnuFranTitles
                        //
                        this.mnuFranTitles.Index = 0;
                        this.mnuFranTitles.Text = "Histories";
                        this.mnuFranTitles.Click += new System.EventHandler( this.OpenFranForms );
                        //
                        // menuItem2
                        //
                        this.menuItem2.Index = 1;
                        this.menuItem2.Text = "-";
                        this.menuItem2.Visible = false;
                        //
                        // mnuFranRecord
                        //
                        this.mnuFranRecord.Index = 2;
                        this.mnuFranRecord.Text = "Record";
                        this.mnuFranRecord.Visible = false;
                        //
                        // menuItem5
                        //
                        this.menuItem5.Index = 3;
                        this.menuItem5.Text = "-";
                        this.menuItem5.Visible = false;
                        //
                        // mnuFranBatting
                        //
                        this.mnuFranBatting.Index = 4;
                        this.mnuFranBatting.Text = "Batting";
                        this.mnuFranBatting.Visible = false;
                        //
                        // menuItem8
                        //
                        this.menuItem8.Index = 5;
                        this.menuItem8.Text = "-";
                        this.menuItem8.Visible = false;
                        //
                        // mnuFranFielding
                        //
                        this.mnuFranFielding.Index = 6;
                        this.mnuFranFielding.Text = "Fielding";
                        this.mnuFranFielding.Visible = false;
                        //
                        // menuItem10
                        //
                        this.menuItem10.Index = 7;
                        this.menuItem10.Text = "-";
                        this.menuItem10.Visible = false;
                        //
                        // mnuFranPitching
                        //
                        this.mnuFranPitching.Index = 8;
                        this.mnuFranPitching.Text = "Pitching";
                        this.mnuFranPitching.Visible = false;
                        //
                        // menuItem12
                        //
                        this.menuItem12.Index = 9;
                        this.menuItem12.Text = "-";
                        this.menuItem12.Visible = false;
                        //
                        // mnuFranBallparks
                        //
                        this.mnuFranBallparks.Index = 10;
                        this.mnuFranBallparks.Text = "Ballparks";
                        this.mnuFranBallparks.Visible = false;
                        //
                        // mnuHelp
                        //
                        this.mnuHelp.Index = 3;
                        this.mnuHelp.MenuItems.AddRange( new System.Windows.Forms.MenuItem[] {
                                                                                                                                              this.mnuContents,
                                                                                                                                              this.mnuIndex,
                                                                                                                                              this.menuItem4,
                                                                                                                                              this.mnuPSWebsite,
                                                                                                                                              this.menuItem7,
                                                                                                                                              this.mnuAbout} );
                        this.mnuHelp.Text = "Help";
                        //
                        // mnuContents
                        //
                        this.mnuContents.Index = 0;
                        this.mnuContents.Text = "Contents";
                        this.mnuContents.Visible = false;
                        //
                        // mnuIndex
                        //
                        this.mnuIndex.Index = 1;
                        this.mnuIndex.Text = "Index";
                        this.mnuIndex.Visible = false;
                        //
                        // menuItem4
                        //
                        this.menuItem4.Index = 2;
                        this.menuItem4.Text = "-";
                        this.menuItem4.Visible = false;
                        //
                        // mnuPSWebsite
                        //
                        this.mnuPSWebsite.Index = 3;
                        this.mnuPSWebsite.Shortcut = System.Windows.Forms.Shortcut.F11;
                        this.mnuPSWebsite.Text = "ZenneNia Website";
                        this.mnuPSWebsite.Click += new System.EventHandler( this.mnuPSWebsite_Click );
                        //
                        // menuItem7
                        //
                        this.menuItem7.Index = 4;
                        this.menuItem7.Text = "-";
                        //
                        // mnuAbout
                        //
                        this.mnuAbout.Index = 5;
                        this.mnuAbout.Text = "About";
                        this.mnuAbout.Click += new System.EventHandler( this.mnuAbout_Click );
                        //
                        // frmMDI
                        //
                        this.AutoScaleBaseSize = new System.Drawing.Size( 5, 13 );
                        this.ClientSize = new System.Drawing.Size( 904, 518 );
                        this.Controls.AddRange( new System.Windows.Forms.Control[] {
                                                                                                                                          this.toolBar1,
                                                                                                                                          this.statBar1} );
                        this.Icon = ((System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ));
                        this.IsMdiContainer = true;
                        this.Menu = this.mainMenu1;
                        this.Name = "frmMDI";
                        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        this.Text = "Baseball Stats -- ZenneNia";
                        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                        ((System.ComponentModel.ISupportInitialize)(this.statBarPanel1)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(this.statBarPanel2)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(this.statBarPanel3)).EndInit();
                        this.ResumeLayout( false );
                }
                #endregion

                /// <summary>
                /// The main entry point for the application.
                /// </summary>
                [STAThread]
                        static void Main()
                {
                        // Runs the message loop until this form closes; STAThread is needed
                        // because Windows Forms relies on a single-threaded COM apartment.
                        Application.Run( new frmMDI() );
                }

                private void toolBar1_ButtonClick( object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e )
                {
                        // Leaves without opening anything when the connection test fails;
                        // DBPresent has already shown the message by then.
                        if( !mDbPresent && !DBPresent() ) return;
                        mDbPresent = true;
                        int myCounter = 0;
                        // Maps the clicked button's position to a counter; a position outside 0 to
                        // 2, such as -1 for a button not in the collection, leaves the counter at
                        // 0 and so opens the Champions window.
                        switch( toolBar1.Buttons.IndexOf( e.Button ) )
                        {
                                case 0:
                                        myCounter = 0;
                                        break;
                                case 1:
                                        myCounter = 1;
                                        break;
                                case 2:
                                        myCounter = 2;
                                        break;
                        }
                        this.Cursor = Cursors.WaitCursor;
                        // OpenChildForms repeats the database gate, but since mDbPresent is
                        // already true at this point its check skips the connection test.
                        OpenChildForms( myCounter );
                	this.Cursor = Cursors.Default;
                }

                /// <summary>
                /// Opens a new child window for counter 0 (frmChampions), 1 (frmFranchises) or 2
                /// (frmLeagues); any other value opens nothing. A new instance is created on each
                /// call, so repeated clicks stack several windows of the same kind.
                /// </summary>
                private void OpenChildForms( int counter )
                {
                        if( !mDbPresent && !DBPresent() ) return;
                        mDbPresent = true;
                        this.Cursor = Cursors.WaitCursor;
                        switch( counter )
                        {
                                case 0:
                                        frmChampions frmMinChamps = new frmChampions();
                                        frmMinChamps.MdiParent = this;
                                        frmMinChamps.Show();
                                        break;
                                case 1:
                                        frmFranchises frmMinFran = new frmFranchises();
                                        frmMinFran.MdiParent = this;
                                        frmMinFran.Show();
                                        break;
                                case 2:
                                        frmLeagues frmMinLeagues = new frmLeagues();
                                        frmMinLeagues.MdiParent = this;
                                        frmMinLeagues.Show();
                                        break;
                        }
                        this.Cursor = Cursors.Default;
                }

                /// <summary>
                /// Shared Click handler for every Champions menu leaf, including Leagues; the
                /// sender is compared by reference to pick the category string handed to frmChamps.
                /// </summary>
                private void OpenFormChamps( object sender, System.EventArgs e )
                {
                        if( !mDbPresent && !DBPresent() ) return;
                        mDbPresent = true;
                        string myChamp = "";
                        // For example, clicking AL Central sets myChamp to "AL Central"; a sender
                        // matching none of the items leaves it empty, and the window still opens.
                        if( sender == mnuWSTotals ) myChamp = "WS Total Wins";
                        else if( sender == mnuWSYearly ) myChamp = "WS Yearly Wins";
                        else if( sender == mnuNLChampsEast ) myChamp = "NL East";
                        else if( sender == mnuNLChampsCentral ) myChamp = "NL Central";
                        else if( sender == mnuNLChampsWest ) myChamp = "NL West";
                        else if( sender == mnuALChampsEast ) myChamp = "AL East";
                        else if( sender == mnuALChampsCentral ) myChamp = "AL Central";
                        else if( sender == mnuALChampsWest ) myChamp = "AL West";
                        else if( sender == mnuLeagues ) myChamp = "Leagues";
                        this.Cursor = Cursors.WaitCursor;
                        frmChamps frmChamps1 = new frmChamps();
                        // The category is assigned before the window is parented and shown.
                        frmChamps1.mChampType = myChamp;
                        frmChamps1.MdiParent = this;
                        frmChamps1.Show();
                        this.Cursor = Cursors.Default;
                }

                /// <summary>
                /// Runs the data-access class's ConnectionTest, shows the no-database message on
                /// failure, and returns the test result; it does not touch mDbPresent, which each
                /// caller sets itself.
                /// </summary>
                private bool DBPresent()
                {
                        cOleDbDataAccess myDB = new cOleDbDataAccess();
                        bool dbPresent = myDB.ConnectionTest();
                        if( !dbPresent )
                        {
                                cMessages myMsg = new cMessages();
                                myMsg.NoDatabase();
                        }
                        return dbPresent;
                }

                /// <summary>
                /// Opens a fresh frmFranchises child, the same window as toolbar button 1, behind
                /// the same database gate.
                /// </summary>
                private void OpenFranForms( object sender, System.EventArgs e )
                {
                        if( !mDbPresent && !DBPresent() ) return;
                        mDbPresent = true;
                        this.Cursor = Cursors.WaitCursor;
                        frmFranchises frmFranData1 = new frmFranchises();
                        frmFranData1.MdiParent = this;
                        frmFranData1.Show();
                        this.Cursor = Cursors.Default;
                }


                private void mnuExit_Click(object sender, System.EventArgs e)
                {
                        // Closes every open form, MDI children included, and ends the message loop
                        // started in Main.
                        Application.Exit();
                }

                private void mnuAbout_Click( object sender, System.EventArgs e )
                {
                        frmAbout myForm = new frmAbout();
                        // ShowDialog blocks until the About box closes; a form shown modally is
                        // not disposed when it closes, hence the explicit Dispose.
                        myForm.ShowDialog();
                        myForm.Dispose();
                }

                private void mnuPSWebsite_Click( object sender, System.EventArgs e )
                {
                        this.Cursor = Cursors.WaitCursor;
                        // Hands the address to the shell, which opens it with the default handler;
                        // this item skips the database gate and is also bound to F11.
                        Process.Start( "http://www.stats-vendor.example/baseballstats.htm" );
                        this.Cursor = Cursors.Default;
                }



        }
}
