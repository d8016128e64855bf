/*
 * Builds the application's main window: the constructor shows a splash window while
 * InitializeComponent creates the menus, navigation bar, grids, tree list, panels and data objects
 * declared below, then disposes the splash and hides the login form it was handed. The fields fall
 * into on-screen controls, OleDb adapters with their commands and typed datasets, timers and
 * dialogs, and public state values that any class holding a reference to the form can read or
 * change. The splash must be shown before InitializeComponent and disposed after it, and the login
 * form is hidden only once that build has finished. Dispose releases the components container
 * before handing off to the base form.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraNavBar;
using BankPayment.Forms;

namespace BankPayment
{
	public partial class HomeForm : System.Windows.Forms.Form
	{		
		/// <summary>
		/// Two image lists, one per icon size, kept as fields so menu and navigation items can draw
		/// from the same source.
		/// </summary>
		private System.Windows.Forms.ImageList imgList16;
		private System.Windows.Forms.ImageList imgList24;
		/// <summary>
		/// Public state fields with no initializer start at their type defaults: 0 for the numbers,
		/// false for the flags and null for the strings, arrays and list.
		/// </summary>
		public  int			option;
		public bool			isAuthoed;
		public bool			deleted;		
		/// <summary>
		/// Stays null until something assigns it, so calling Add or Count before that throws
		/// NullReferenceException.
		/// </summary>
		public System.Collections.ArrayList  origiArray;
		private DataSet schePayDataSet;
		public string		userID;
		public long			rSysUser;
		/// <summary>
		/// Starts at -1 instead of the default 0, so a test against -1 can tell that no value has
		/// been stored yet.
		/// </summary>
		public long			rOriginator = -1L;
		/// <summary>
		/// Both date strings start as empty rather than null, so comparing them or reading Length
		/// works before they are first assigned.
		/// </summary>
		public string lastDate = "";
		public string lastDate2 = "";
		public long			selRSite;
		public long			selRSer;
		public bool 		approved;
		/// <summary>
		/// Null until assigned; indexing it before then throws NullReferenceException, and past its
		/// allocated length throws IndexOutOfRangeException.
		/// </summary>
		public bool[]		permissions;		
		public bool			isValid;		
		public string fromDate2;
		public string toDate2;
		public string baseRate;		
		public string inString;
		/// <summary>
		/// All three arrays are allocated with length 3 and their contents start as null, 0m and
		/// false, so valid indexes are 0 to 2 and index 3 throws IndexOutOfRangeException.
		/// </summary>
		private string[]  rateID = new string[3];
		private decimal[] rate = new decimal[3];
		private bool[]    compound = new bool[3];
		/// <summary>
		/// Explicitly false, the same as the default for bool.
		/// </summary>
		private bool      isConnected = false;
		private NavBarGroup navBarGrpFile;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		/// <summary>
		/// The bar manager owns the menu bar and works with the four dock controls above it, which
		/// are the areas where bars can sit on each edge of the form.
		/// </summary>
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.Bar barMenu;
		private NavBarControl navBarCon;
		private NavBarItem navBarItmOrg;
		private NavBarItem navBarItmCli;
		private NavBarItem navBarItmTodo;
		private NavBarItem navBarItmUser;
		private Panel pnlSpdBut;
		/// <summary>
		/// Each data area is declared as one OleDbDataAdapter with Select, Insert, Update and
		/// Delete commands next to a typed dataset, here and for the proPay, myTodo and con groups
		/// below; oleDbCon is the OleDb connection field.
		/// </summary>
		public Forms.payDataSet payDataSet;
		private System.Data.OleDb.OleDbDataAdapter proPayDataAda;
		private System.Data.OleDb.OleDbCommand proPayDeleteCom;
		private System.Data.OleDb.OleDbConnection oleDbCon;
		private System.Data.OleDb.OleDbCommand proPayInsertCom;
		private System.Data.OleDb.OleDbCommand proPaySelectCom;
		private System.Data.OleDb.OleDbCommand proPayUpdateCom;
		private BankPayment.Forms.proPayDataSet proPayDataSet;
		private System.Data.OleDb.OleDbDataAdapter payDataAda;
		private System.Data.OleDb.OleDbCommand payDeleteCom;
		private System.Data.OleDb.OleDbCommand payInsertCom;
		private System.Data.OleDb.OleDbCommand paySelectCom;
		private System.Data.OleDb.OleDbCommand payUpdateCom;
		private myTodoDataSet myTodoDataSet;
		private System.Data.OleDb.OleDbDataAdapter myTodoDataAda;
		private System.Data.OleDb.OleDbCommand myTodoDeleteCom;
		private System.Data.OleDb.OleDbCommand myTodoInsertCom;
		private System.Data.OleDb.OleDbCommand myTodoSelectCom;
		private System.Data.OleDb.OleDbCommand myTodoUpdateCom;
		private BarSubItem barSubIteFile;
		private BarSubItem barSubItePro;
		private BarSubItem barSubIteTool;
		private BarSubItem barSubIteHelp;
		private NavBarItem navBarItmCom;
		private BarSubItem barSubIteRep;
		private BarButtonItem barOrg;
		private BarButtonItem barMyCom;
		private BarButtonItem barProPay;
		private BarButtonItem barAppPay;
		private BarButtonItem barExit;
		private NavBarGroup navBarGrpMyPay;
		public NavBarGroupControlContainer navBarGrpConMyPay;
		public DevExpress.XtraTreeList.TreeList treeService;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeColDesc;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeColRSer;
		/// <summary>
		/// Public, like its adapter conDataAda, so other classes holding the form can read the
		/// dataset or call Fill and Update through the adapter.
		/// </summary>
		public conDataSet conDataSet;
		public System.Data.OleDb.OleDbDataAdapter conDataAda;
		private System.Data.OleDb.OleDbCommand conDeleteCom;
		private System.Data.OleDb.OleDbCommand conInsertCom;
		private System.Data.OleDb.OleDbCommand conSelectCom;
		private System.Data.OleDb.OleDbCommand conUpdateCom;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeColRSite;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeColSite;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeColBaseRate;
		private DevExpress.XtraBars.BarButtonItem barSeaCli;
		private DevExpress.XtraBars.BarButtonItem barMyTodo;
		private DevExpress.XtraBars.BarButtonItem barSysUser;
		/// <summary>
		/// A public context menu whose two items are the menuItem1 and menuItem2 fields that
		/// follow.
		/// </summary>
		public System.Windows.Forms.ContextMenu conMnuOrigi;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private DevExpress.XtraBars.BarButtonItem barGenFile;
		private System.Windows.Forms.ToolTip toolTip;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		/// <summary>
		/// A Windows Forms timer, which raises its Tick event on the UI thread, so a handler can
		/// touch controls directly; timerChkInt below is the same type but public.
		/// </summary>
		private System.Windows.Forms.Timer timerCalen;
		private DevExpress.XtraEditors.StyleController styleCon;
		private DevExpress.XtraEditors.StyleController styleCon2;
		private DevExpress.XtraBars.BarButtonItem barBackup;
		private DevExpress.XtraBars.BarButtonItem barCompact;
		private DevExpress.XtraBars.BarButtonItem barRestore;
		private DevExpress.XtraBars.BarButtonItem barChangePW;
		private DevExpress.XtraBars.BarButtonItem barAbout;
		private SaveFileDialog saveFileDialog;
		private OpenFileDialog openFileDialog;
		/// <summary>
		/// The designer container; only what is placed in it is released by Dispose, while controls
		/// on the form are disposed through the form's own control tree.
		/// </summary>
		private IContainer components;
		private DevExpress.XtraBars.BarButtonItem barPayStatus;
		private DevExpress.XtraNavBar.NavBarItem navBarOrg;
		private DevExpress.XtraNavBar.NavBarItem navBarCom;
		private DevExpress.XtraNavBar.NavBarItem navBarCli;
		private DevExpress.XtraNavBar.NavBarItem navBarTodo;
		private DevExpress.XtraNavBar.NavBarItem navBarUser;
		private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repItemProgress;
		private System.Windows.Forms.Panel panel1;
		private DevExpress.XtraEditors.TextEdit txtStaUser;
		private DevExpress.XtraEditors.TextEdit txtStaInternet;
		private DevExpress.XtraEditors.ProgressBarControl barProg;
		private DevExpress.XtraEditors.TextEdit txtStaRes;
		private DevExpress.XtraBars.BarButtonItem barCreateTemp;
		private DevExpress.XtraEditors.SimpleButton butBackup;
		private DevExpress.XtraEditors.SimpleButton butGenFile;
		private DevExpress.XtraEditors.SimpleButton butProcess;
		private DevExpress.XtraEditors.SimpleButton butAppPro;
		private DevExpress.XtraBars.BarButtonItem barFileTrans;
		private DevExpress.XtraBars.BarButtonItem barBriefView;
		private DevExpress.XtraBars.BarButtonItem barDetailView;
		private DevExpress.XtraBars.BarButtonItem barExpirPay;
		private DevExpress.XtraBars.BarButtonItem barForecast;
		private DevExpress.XtraEditors.SimpleButton butUpdate;
		private DevExpress.XtraBars.BarButtonItem barHelpContent;
		private DevExpress.XtraBars.BarButtonItem barHelpStart;
		private DevExpress.XtraBars.BarButtonItem barHelpHowTo;
		private DevExpress.XtraBars.BarButtonItem barHelpSysReq;
		private DevExpress.XtraBars.BarButtonItem barHelpWeb;
		private DevExpress.XtraBars.BarButtonItem barHelpPurchase;
		private System.Windows.Forms.Panel pnlOuter;
		private System.Windows.Forms.Panel pnlWeb;
		private System.Windows.Forms.PictureBox staticWeb;
		private System.Windows.Forms.PictureBox picBoxCor1_r;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// ActiveX web browser wrapper, so it needs the COM browser control registered on the
		/// machine to be created.
		/// </summary>
		private AxSHDocVw.AxWebBrowser axWebBrowser;
		private System.Windows.Forms.Panel pnlCalendar;
		private System.Windows.Forms.Label label5;
		private DevExpress.XtraEditors.DateControl dateCon1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel pnlTodo;
		private System.Windows.Forms.PictureBox picRefTodo;
		private System.Windows.Forms.Label label6;
		private DevExpress.XtraGrid.GridControl gridMyTodo;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewMyTodo;
		private DevExpress.XtraGrid.Columns.GridColumn gridDueDate;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colStatus;
		private System.Windows.Forms.Panel pnlPayment;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraEditors.ComboBoxEdit comBoxWeek;
		private DevExpress.XtraEditors.RadioGroup radGrpWeek;
		public System.Windows.Forms.Label lblROrigi;
		private System.Windows.Forms.PictureBox picOriginator;
		private DevExpress.XtraGrid.GridControl gridSchePay;
		private System.Windows.Forms.PictureBox picBoxCor2_r;
		private System.Windows.Forms.PictureBox pictureBox8;
		/// <summary>
		/// Advanced banded grid: gridBand5 heads the number and date columns, gridBandCre groups
		/// the three credit columns and gridBandDeb the three debit columns.
		/// </summary>
		public DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView gridViewSchePay;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNo;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDate;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandCre;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreditVol;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreditAmt;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreditFill;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandDeb;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDebitVol;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDebitAmt;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDebitFill;
		private System.Windows.Forms.Panel pnlHome;
		private System.Windows.Forms.Splitter vSplitter;
		private System.Windows.Forms.Panel pnlBut;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private DevExpress.XtraEditors.SimpleButton butException;
		private DevExpress.XtraEditors.SimpleButton butPrint;
		private DevExpress.XtraEditors.SimpleButton butEdit;
		private DevExpress.XtraEditors.SimpleButton butNew;
		private DevExpress.XtraEditors.PictureEdit pictureEdit1;
		private DevExpress.XtraEditors.ControlNavigator conNavMyPay;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.PictureBox butCloMyPay;
		private System.Windows.Forms.Label lblMyPay;
		/// <summary>
		/// Contract grid, its view and its customer-number column are public so code outside this
		/// class can read the selected row or set column options.
		/// </summary>
		public DevExpress.XtraGrid.GridControl gridContract;
		public DevExpress.XtraGrid.Views.Grid.GridView gridViewCon;
		private DevExpress.XtraGrid.Columns.GridColumn colCusName;
		public DevExpress.XtraGrid.Columns.GridColumn colCusNumber;
		private DevExpress.XtraGrid.Columns.GridColumn colAmount;
		private DevExpress.XtraGrid.Columns.GridColumn colRateDriven;
		private DevExpress.XtraGrid.Columns.GridColumn colFrequencyID;
		private DevExpress.XtraGrid.Columns.GridColumn colService;
		private DevExpress.XtraGrid.Columns.GridColumn colHandled;
		private System.Windows.Forms.Panel pnlMyPay;
		private System.Windows.Forms.Panel pnlProPay;
		private System.Windows.Forms.Panel pnlBut2;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private DevExpress.XtraEditors.SimpleButton butContract;
		public DevExpress.XtraEditors.SimpleButton butImport;
		private DevExpress.XtraEditors.SimpleButton butException2;
		private DevExpress.XtraEditors.SimpleButton butPrint2;
		private DevExpress.XtraEditors.SimpleButton butApprove;
		public DevExpress.XtraEditors.SimpleButton butSave;
		private DevExpress.XtraEditors.PictureEdit picEdit;
		private DevExpress.XtraEditors.ControlNavigator conNavProPay;
		private System.Windows.Forms.Panel pnlProPayTitle;
		private System.Windows.Forms.PictureBox butCloProPay;
		private System.Windows.Forms.Label lblProPay;
		/// <summary>
		/// Payment grid and view are public like the contract grid, which lets other classes reach
		/// the payment rows shown here.
		/// </summary>
		public DevExpress.XtraGrid.GridControl gridPayment;
		public DevExpress.XtraGrid.Views.Grid.GridView gridViewPayment;
		private DevExpress.XtraGrid.Columns.GridColumn colOriginatorID;
		private DevExpress.XtraGrid.Columns.GridColumn colServiceDesc;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerNumber;
		private DevExpress.XtraGrid.Columns.GridColumn colActualAmt;
		private DevExpress.XtraGrid.Columns.GridColumn colDueDate;
		private DevExpress.XtraGrid.Columns.GridColumn colRateDriven2;
		private DevExpress.XtraGrid.Columns.GridColumn colFrequency;
		private DevExpress.XtraGrid.Columns.GridColumn colHandled2;
		private System.Windows.Forms.HelpProvider helpProvider;
		private System.Windows.Forms.Splitter hSplitter;
		private System.Windows.Forms.Panel pnlUpper;
		private System.Windows.Forms.Panel pnlHomeTitle;
		private System.Windows.Forms.Panel pnlLower;
		private System.Windows.Forms.Panel pnlHomeInner;
		private System.Windows.Forms.Label lblPayment;
		public System.Windows.Forms.Timer timerChkInt;
		
		/// <summary>
		/// Takes the login form only to hide it; passing null throws NullReferenceException at the
		/// Hide call, after InitializeComponent has already built every control.
		/// </summary>
		public HomeForm(LoginForm loginForm)
		{						
			// The splash is created and shown first so something is on screen while the slow
			// control build below runs.
			SplashForm   splashForm = new SplashForm();
			splashForm.Show();
			// Refresh forces an immediate paint; without it the splash could stay blank, because
			// the UI thread is busy inside this constructor and handles no paint messages until it
			// returns.
			splashForm.Refresh();
			
			// Creates and lays out every control and data object declared above; no field that
			// refers to a control can be used before this call.
			InitializeComponent();

			// Disposed rather than just hidden, so its window handle and resources are freed as
			// soon as the build is done.
			splashForm.Dispose();
			// Hidden, not closed, so the login form object stays alive and can still be shown or
			// read later.
			loginForm.Hide();
		}


		/// <summary>
		/// Follows the standard dispose pattern: disposing is true when called through Dispose and
		/// false from the finalizer, where managed objects must not be touched.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only when disposing is true is the components container released, since in the
			// finalizer path those objects may already have been collected.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			// Called last and in both cases, so the base form always releases its own handle and
			// child controls even when components is null.
			base.Dispose( disposing );
		}
	}
}
