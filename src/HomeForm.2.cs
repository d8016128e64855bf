/*
 * Builds the main window's navigation bar, menus, shortcut buttons, status strip and content
 * panels, and binds its grids to datasets that OLE DB adapters fill over one shared connection.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Data.OleDb;
using Microsoft.Win32;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraBars.Preview;
using DevExpress.XtraPrinting;


namespace BankPayment
{
	public partial class HomeForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Init and layout calls are suspended first and resumed last, so every setting in between
		/// takes effect together.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HomeForm));
			this.navBarCon = new DevExpress.XtraNavBar.NavBarControl();
			this.navBarGrpFile = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarOrg = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarCom = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarCli = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarTodo = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarUser = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarGrpConMyPay = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
			this.treeService = new DevExpress.XtraTreeList.TreeList();
			this.treeColSite = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeColDesc = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeColRSer = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeColRSite = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeColBaseRate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.imgList16 = new System.Windows.Forms.ImageList(this.components);
			this.navBarGrpMyPay = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarItmOrg = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItmCom = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItmCli = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItmTodo = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItmUser = new DevExpress.XtraNavBar.NavBarItem();
			this.barManager = new DevExpress.XtraBars.BarManager();
			this.barMenu = new DevExpress.XtraBars.Bar();
			this.barSubIteFile = new DevExpress.XtraBars.BarSubItem();
			this.barOrg = new DevExpress.XtraBars.BarButtonItem();
			this.barMyCom = new DevExpress.XtraBars.BarButtonItem();
			this.barSeaCli = new DevExpress.XtraBars.BarButtonItem();
			this.barMyTodo = new DevExpress.XtraBars.BarButtonItem();
			this.barSysUser = new DevExpress.XtraBars.BarButtonItem();
			this.barExit = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItePro = new DevExpress.XtraBars.BarSubItem();
			this.barProPay = new DevExpress.XtraBars.BarButtonItem();
			this.barAppPay = new DevExpress.XtraBars.BarButtonItem();
			this.barGenFile = new DevExpress.XtraBars.BarButtonItem();
			this.barSubIteRep = new DevExpress.XtraBars.BarSubItem();
			this.barFileTrans = new DevExpress.XtraBars.BarButtonItem();
			this.barBriefView = new DevExpress.XtraBars.BarButtonItem();
			this.barDetailView = new DevExpress.XtraBars.BarButtonItem();
			this.barForecast = new DevExpress.XtraBars.BarButtonItem();
			this.barExpirPay = new DevExpress.XtraBars.BarButtonItem();
			this.barSubIteTool = new DevExpress.XtraBars.BarSubItem();
			this.barBackup = new DevExpress.XtraBars.BarButtonItem();
			this.barCompact = new DevExpress.XtraBars.BarButtonItem();
			this.barRestore = new DevExpress.XtraBars.BarButtonItem();
			this.barCreateTemp = new DevExpress.XtraBars.BarButtonItem();
			this.barChangePW = new DevExpress.XtraBars.BarButtonItem();
			this.barSubIteHelp = new DevExpress.XtraBars.BarSubItem();
			this.barHelpContent = new DevExpress.XtraBars.BarButtonItem();
			this.barHelpStart = new DevExpress.XtraBars.BarButtonItem();
			this.barHelpHowTo = new DevExpress.XtraBars.BarButtonItem();
			this.barHelpSysReq = new DevExpress.XtraBars.BarButtonItem();
			this.barHelpWeb = new DevExpress.XtraBars.BarButtonItem();
			this.barHelpPurchase = new DevExpress.XtraBars.BarButtonItem();
			this.barAbout = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.barPayStatus = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.repItemProgress = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
			this.pnlSpdBut = new System.Windows.Forms.Panel();
			this.butUpdate = new DevExpress.XtraEditors.SimpleButton();
			this.imgList24 = new System.Windows.Forms.ImageList(this.components);
			this.butBackup = new DevExpress.XtraEditors.SimpleButton();
			this.butGenFile = new DevExpress.XtraEditors.SimpleButton();
			this.butProcess = new DevExpress.XtraEditors.SimpleButton();
			this.butAppPro = new DevExpress.XtraEditors.SimpleButton();
			this.payDataSet = new BankPayment.Forms.payDataSet();
			this.myTodoDataSet = new BankPayment.myTodoDataSet();
			this.barProg = new DevExpress.XtraEditors.ProgressBarControl();
			this.proPayDataAda = new System.Data.OleDb.OleDbDataAdapter();
			this.proPayDeleteCom = new System.Data.OleDb.OleDbCommand();
			this.oleDbCon = new System.Data.OleDb.OleDbConnection();
			this.proPayInsertCom = new System.Data.OleDb.OleDbCommand();
			this.proPaySelectCom = new System.Data.OleDb.OleDbCommand();
			this.proPayUpdateCom = new System.Data.OleDb.OleDbCommand();
			this.proPayDataSet = new BankPayment.Forms.proPayDataSet();
			this.payDataAda = new System.Data.OleDb.OleDbDataAdapter();
			this.payDeleteCom = new System.Data.OleDb.OleDbCommand();
			this.payInsertCom = new System.Data.OleDb.OleDbCommand();
			this.paySelectCom = new System.Data.OleDb.OleDbCommand();
			this.payUpdateCom = new System.Data.OleDb.OleDbCommand();
			this.myTodoDataAda = new System.Data.OleDb.OleDbDataAdapter();
			this.myTodoDeleteCom = new System.Data.OleDb.OleDbCommand();
			this.myTodoInsertCom = new System.Data.OleDb.OleDbCommand();
			this.myTodoSelectCom = new System.Data.OleDb.OleDbCommand();
			this.myTodoUpdateCom = new System.Data.OleDb.OleDbCommand();
			this.conDataSet = new BankPayment.Forms.conDataSet();
			this.conDataAda = new System.Data.OleDb.OleDbDataAdapter();
			this.conDeleteCom = new System.Data.OleDb.OleDbCommand();
			this.conInsertCom = new System.Data.OleDb.OleDbCommand();
			this.conSelectCom = new System.Data.OleDb.OleDbCommand();
			this.conUpdateCom = new System.Data.OleDb.OleDbCommand();
			this.conMnuOrigi = new System.Windows.Forms.ContextMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.picRefTodo = new System.Windows.Forms.PictureBox();
			this.radGrpWeek = new DevExpress.XtraEditors.RadioGroup();
			this.picOriginator = new System.Windows.Forms.PictureBox();
			this.timerCalen = new System.Windows.Forms.Timer(this.components);
			this.styleCon = new DevExpress.XtraEditors.StyleController(this.components);
			this.styleCon2 = new DevExpress.XtraEditors.StyleController(this.components);
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.panel1 = new System.Windows.Forms.Panel();
			this.txtStaInternet = new DevExpress.XtraEditors.TextEdit();
			this.txtStaRes = new DevExpress.XtraEditors.TextEdit();
			this.txtStaUser = new DevExpress.XtraEditors.TextEdit();
			this.pnlOuter = new System.Windows.Forms.Panel();
			this.pnlProPay = new System.Windows.Forms.Panel();
			this.gridPayment = new DevExpress.XtraGrid.GridControl();
			this.gridViewPayment = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colOriginatorID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colServiceDesc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCustomerNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colActualAmt = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRateDriven2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFrequency = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colHandled2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pnlBut2 = new System.Windows.Forms.Panel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.butContract = new DevExpress.XtraEditors.SimpleButton();
			this.butImport = new DevExpress.XtraEditors.SimpleButton();
			this.butException2 = new DevExpress.XtraEditors.SimpleButton();
			this.butPrint2 = new DevExpress.XtraEditors.SimpleButton();
			this.butApprove = new DevExpress.XtraEditors.SimpleButton();
			this.butSave = new DevExpress.XtraEditors.SimpleButton();
			this.picEdit = new DevExpress.XtraEditors.PictureEdit();
			this.conNavProPay = new DevExpress.XtraEditors.ControlNavigator();
			this.pnlProPayTitle = new System.Windows.Forms.Panel();
			this.butCloProPay = new System.Windows.Forms.PictureBox();
			this.lblProPay = new System.Windows.Forms.Label();
			this.pnlMyPay = new System.Windows.Forms.Panel();
			this.gridContract = new DevExpress.XtraGrid.GridControl();
			this.gridViewCon = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCusName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCusNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRateDriven = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFrequencyID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colService = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colHandled = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pnlBut = new System.Windows.Forms.Panel();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.butException = new DevExpress.XtraEditors.SimpleButton();
			this.butPrint = new DevExpress.XtraEditors.SimpleButton();
			this.butEdit = new DevExpress.XtraEditors.SimpleButton();
			this.butNew = new DevExpress.XtraEditors.SimpleButton();
			this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
			this.conNavMyPay = new DevExpress.XtraEditors.ControlNavigator();
			this.panel4 = new System.Windows.Forms.Panel();
			this.butCloMyPay = new System.Windows.Forms.PictureBox();
			this.lblMyPay = new System.Windows.Forms.Label();
			this.pnlHome = new System.Windows.Forms.Panel();
			this.pnlHomeInner = new System.Windows.Forms.Panel();
			this.pnlLower = new System.Windows.Forms.Panel();
			this.pnlPayment = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.comBoxWeek = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblROrigi = new System.Windows.Forms.Label();
			this.gridSchePay = new DevExpress.XtraGrid.GridControl();
			this.gridViewSchePay = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
			this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBandCre = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colCreditVol = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCreditAmt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCreditFill = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBandDeb = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colDebitVol = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colDebitAmt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colDebitFill = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.picBoxCor2_r = new System.Windows.Forms.PictureBox();
			this.pictureBox8 = new System.Windows.Forms.PictureBox();
			this.lblPayment = new System.Windows.Forms.Label();
			this.pnlTodo = new System.Windows.Forms.Panel();
			this.label6 = new System.Windows.Forms.Label();
			this.gridMyTodo = new DevExpress.XtraGrid.GridControl();
			this.gridViewMyTodo = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.hSplitter = new System.Windows.Forms.Splitter();
			this.pnlUpper = new System.Windows.Forms.Panel();
			this.pnlWeb = new System.Windows.Forms.Panel();
			this.picBoxCor1_r = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.staticWeb = new System.Windows.Forms.PictureBox();
			this.axWebBrowser = new AxSHDocVw.AxWebBrowser();
			this.pnlCalendar = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.dateCon1 = new DevExpress.XtraEditors.DateControl();
			this.pnlHomeTitle = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.vSplitter = new System.Windows.Forms.Splitter();
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			this.timerChkInt = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.navBarCon)).BeginInit();
			this.navBarCon.SuspendLayout();
			this.navBarGrpConMyPay.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.treeService)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repItemProgress)).BeginInit();
			this.pnlSpdBut.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.payDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.myTodoDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barProg.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.proPayDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.conDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radGrpWeek.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleCon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleCon2)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtStaInternet.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStaRes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStaUser.Properties)).BeginInit();
			this.pnlOuter.SuspendLayout();
			this.pnlProPay.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridPayment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewPayment)).BeginInit();
			this.pnlBut2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picEdit.Properties)).BeginInit();
			this.pnlProPayTitle.SuspendLayout();
			this.pnlMyPay.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridContract)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewCon)).BeginInit();
			this.pnlBut.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
			this.panel4.SuspendLayout();
			this.pnlHome.SuspendLayout();
			this.pnlHomeInner.SuspendLayout();
			this.pnlLower.SuspendLayout();
			this.pnlPayment.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comBoxWeek.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridSchePay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSchePay)).BeginInit();
			this.pnlTodo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridMyTodo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewMyTodo)).BeginInit();
			this.pnlUpper.SuspendLayout();
			this.pnlWeb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser)).BeginInit();
			this.pnlCalendar.SuspendLayout();
			this.pnlHomeTitle.SuspendLayout();
			this.SuspendLayout();
			// 
			// navBarCon
			// 
			this.navBarCon.ActiveGroup = this.navBarGrpFile;
			this.navBarCon.AllowDrop = true;
			this.navBarCon.BackColor = System.Drawing.SystemColors.Control;
			this.navBarCon.Controls.Add(this.navBarGrpConMyPay);
			this.navBarCon.Dock = System.Windows.Forms.DockStyle.Left;
			this.navBarCon.ForeColor = System.Drawing.SystemColors.ControlText;
			this.navBarCon.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
																					   this.navBarGrpFile,
																					   this.navBarGrpMyPay});
			this.navBarCon.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
																					 this.navBarItmOrg,
																					 this.navBarItmCom,
																					 this.navBarItmCli,
																					 this.navBarItmTodo,
																					 this.navBarItmUser,
																					 this.navBarOrg,
																					 this.navBarCom,
																					 this.navBarCli,
																					 this.navBarTodo,
																					 this.navBarUser});
			this.navBarCon.Location = new System.Drawing.Point(0, 0);
			this.navBarCon.Name = "navBarCon";
			this.navBarCon.Size = new System.Drawing.Size(160, 472);
			this.navBarCon.SmallImages = this.imgList16;
			this.navBarCon.Styles.AddReplace("GroupBackground", new DevExpress.Utils.ViewStyleEx("GroupBackground", "NavBarControl", "", true, false, false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.Gainsboro, System.Drawing.Color.Black, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.navBarCon.TabIndex = 4;
			this.navBarCon.Text = "navBarControl1";
			this.navBarCon.View = new DevExpress.XtraNavBar.ViewInfo.AdvExplorerBarViewInfoRegistrator();
			// 
			// navBarGrpFile
			// 
			this.navBarGrpFile.Caption = "My Business";
			this.navBarGrpFile.Expanded = true;
			this.navBarGrpFile.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
			this.navBarGrpFile.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
																								 new DevExpress.XtraNavBar.NavBarItemLink(this.navBarOrg),
																								 new DevExpress.XtraNavBar.NavBarItemLink(this.navBarCom),
																								 new DevExpress.XtraNavBar.NavBarItemLink(this.navBarCli),
																								 new DevExpress.XtraNavBar.NavBarItemLink(this.navBarTodo),
																								 new DevExpress.XtraNavBar.NavBarItemLink(this.navBarUser)});
			this.navBarGrpFile.Name = "navBarGrpFile";
			// 
			// navBarOrg
			// 
			this.navBarOrg.Caption = "Organization";
			this.navBarOrg.Name = "navBarOrg";
			this.navBarOrg.SmallImageIndex = 3;
			this.navBarOrg.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(navBarItmOrg_LinkClicked);
			// 
			// navBarCom
			// 
			this.navBarCom.Caption = "Company Folders";
			this.navBarCom.Name = "navBarCom";
			this.navBarCom.SmallImageIndex = 14;
			this.navBarCom.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(navBarItmCom_LinkClicked);
			// 
			// navBarCli
			// 
			this.navBarCli.Caption = "Search Payments";
			this.navBarCli.Name = "navBarCli";
			this.navBarCli.SmallImageIndex = 12;
			this.navBarCli.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(navBarItmCli_LinkClicked);
			// 
			// navBarTodo
			// 
			this.navBarTodo.Caption = "My To-do List";
			this.navBarTodo.Name = "navBarTodo";
			this.navBarTodo.SmallImageIndex = 4;
			this.navBarTodo.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(navBarItmTodo_LinkClicked);
			// 
			// navBarUser
			// 
			this.navBarUser.Caption = "System Security";
			this.navBarUser.Name = "navBarUser";
			this.navBarUser.SmallImageIndex = 13;
			this.navBarUser.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(navBarItmUser_LinkClicked);
			// 
			// navBarGrpConMyPay
			// 
			this.navBarGrpConMyPay.Controls.Add(this.treeService);
			this.navBarGrpConMyPay.Name = "navBarGrpConMyPay";
			this.navBarGrpConMyPay.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.navBarGrpConMyPay.Size = new System.Drawing.Size(138, 20);
			this.navBarGrpConMyPay.TabIndex = 0;
			// 
			// treeService
			// 
			this.treeService.BackColor = System.Drawing.SystemColors.Control;
			this.treeService.BehaviorOptions = (DevExpress.XtraTreeList.BehaviorOptionsFlags)1088;
			this.treeService.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.treeService.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
																									   this.treeColSite,
																									   this.treeColDesc,
																									   this.treeColRSer,
																									   this.treeColRSite,
																									   this.treeColBaseRate});
			this.treeService.Dock = System.Windows.Forms.DockStyle.Left;
			this.treeService.Location = new System.Drawing.Point(0, 0);
			this.treeService.Name = "treeService";
			this.treeService.BeginUnboundLoad();
			this.treeService.AppendNode(new object[] {
														 "CydeTia Inc.",
														 "1",
														 "99",
														 null,
														 null}, -1, 0, 0, 0);
			this.treeService.AppendNode(new object[] {
														 "Lease Car",
														 "11",
														 "99",
														 null,
														 null}, 0, 0, 0, 11);
			this.treeService.AppendNode(new object[] {
														 "Property Taxes",
														 "12",
														 "99",
														 null,
														 null}, 0, 0, 0, 11);
			this.treeService.AppendNode(new object[] {
														 "QRS Systems",
														 "2",
														 "99",
														 null,
														 null}, -1, 0, 0, 0);
			this.treeService.AppendNode(new object[] {
														 "Helth Club",
														 "21",
														 "99",
														 null,
														 null}, 3, 0, 0, 11);
			this.treeService.AppendNode(new object[] {
														 "Sales",
														 "22",
														 "99",
														 null,
														 null}, 3, 0, 0, 11);
			this.treeService.EndUnboundLoad();
			this.treeService.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowAlways;
			this.treeService.Size = new System.Drawing.Size(138, 20);
			this.treeService.StateImageList = this.imgList16;
			this.treeService.Styles.AddReplace("HorzLine", new DevExpress.Utils.ViewStyle("HorzLine", "TreeList", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled, true, false, false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.White, System.Drawing.Color.White));
			this.treeService.Styles.AddReplace("VertLine", new DevExpress.Utils.ViewStyle("VertLine", "TreeList", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled, true, false, false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.White, System.Drawing.Color.White));
			this.treeService.TabIndex = 0;
			this.treeService.Text = "treeService";
			this.treeService.ViewOptions = (DevExpress.XtraTreeList.ViewOptionsFlags)5638;
			this.treeService.Click += new System.EventHandler(this.treeService_Click);
			// 
			// treeColSite
			// 
			this.treeColSite.Caption = "treeColSite";
			this.treeColSite.FieldName = "treeColSite";
			this.treeColSite.Name = "treeColSite";
			this.treeColSite.Width = 127;
			// 
			// treeColDesc
			// 
			this.treeColDesc.Caption = "treeColDesc";
			this.treeColDesc.FieldName = "treeColDesc";
			this.treeColDesc.Name = "treeColDesc";
			this.treeColDesc.VisibleIndex = 0;
			this.treeColDesc.Width = 99;
			// 
			// treeColRSer
			// 
			this.treeColRSer.Caption = "treeColRSer";
			this.treeColRSer.FieldName = "treeColRSer";
			this.treeColRSer.Name = "treeColRSer";
			this.treeColRSer.Width = 37;
			// 
			// treeColRSite
			// 
			this.treeColRSite.Caption = "treeColRSite";
			this.treeColRSite.FieldName = "treeColRSite";
			this.treeColRSite.Name = "treeColRSite";
			this.treeColRSite.Width = 116;
			// 
			// treeColBaseRate
			// 
			this.treeColBaseRate.Caption = "treeColBaseRate";
			this.treeColBaseRate.FieldName = "treeColBaseRate";
			this.treeColBaseRate.Name = "treeColBaseRate";
			// 
			// imgList16
			// 
			this.imgList16.ImageSize = new System.Drawing.Size(16, 16);
			this.imgList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList16.ImageStream")));
			this.imgList16.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// navBarGrpMyPay
			// 
			this.navBarGrpMyPay.Caption = "My Payments";
			this.navBarGrpMyPay.ControlContainer = this.navBarGrpConMyPay;
            this.navBarGrpMyPay.Expanded = true;
			this.navBarGrpMyPay.GroupClientHeight = 20;
			this.navBarGrpMyPay.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
			this.navBarGrpMyPay.Name = "navBarGrpMyPay";
			// 
			// navBarItmOrg
			// 
			this.navBarItmOrg.Caption = "Organization";
			this.navBarItmOrg.Name = "navBarItmOrg";
			this.navBarItmOrg.SmallImageIndex = 3;
			this.navBarItmOrg.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(navBarItmOrg_LinkClicked);
			// 
			// navBarItmCom
			// 
			this.navBarItmCom.Caption = "My Companies";
			this.navBarItmCom.Name = "navBarItmCom";
			this.navBarItmCom.SmallImageIndex = 0;
			this.navBarItmCom.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(navBarItmCom_LinkClicked);
			// 
			// navBarItmCli
			// 
			this.navBarItmCli.Caption = "Search Clients";
			this.navBarItmCli.Name = "navBarItmCli";
			this.navBarItmCli.SmallImageIndex = 12;
			this.navBarItmCli.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(navBarItmCli_LinkClicked);
			// 
			// navBarItmTodo
			// 
			this.navBarItmTodo.Caption = "My To-do List";
			this.navBarItmTodo.Name = "navBarItmTodo";
			this.navBarItmTodo.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(navBarItmTodo_LinkClicked);
			// 
			// navBarItmUser
			// 
			this.navBarItmUser.Caption = "System Security";
			this.navBarItmUser.Name = "navBarItmUser";
			this.navBarItmUser.SmallImageIndex = 13;
			this.navBarItmUser.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(navBarItmUser_LinkClicked);
			// 
			// barManager
			// 
			this.barManager.AllowCustomization = false;
			this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
																			this.barMenu});
			this.barManager.DockControls.Add(this.barDockControlTop);
			this.barManager.DockControls.Add(this.barDockControlBottom);
			this.barManager.DockControls.Add(this.barDockControlLeft);
			this.barManager.DockControls.Add(this.barDockControlRight);
			this.barManager.Form = this;
			this.barManager.Images = this.imgList16;
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
																				 this.barSubIteFile,
																				 this.barSubItePro,
																				 this.barSubIteRep,
																				 this.barSubIteTool,
																				 this.barSubIteHelp,
																				 this.barExit,
																				 this.barOrg,
																				 this.barMyCom,
																				 this.barProPay,
																				 this.barAppPay,
																				 this.barSeaCli,
																				 this.barMyTodo,
																				 this.barSysUser,
																				 this.barGenFile,
																				 this.barPayStatus,
																				 this.barButtonItem2,
																				 this.barBackup,
																				 this.barCompact,
																				 this.barRestore,
																				 this.barChangePW,
																				 this.barHelpContent,
																				 this.barHelpStart,
																				 this.barAbout,
																				 this.barCreateTemp,
																				 this.barFileTrans,
																				 this.barBriefView,
																				 this.barDetailView,
																				 this.barForecast,
																				 this.barExpirPay,
																				 this.barHelpHowTo,
																				 this.barHelpSysReq,
																				 this.barHelpWeb,
																				 this.barHelpPurchase});
			this.barManager.MainMenu = this.barMenu;
			this.barManager.MaxItemId = 74;
			this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																											   this.repItemProgress});
			// 
			// barMenu
			// 
			this.barMenu.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.barMenu.Appearance.Options.UseBackColor = true;
			this.barMenu.BarName = "Custom 1";
			this.barMenu.DockCol = 0;
			this.barMenu.DockRow = 0;
			this.barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.barMenu.FloatLocation = new System.Drawing.Point(269, 150);
			this.barMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
																								 new DevExpress.XtraBars.LinkPersistInfo(this.barSubIteFile),
																								 new DevExpress.XtraBars.LinkPersistInfo(this.barSubItePro),
																								 new DevExpress.XtraBars.LinkPersistInfo(this.barSubIteRep),
																								 new DevExpress.XtraBars.LinkPersistInfo(this.barSubIteTool),
																								 new DevExpress.XtraBars.LinkPersistInfo(this.barSubIteHelp)});
			this.barMenu.OptionsBar.AllowQuickCustomization = false;
			this.barMenu.OptionsBar.MultiLine = true;
			this.barMenu.OptionsBar.UseWholeRow = true;
			this.barMenu.Text = "Custom 1";
			// 
			// barSubIteFile
			// 
			this.barSubIteFile.Caption = "&File";
			this.barSubIteFile.Id = 0;
			this.barSubIteFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
																									   new DevExpress.XtraBars.LinkPersistInfo(this.barOrg),
																									   new DevExpress.XtraBars.LinkPersistInfo(this.barMyCom),
																									   new DevExpress.XtraBars.LinkPersistInfo(this.barSeaCli),
																									   new DevExpress.XtraBars.LinkPersistInfo(this.barMyTodo),
																									   new DevExpress.XtraBars.LinkPersistInfo(this.barSysUser),
																									   new DevExpress.XtraBars.LinkPersistInfo(this.barExit, true)});
			this.barSubIteFile.MenuAppearance.SideStrip.BackColor = System.Drawing.Color.Gainsboro;
			this.barSubIteFile.MenuAppearance.SideStrip.Options.UseBackColor = true;
			this.barSubIteFile.Name = "barSubIteFile";
			// 
			// barOrg
			// 
			this.barOrg.Caption = "&Organization";
			this.barOrg.Id = 44;
			this.barOrg.ImageIndex = 3;
			this.barOrg.Name = "barOrg";
			this.barOrg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barOrg_ItemClick);
			// 
			// barMyCom
			// 
			this.barMyCom.Caption = "Company Folders";
			this.barMyCom.Id = 45;
			this.barMyCom.ImageIndex = 14;
			this.barMyCom.Name = "barMyCom";
			this.barMyCom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMyCom_ItemClick);
			// 
			// barSeaCli
			// 
			this.barSeaCli.Caption = "Search &Clients";
			this.barSeaCli.Id = 49;
			this.barSeaCli.ImageIndex = 12;
			this.barSeaCli.Name = "barSeaCli";
			this.barSeaCli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSeaCli_ItemClick);
			// 
			// barMyTodo
			// 
			this.barMyTodo.Caption = "My To-do List";
			this.barMyTodo.Id = 50;
			this.barMyTodo.ImageIndex = 4;
			this.barMyTodo.Name = "barMyTodo";
			this.barMyTodo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMyTodo_ItemClick);
			// 
			// barSysUser
			// 
			this.barSysUser.Caption = "System Security";
			this.barSysUser.Id = 51;
			this.barSysUser.ImageIndex = 13;
			this.barSysUser.Name = "barSysUser";
			this.barSysUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSysUser_ItemClick);
			// 
			// barExit
			// 
			this.barExit.Caption = "E&xit";
			this.barExit.Id = 43;
			this.barExit.ImageIndex = 1;
			this.barExit.Name = "barExit";
			this.barExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExit_ItemClick);
			// 
			// barSubItePro
			// 
			this.barSubItePro.Caption = "&Actions";
			this.barSubItePro.Id = 1;
			this.barSubItePro.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
																									   new DevExpress.XtraBars.LinkPersistInfo(this.barProPay),
																									   new DevExpress.XtraBars.LinkPersistInfo(this.barAppPay),
																									   new DevExpress.XtraBars.LinkPersistInfo(this.barGenFile)});
			this.barSubItePro.MenuAppearance.SideStrip.BackColor = System.Drawing.Color.Gainsboro;
			this.barSubItePro.MenuAppearance.SideStrip.Options.UseBackColor = true;
			this.barSubItePro.Name = "barSubItePro";
			// 
			// barProPay
			// 
			this.barProPay.Caption = "&Process Payments";
			this.barProPay.Id = 46;
			this.barProPay.ImageIndex = 6;
			this.barProPay.Name = "barProPay";
			this.barProPay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barProPay_ItemClick);
			// 
			// barAppPay
			// 
			this.barAppPay.Caption = "&Approve Payments";
			this.barAppPay.Id = 47;
			this.barAppPay.ImageIndex = 9;
			this.barAppPay.Name = "barAppPay";
			this.barAppPay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAppPay_ItemClick);
			// 
			// barGenFile
			// 
			this.barGenFile.Caption = "&Generate File";
			this.barGenFile.Id = 53;
			this.barGenFile.ImageIndex = 2;
			this.barGenFile.Name = "barGenFile";
			this.barGenFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barGenFile_ItemClick);
			// 
			// barSubIteRep
			// 
			this.barSubIteRep.Caption = "&Reports";
			this.barSubIteRep.Id = 2;
			this.barSubIteRep.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
																									   new DevExpress.XtraBars.LinkPersistInfo(this.barFileTrans),
																									   new DevExpress.XtraBars.LinkPersistInfo(this.barBriefView),
																									   new DevExpress.XtraBars.LinkPersistInfo(this.barDetailView),
																									   new DevExpress.XtraBars.LinkPersistInfo(this.barForecast),
																									   new DevExpress.XtraBars.LinkPersistInfo(this.barExpirPay)});
			this.barSubIteRep.MenuAppearance.SideStrip.BackColor = System.Drawing.Color.Gainsboro;
			this.barSubIteRep.MenuAppearance.SideStrip.Options.UseBackColor = true;
			this.barSubIteRep.Name = "barSubIteRep";
			// 
			// barFileTrans
			// 
			this.barFileTrans.Caption = "File Transmission";
			this.barFileTrans.Id = 65;
			this.barFileTrans.ImageIndex = 27;
			this.barFileTrans.Name = "barFileTrans";
			this.barFileTrans.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barGenFile_ItemClick);
			// 
			// barBriefView
			// 
			this.barBriefView.Caption = "Brief View of Payments";
			this.barBriefView.Id = 66;
			this.barBriefView.ImageIndex = 24;
			this.barBriefView.Name = "barBriefView";
			this.barBriefView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBriefView_ItemClick);
			// 
			// barDetailView
			// 
			this.barDetailView.Caption = "Detail View of Payments";
			this.barDetailView.Id = 67;
			this.barDetailView.ImageIndex = 26;
			this.barDetailView.Name = "barDetailView";
			this.barDetailView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDetailView_ItemClick);
			// 
			// barForecast
			// 
			this.barForecast.Caption = "Cash Flow Forecast";
			this.barForecast.Id = 68;
			this.barForecast.ImageIndex = 25;
			this.barForecast.Name = "barForecast";
			this.barForecast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barForecast_ItemClick);
			// 
			// barExpirPay
			// 
			this.barExpirPay.Caption = "Expiring Payments";
			this.barExpirPay.Id = 69;
			this.barExpirPay.Name = "barExpirPay";
			this.barExpirPay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExpirPay_ItemClick);
			// 
			// barSubIteTool
			// 
			this.barSubIteTool.Caption = "&Tools";
			this.barSubIteTool.Id = 3;
			this.barSubIteTool.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
																									   new DevExpress.XtraBars.LinkPersistInfo(this.barBackup),
																									   new DevExpress.XtraBars.LinkPersistInfo(this.barCompact),
																									   new DevExpress.XtraBars.LinkPersistInfo(this.barRestore),
																									   new DevExpress.XtraBars.LinkPersistInfo(this.barCreateTemp, true),
																									   new DevExpress.XtraBars.LinkPersistInfo(this.barChangePW, true)});
			this.barSubIteTool.MenuAppearance.SideStrip.BackColor = System.Drawing.Color.Gainsboro;
			this.barSubIteTool.MenuAppearance.SideStrip.Options.UseBackColor = true;
			this.barSubIteTool.Name = "barSubIteTool";
			// 
			// barBackup
			// 
			this.barBackup.Caption = "&Backup Database";
			this.barBackup.Id = 56;
			this.barBackup.ImageIndex = 15;
			this.barBackup.Name = "barBackup";
			this.barBackup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBackup_ItemClick);
			// 
			// barCompact
			// 
			this.barCompact.Caption = "&Compact/Repair Database";
			this.barCompact.Id = 57;
			this.barCompact.ImageIndex = 16;
			this.barCompact.Name = "barCompact";
			this.barCompact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCompact_ItemClick);
			// 
			// barRestore
			// 
			this.barRestore.Caption = "&Restore Database";
			this.barRestore.Id = 58;
			this.barRestore.ImageIndex = 17;
			this.barRestore.Name = "barRestore";
			this.barRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRestore_ItemClick);
			// 
			// barCreateTemp
			// 
			this.barCreateTemp.Caption = "Create Import Template";
			this.barCreateTemp.Id = 64;
			this.barCreateTemp.ImageIndex = 7;
			this.barCreateTemp.Name = "barCreateTemp";
			this.barCreateTemp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCreateTemp_ItemClick);
			// 
			// barChangePW
			// 
			this.barChangePW.Caption = "Change &Password";
			this.barChangePW.Id = 59;
			this.barChangePW.Name = "barChangePW";
			this.barChangePW.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barChangePW_ItemClick);
			// 
			// barSubIteHelp
			// 
			this.barSubIteHelp.Caption = "&Help";
			this.barSubIteHelp.Id = 4;
			this.barSubIteHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
																									   new DevExpress.XtraBars.LinkPersistInfo(this.barHelpContent),
																									   new DevExpress.XtraBars.LinkPersistInfo(this.barHelpStart),
																									   new DevExpress.XtraBars.LinkPersistInfo(this.barHelpHowTo),
																									   new DevExpress.XtraBars.LinkPersistInfo(this.barHelpSysReq),
																									   new DevExpress.XtraBars.LinkPersistInfo(this.barHelpWeb, true),
																									   new DevExpress.XtraBars.LinkPersistInfo(this.barHelpPurchase),
																									   new DevExpress.XtraBars.LinkPersistInfo(this.barAbout, true)});
			this.barSubIteHelp.MenuAppearance.SideStrip.BackColor = System.Drawing.Color.Gainsboro;
			this.barSubIteHelp.MenuAppearance.SideStrip.Options.UseBackColor = true;
			this.barSubIteHelp.Name = "barSubIteHelp";
			// 
			// barHelpContent
			// 
			this.barHelpContent.Caption = "&Contents and Index                       F1";
			this.barHelpContent.Id = 60;
			this.barHelpContent.ImageIndex = 19;
			this.barHelpContent.Name = "barHelpContent";
			this.barHelpContent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barHelpContent_ItemClick);
			// 
			// barHelpStart
			// 
			this.barHelpStart.Caption = "Getting &Started with CydeTiaEFT";
			this.barHelpStart.Id = 61;
			this.barHelpStart.ImageIndex = 20;
			this.barHelpStart.Name = "barHelpStart";
			this.barHelpStart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barHelpStart_ItemClick);
			// 
			// barHelpHowTo
			// 
			this.barHelpHowTo.Caption = "&How To (perform a specific task)";
			this.barHelpHowTo.Id = 70;
			this.barHelpHowTo.ImageIndex = 21;
			this.barHelpHowTo.Name = "barHelpHowTo";
			this.barHelpHowTo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barHelpHowTo_ItemClick);
			// 
			// barHelpSysReq
			// 
			this.barHelpSysReq.Caption = "System &Requirements";
			this.barHelpSysReq.Id = 71;
			this.barHelpSysReq.ImageIndex = 23;
			this.barHelpSysReq.Name = "barHelpSysReq";
			this.barHelpSysReq.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barHelpSysReq_ItemClick);
			// 
			// barHelpWeb
			// 
			this.barHelpWeb.Caption = "CydeTia of the &Web";
			this.barHelpWeb.Id = 72;
			this.barHelpWeb.Name = "barHelpWeb";
			this.barHelpWeb.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barHelpWeb_ItemClick);
			// 
			// barHelpPurchase
			// 
			this.barHelpPurchase.Caption = "&Purchase the Full Version";
			this.barHelpPurchase.Id = 73;
			this.barHelpPurchase.ImageIndex = 22;
			this.barHelpPurchase.Name = "barHelpPurchase";
			this.barHelpPurchase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barHelpPurchase_ItemClick);
			// 
			// barAbout
			// 
			this.barAbout.Caption = "About &CydeTia";
			this.barAbout.Id = 62;
			this.barAbout.ImageIndex = 18;
			this.barAbout.Name = "barAbout";
			this.barAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAbout_ItemClick);
			// 
			// barPayStatus
			// 
			this.barPayStatus.Caption = "Payments Status - N/A";
			this.barPayStatus.Id = 54;
			this.barPayStatus.Name = "barPayStatus";
			// 
			// barButtonItem2
			// 
			this.barButtonItem2.Caption = "Payment Exception - N/A";
			this.barButtonItem2.Id = 55;
			this.barButtonItem2.Name = "barButtonItem2";
			// 
			// repItemProgress
			// 
			this.repItemProgress.Name = "repItemProgress";
			this.repItemProgress.Step = 1;
			// 
			// pnlSpdBut
			// 
			this.pnlSpdBut.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.pnlSpdBut.Controls.Add(this.butUpdate);
			this.pnlSpdBut.Controls.Add(this.butBackup);
			this.pnlSpdBut.Controls.Add(this.butGenFile);
			this.pnlSpdBut.Controls.Add(this.butProcess);
			this.pnlSpdBut.Controls.Add(this.butAppPro);
			this.pnlSpdBut.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSpdBut.DockPadding.All = 100;
			this.pnlSpdBut.Location = new System.Drawing.Point(0, 23);
			this.pnlSpdBut.Name = "pnlSpdBut";
			this.pnlSpdBut.Size = new System.Drawing.Size(792, 46);
			this.pnlSpdBut.TabIndex = 100;
			// 
			// butUpdate
			// 
			this.butUpdate.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.butUpdate.ImageIndex = 5;
			this.butUpdate.ImageList = this.imgList24;
			this.butUpdate.Location = new System.Drawing.Point(220, 4);
			this.butUpdate.Name = "butUpdate";
			this.butUpdate.Size = new System.Drawing.Size(50, 38);
			this.butUpdate.Style = new DevExpress.Utils.ViewStyle("ControlStyle", null, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0))), "", DevExpress.Utils.StyleOptions.StyleEnabled, true, false, false, DevExpress.Utils.HorzAlignment.Center, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.Gainsboro, System.Drawing.SystemColors.ControlText);
			this.butUpdate.TabIndex = 5;
			this.butUpdate.ToolTip = "Update Application (CTRL+U)";
			this.butUpdate.Click += new System.EventHandler(this.butUpdate_Click);
			this.butUpdate.MouseEnter += new System.EventHandler(this.butUpdate_MouseEnter);
			this.butUpdate.MouseLeave += new System.EventHandler(this.butUpdate_MouseLeave);
			// 
			// imgList24
			// 
			this.imgList24.ImageSize = new System.Drawing.Size(24, 24);
			this.imgList24.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList24.ImageStream")));
			this.imgList24.TransparentColor = System.Drawing.Color.White;
			// 
			// butBackup
			// 
			this.butBackup.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.butBackup.ImageIndex = 4;
			this.butBackup.ImageList = this.imgList24;
			this.butBackup.Location = new System.Drawing.Point(166, 4);
			this.butBackup.Name = "butBackup";
			this.butBackup.Size = new System.Drawing.Size(50, 38);
			this.butBackup.Style = new DevExpress.Utils.ViewStyle("ControlStyle", null, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0))), "", DevExpress.Utils.StyleOptions.StyleEnabled, true, false, false, DevExpress.Utils.HorzAlignment.Center, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.Gainsboro, System.Drawing.SystemColors.ControlText);
			this.butBackup.TabIndex = 3;
			this.butBackup.ToolTip = "Backup Database (CTRL+B)";
			this.butBackup.Click += new System.EventHandler(this.butBackup_Click);
			this.butBackup.MouseEnter += new System.EventHandler(this.butBackup_MouseEnter);
			this.butBackup.MouseLeave += new System.EventHandler(this.butBackup_MouseLeave);
			// 
			// butGenFile
			// 
			this.butGenFile.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.butGenFile.ImageIndex = 3;
			this.butGenFile.ImageList = this.imgList24;
			this.butGenFile.Location = new System.Drawing.Point(112, 4);
			this.butGenFile.Name = "butGenFile";
			this.butGenFile.Size = new System.Drawing.Size(50, 38);
			this.butGenFile.Style = new DevExpress.Utils.ViewStyle("ControlStyle", null, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0))), "", DevExpress.Utils.StyleOptions.StyleEnabled, true, false, false, DevExpress.Utils.HorzAlignment.Center, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.Gainsboro, System.Drawing.SystemColors.ControlText);
			this.butGenFile.TabIndex = 2;
			this.butGenFile.ToolTip = "Generate Bank File (CTRL+G)";
			this.butGenFile.Click += new System.EventHandler(this.butGenFile_Click);
			this.butGenFile.MouseEnter += new System.EventHandler(this.butGenFile_MouseEnter);
			this.butGenFile.MouseLeave += new System.EventHandler(this.butGenFile_MouseLeave);
			// 
			// butProcess
			// 
			this.butProcess.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.butProcess.ImageIndex = 1;
			this.butProcess.ImageList = this.imgList24;
			this.butProcess.Location = new System.Drawing.Point(4, 4);
			this.butProcess.Name = "butProcess";
			this.butProcess.Size = new System.Drawing.Size(50, 38);
			this.butProcess.Style = new DevExpress.Utils.ViewStyle("ControlStyle", null, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0))), "", DevExpress.Utils.StyleOptions.StyleEnabled, true, false, false, DevExpress.Utils.HorzAlignment.Center, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.Gainsboro, System.Drawing.SystemColors.ControlText);
			this.butProcess.TabIndex = 0;
			this.butProcess.ToolTip = "Process Payments (CTRL+P)";
			this.butProcess.Click += new System.EventHandler(this.butProcess_Click);
			this.butProcess.MouseEnter += new System.EventHandler(this.butProcess_MouseEnter);
			this.butProcess.MouseLeave += new System.EventHandler(this.butProcess_MouseLeave);
			// 
			// butAppPro
			// 
			this.butAppPro.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.butAppPro.ImageIndex = 2;
			this.butAppPro.ImageList = this.imgList24;
			this.butAppPro.Location = new System.Drawing.Point(58, 4);
			this.butAppPro.Name = "butAppPro";
			this.butAppPro.Size = new System.Drawing.Size(50, 38);
			this.butAppPro.Style = new DevExpress.Utils.ViewStyle("ControlStyle", null, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0))), "", DevExpress.Utils.StyleOptions.StyleEnabled, true, false, false, DevExpress.Utils.HorzAlignment.Center, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.Gainsboro, System.Drawing.SystemColors.ControlText);
			this.butAppPro.TabIndex = 1;
			this.butAppPro.ToolTip = "Approve Payments (CTRL+A)";
			this.butAppPro.Click += new System.EventHandler(this.butAppPro_Click);
			this.butAppPro.MouseEnter += new System.EventHandler(this.butAppPro_MouseEnter);
			this.butAppPro.MouseLeave += new System.EventHandler(this.butAppPro_MouseLeave);
			// 
			// payDataSet
			// 
			this.payDataSet.DataSetName = "payDataSet";
			this.payDataSet.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// myTodoDataSet
			// 
			this.myTodoDataSet.DataSetName = "myTodoDataSet";
			this.myTodoDataSet.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// barProg
			// 
			this.barProg.Location = new System.Drawing.Point(162, 0);
			this.barProg.Name = "barProg";
			this.barProg.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.barProg.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
			this.barProg.Properties.Step = 1;
			this.barProg.Properties.Style = new DevExpress.Utils.ViewStyle("ControlStyle", null, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0))), "", DevExpress.Utils.StyleOptions.StyleEnabled, true, false, false, DevExpress.Utils.HorzAlignment.Center, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.Gainsboro, System.Drawing.SystemColors.WindowText);
			this.barProg.Size = new System.Drawing.Size(200, 17);
			this.barProg.TabIndex = 28;
			this.barProg.TabStop = false;
			// 
			// proPayDataAda
			// 
			this.proPayDataAda.DeleteCommand = this.proPayDeleteCom;
			this.proPayDataAda.InsertCommand = this.proPayInsertCom;
			this.proPayDataAda.SelectCommand = this.proPaySelectCom;
			this.proPayDataAda.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																									 new System.Data.Common.DataTableMapping("Table", "ProcessedPayment", new System.Data.Common.DataColumnMapping[] {
																																																						  new System.Data.Common.DataColumnMapping("AccountingDate", "AccountingDate"),
																																																						  new System.Data.Common.DataColumnMapping("ActualAmt", "ActualAmt"),
																																																						  new System.Data.Common.DataColumnMapping("ClientName", "ClientName"),
																																																						  new System.Data.Common.DataColumnMapping("ClientNumber", "ClientNumber"),
																																																						  new System.Data.Common.DataColumnMapping("ClientShortName", "ClientShortName"),
																																																						  new System.Data.Common.DataColumnMapping("CPATranCode", "CPATranCode"),
																																																						  new System.Data.Common.DataColumnMapping("CurrencyCode", "CurrencyCode"),
																																																						  new System.Data.Common.DataColumnMapping("CusAccNumber", "CusAccNumber"),
																																																						  new System.Data.Common.DataColumnMapping("CusBankID", "CusBankID"),
																																																						  new System.Data.Common.DataColumnMapping("CusBankName", "CusBankName"),
																																																						  new System.Data.Common.DataColumnMapping("CustomerName", "CustomerName"),
																																																						  new System.Data.Common.DataColumnMapping("CustomerNumber", "CustomerNumber"),
																																																						  new System.Data.Common.DataColumnMapping("CusTransitID", "CusTransitID"),
																																																						  new System.Data.Common.DataColumnMapping("DueDate", "DueDate"),
																																																						  new System.Data.Common.DataColumnMapping("FileCreationDate", "FileCreationDate"),
																																																						  new System.Data.Common.DataColumnMapping("PaymentStatus", "PaymentStatus"),
																																																						  new System.Data.Common.DataColumnMapping("PlannedAmt", "PlannedAmt"),
																																																						  new System.Data.Common.DataColumnMapping("ProcessingDate", "ProcessingDate"),
																																																						  new System.Data.Common.DataColumnMapping("RContract", "RContract"),
																																																						  new System.Data.Common.DataColumnMapping("RControlGrp", "RControlGrp"),
																																																						  new System.Data.Common.DataColumnMapping("ServiceDesc", "ServiceDesc"),
																																																						  new System.Data.Common.DataColumnMapping("TraceNumber", "TraceNumber"),
																																																						  new System.Data.Common.DataColumnMapping("UniqueID", "UniqueID")})});
			this.proPayDataAda.UpdateCommand = this.proPayUpdateCom;
			// 
			// proPayDeleteCom
			// 
			this.proPayDeleteCom.CommandText = "DELETE FROM ProcessedPayment WHERE (UniqueID = ?)";
			this.proPayDeleteCom.Connection = this.oleDbCon;
			this.proPayDeleteCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("UniqueID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "UniqueID", System.Data.DataRowVersion.Original, null));
			// 
			// oleDbCon
			// 
			this.oleDbCon.ConnectionString = "Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database " +
				"Locking Mode=1;Jet OLEDB:Database Password=DB_PASSWORD;Data Source=\"C:\\MoneyPen" +
				"ny\\BankPayment\\bin\\Debug\\database\\CydeTia.mdb\";Password=;Jet OLEDB:Engine " +
				"Type=5;Jet OLEDB:Global Bulk Transactions=1;Provider=\"Microsoft.Jet.OLEDB.4.0\";" +
				"Jet OLEDB:System database=\"C:\\CydeTia\\BankPayment\\bin\\Debug\\database\\SYSTE" +
				"M.mdw\";Jet OLEDB:SFP=False;Extended Properties=;Mode=Share Deny None;Jet OLEDB:N" +
				"ew Database Password=;Jet OLEDB:Create System Database=False;Jet OLEDB:Don\'t Cop" +
				"y Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;User ID" +
				"=Admin;Jet OLEDB:Encrypt Database=False";
			// 
			// proPayInsertCom
			// 
			this.proPayInsertCom.CommandText = @"INSERT INTO ProcessedPayment (Amount, DueDate, RContract, RControlGrp, TaxAmt1, TaxAmt2, TaxAmt3, TaxID1, TaxID2, TaxID3, PaidStatus) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
			this.proPayInsertCom.Connection = this.oleDbCon;
			this.proPayInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Amount", System.Data.OleDb.OleDbType.Currency, 0, "Amount"));
			this.proPayInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("DueDate", System.Data.OleDb.OleDbType.DBDate, 0, "DueDate"));
			this.proPayInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("RContract", System.Data.OleDb.OleDbType.Integer, 0, "RContract"));
			this.proPayInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("RControlGrp", System.Data.OleDb.OleDbType.VarWChar, 20, "RControlGrp"));
			this.proPayInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxAmt1", System.Data.OleDb.OleDbType.Currency, 0, "TaxAmt1"));
			this.proPayInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxAmt2", System.Data.OleDb.OleDbType.Currency, 0, "TaxAmt2"));
			this.proPayInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxAmt3", System.Data.OleDb.OleDbType.Currency, 0, "TaxAmt3"));
			this.proPayInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxID1", System.Data.OleDb.OleDbType.VarWChar, 20, "TaxID1"));
			this.proPayInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxID2", System.Data.OleDb.OleDbType.VarWChar, 20, "TaxID2"));
			this.proPayInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxID3", System.Data.OleDb.OleDbType.VarWChar, 20, "TaxID3"));
			this.proPayInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("PaidStatus", System.Data.OleDb.OleDbType.VarWChar, 8, "PaidStatus"));
			// 
			// proPaySelectCom
			// 
			this.proPaySelectCom.CommandText = "SELECT DueDate, RContract, RControlGrp, UniqueID, Amount, TaxAmt1, TaxAmt2, TaxA" +
				"mt3, TaxID1, TaxID2, TaxID3, PaidStatus FROM ProcessedPayment";
			this.proPaySelectCom.Connection = this.oleDbCon;
			// 
			// proPayUpdateCom
			// 
			this.proPayUpdateCom.CommandText = @"UPDATE ProcessedPayment SET Amount = ?, DueDate = ?, RContract = ?, RControlGrp = ?, TaxAmt1 = ?, TaxAmt2 = ?, TaxAmt3 = ?, TaxID1 = ?, TaxID2 = ?, TaxID3 = ?, PaidStatus = ? WHERE (UniqueID = ?)";
			this.proPayUpdateCom.Connection = this.oleDbCon;
			this.proPayUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Amount", System.Data.OleDb.OleDbType.Currency, 0, "Amount"));
			this.proPayUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("DueDate", System.Data.OleDb.OleDbType.DBDate, 0, "DueDate"));
			this.proPayUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("RContract", System.Data.OleDb.OleDbType.Integer, 0, "RContract"));
			this.proPayUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("RControlGrp", System.Data.OleDb.OleDbType.VarWChar, 20, "RControlGrp"));
			this.proPayUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxAmt1", System.Data.OleDb.OleDbType.Currency, 0, "TaxAmt1"));
			this.proPayUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxAmt2", System.Data.OleDb.OleDbType.Currency, 0, "TaxAmt2"));
			this.proPayUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxAmt3", System.Data.OleDb.OleDbType.Currency, 0, "TaxAmt3"));
			this.proPayUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxID1", System.Data.OleDb.OleDbType.VarWChar, 20, "TaxID1"));
			this.proPayUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxID2", System.Data.OleDb.OleDbType.VarWChar, 20, "TaxID2"));
			this.proPayUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxID3", System.Data.OleDb.OleDbType.VarWChar, 20, "TaxID3"));
			this.proPayUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("PaidStatus", System.Data.OleDb.OleDbType.VarWChar, 8, "PaidStatus"));
			this.proPayUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_UniqueID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "UniqueID", System.Data.DataRowVersion.Original, null));
			// 
			// proPayDataSet
			// 
			this.proPayDataSet.DataSetName = "proPayDataSet";
			this.proPayDataSet.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// payDataAda
			// 
			this.payDataAda.DeleteCommand = this.payDeleteCom;
			this.payDataAda.InsertCommand = this.payInsertCom;
			this.payDataAda.SelectCommand = this.paySelectCom;
			this.payDataAda.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																								 new System.Data.Common.DataTableMapping("Table", "ProcessingWIP", new System.Data.Common.DataColumnMapping[] {
																																																				  new System.Data.Common.DataColumnMapping("UniqueID", "UniqueID"),
																																																				  new System.Data.Common.DataColumnMapping("RSite", "RSite"),
																																																				  new System.Data.Common.DataColumnMapping("RContract", "RContract"),
																																																				  new System.Data.Common.DataColumnMapping("ServiceDesc", "ServiceDesc"),
																																																				  new System.Data.Common.DataColumnMapping("CustomerNumber", "CustomerNumber"),
																																																				  new System.Data.Common.DataColumnMapping("CustomerName", "CustomerName"),
																																																				  new System.Data.Common.DataColumnMapping("CusAccNumber", "CusAccNumber"),
																																																				  new System.Data.Common.DataColumnMapping("BankID", "BankID"),
																																																				  new System.Data.Common.DataColumnMapping("AccHolderName", "AccHolderName"),
																																																				  new System.Data.Common.DataColumnMapping("TransitID", "TransitID"),
																																																				  new System.Data.Common.DataColumnMapping("BaseAmt", "BaseAmt"),
																																																				  new System.Data.Common.DataColumnMapping("PlannedAmt", "PlannedAmt"),
																																																				  new System.Data.Common.DataColumnMapping("TaxAmt1", "TaxAmt1"),
																																																				  new System.Data.Common.DataColumnMapping("TaxAmt2", "TaxAmt2"),
																																																				  new System.Data.Common.DataColumnMapping("TaxAmt3", "TaxAmt3"),
																																																				  new System.Data.Common.DataColumnMapping("ActualAmt", "ActualAmt"),
																																																				  new System.Data.Common.DataColumnMapping("DueDate", "DueDate"),
																																																				  new System.Data.Common.DataColumnMapping("AccountingDate", "AccountingDate"),
																																																				  new System.Data.Common.DataColumnMapping("RBankAccount", "RBankAccount"),
																																																				  new System.Data.Common.DataColumnMapping("TraceNumber", "TraceNumber")})});
			this.payDataAda.UpdateCommand = this.payUpdateCom;
			// 
			// payDeleteCom
			// 
			this.payDeleteCom.CommandText = "DELETE FROM ProcessingWIP WHERE (UniqueID = ?)";
			this.payDeleteCom.Connection = this.oleDbCon;
			this.payDeleteCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("UniqueID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "UniqueID", System.Data.DataRowVersion.Original, null));
			// 
			// payInsertCom
			// 
			this.payInsertCom.CommandText = @"INSERT INTO ProcessingWIP (AccountingDate, ActualAmt, BaseRate, DueDate, Handled, PlannedAmt, Processed, RContract, TaxAmt1, TaxAmt2, TaxAmt3, TaxID1, TaxID2, TaxID3, TaxRate1, TaxRate2, TaxRate3, Compound2, Compound3) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
			this.payInsertCom.Connection = this.oleDbCon;
			this.payInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("AccountingDate", System.Data.OleDb.OleDbType.DBDate, 0, "AccountingDate"));
			this.payInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("ActualAmt", System.Data.OleDb.OleDbType.Currency, 0, "ActualAmt"));
			this.payInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("BaseRate", System.Data.OleDb.OleDbType.Currency, 0, "BaseRate"));
			this.payInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("DueDate", System.Data.OleDb.OleDbType.DBDate, 0, "DueDate"));
			this.payInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Handled", System.Data.OleDb.OleDbType.Boolean, 2, "Handled"));
			this.payInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("PlannedAmt", System.Data.OleDb.OleDbType.Currency, 0, "PlannedAmt"));
			this.payInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Processed", System.Data.OleDb.OleDbType.Boolean, 2, "Processed"));
			this.payInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("RContract", System.Data.OleDb.OleDbType.Integer, 0, "RContract"));
			this.payInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxAmt1", System.Data.OleDb.OleDbType.Currency, 0, "TaxAmt1"));
			this.payInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxAmt2", System.Data.OleDb.OleDbType.Currency, 0, "TaxAmt2"));
			this.payInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxAmt3", System.Data.OleDb.OleDbType.Currency, 0, "TaxAmt3"));
			this.payInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxID1", System.Data.OleDb.OleDbType.VarWChar, 20, "TaxID1"));
			this.payInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxID2", System.Data.OleDb.OleDbType.VarWChar, 20, "TaxID2"));
			this.payInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxID3", System.Data.OleDb.OleDbType.VarWChar, 20, "TaxID3"));
			this.payInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxRate1", System.Data.OleDb.OleDbType.Single, 0, "TaxRate1"));
			this.payInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxRate2", System.Data.OleDb.OleDbType.Single, 0, "TaxRate2"));
			this.payInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxRate3", System.Data.OleDb.OleDbType.Single, 0, "TaxRate3"));
			this.payInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Compound2", System.Data.OleDb.OleDbType.Boolean, 2, "Compound2"));
			this.payInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Compound3", System.Data.OleDb.OleDbType.Boolean, 2, "Compound3"));
			// 
			// paySelectCom
			// 
			this.paySelectCom.CommandText = "SELECT UniqueID, RContract, PlannedAmt, TaxAmt1, TaxAmt2, TaxAmt3, ActualAmt, D" +
				"ueDate, AccountingDate, Handled, Processed, BaseRate, Compound2, Compound3, TaxI" +
				"D1, TaxID2, TaxID3, TaxRate1, TaxRate2, TaxRate3 FROM ProcessingWIP";
			this.paySelectCom.Connection = this.oleDbCon;
			// 
			// payUpdateCom
			// 
			this.payUpdateCom.CommandText = "UPDATE ProcessingWIP SET PlannedAmt = ?, TaxAmt1 = ?, TaxAmt2 = ?, TaxAmt3 = ?, " +
				"ActualAmt = ?, DueDate = ?, AccountingDate = ?, Handled = ?, Processed = ?, Base" +
				"Rate = ?, TaxID1 = ?, TaxID2 = ?, TaxID3 = ?, TaxRate1 = ?, TaxRate2 = ?, TaxRat" +
				"e3 = ?, Compound2 = ?, Compound3 = ? WHERE (UniqueID = ?)";
			this.payUpdateCom.Connection = this.oleDbCon;
			this.payUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("PlannedAmt", System.Data.OleDb.OleDbType.Currency, 0, "PlannedAmt"));
			this.payUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxAmt1", System.Data.OleDb.OleDbType.Currency, 0, "TaxAmt1"));
			this.payUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxAmt2", System.Data.OleDb.OleDbType.Currency, 0, "TaxAmt2"));
			this.payUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxAmt3", System.Data.OleDb.OleDbType.Currency, 0, "TaxAmt3"));
			this.payUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("ActualAmt", System.Data.OleDb.OleDbType.Currency, 0, "ActualAmt"));
			this.payUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("DueDate", System.Data.OleDb.OleDbType.DBDate, 0, "DueDate"));
			this.payUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("AccountingDate", System.Data.OleDb.OleDbType.DBDate, 0, "AccountingDate"));
			this.payUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Handled", System.Data.OleDb.OleDbType.Boolean, 2, "Handled"));
			this.payUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Processed", System.Data.OleDb.OleDbType.Boolean, 2, "Processed"));
			this.payUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("BaseRate", System.Data.OleDb.OleDbType.Currency, 0, "BaseRate"));
			this.payUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxID1", System.Data.OleDb.OleDbType.VarWChar, 20, "TaxID1"));
			this.payUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxID2", System.Data.OleDb.OleDbType.VarWChar, 20, "TaxID2"));
			this.payUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxID3", System.Data.OleDb.OleDbType.VarWChar, 20, "TaxID3"));
			this.payUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxRate1", System.Data.OleDb.OleDbType.Single, 0, "TaxRate1"));
			this.payUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxRate2", System.Data.OleDb.OleDbType.Single, 0, "TaxRate2"));
			this.payUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TaxRate3", System.Data.OleDb.OleDbType.Single, 0, "TaxRate3"));
			this.payUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Compound2", System.Data.OleDb.OleDbType.Boolean, 2, "Compound2"));
			this.payUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Compound3", System.Data.OleDb.OleDbType.Boolean, 2, "Compound3"));
			this.payUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_UniqueID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "UniqueID", System.Data.DataRowVersion.Original, null));
			// 
			// myTodoDataAda
			// 
			this.myTodoDataAda.DeleteCommand = this.myTodoDeleteCom;
			this.myTodoDataAda.InsertCommand = this.myTodoInsertCom;
			this.myTodoDataAda.SelectCommand = this.myTodoSelectCom;
			this.myTodoDataAda.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																									 new System.Data.Common.DataTableMapping("Table", "TodoList", new System.Data.Common.DataColumnMapping[] {
																																																				new System.Data.Common.DataColumnMapping("UniqueID", "UniqueID"),
																																																				new System.Data.Common.DataColumnMapping("ItemNumber", "ItemNumber"),
																																																				new System.Data.Common.DataColumnMapping("DueDate", "DueDate"),
																																																				new System.Data.Common.DataColumnMapping("Description", "Description")})});
			this.myTodoDataAda.UpdateCommand = this.myTodoUpdateCom;
			// 
			// myTodoDeleteCom
			// 
			this.myTodoDeleteCom.CommandText = "DELETE FROM TodoList WHERE (UniqueID = ?)";
			this.myTodoDeleteCom.Connection = this.oleDbCon;
			this.myTodoDeleteCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("UniqueID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "UniqueID", System.Data.DataRowVersion.Original, null));
			// 
			// myTodoInsertCom
			// 
			this.myTodoInsertCom.CommandText = "INSERT INTO TodoList(ItemNumber, DueDate, Description) VALUES (?, ?, ?)";
			this.myTodoInsertCom.Connection = this.oleDbCon;
			this.myTodoInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("ItemNumber", System.Data.OleDb.OleDbType.VarWChar, 20, "ItemNumber"));
			this.myTodoInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("DueDate", System.Data.OleDb.OleDbType.DBDate, 0, "DueDate"));
			this.myTodoInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Description", System.Data.OleDb.OleDbType.VarWChar, 0, "Description"));
			// 
			// myTodoSelectCom
			// 
			this.myTodoSelectCom.CommandText = "SELECT UniqueID, ItemNumber, DueDate, Description, Status, Priority FROM TodoLis" +
				"t WHERE (RSysUser = ?) AND (Status = ?) ORDER BY DueDate";
			this.myTodoSelectCom.Connection = this.oleDbCon;
			this.myTodoSelectCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("RSysUser", System.Data.OleDb.OleDbType.Integer, 0, "RSysUser"));
			this.myTodoSelectCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Status", System.Data.OleDb.OleDbType.Boolean, 2, "Status"));
			// 
			// myTodoUpdateCom
			// 
			this.myTodoUpdateCom.CommandText = "UPDATE TodoList SET Status = ? WHERE (UniqueID = ?)";
			this.myTodoUpdateCom.Connection = this.oleDbCon;
			this.myTodoUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Status", System.Data.OleDb.OleDbType.Boolean, 2, "Status"));
			this.myTodoUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_UniqueID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "UniqueID", System.Data.DataRowVersion.Original, null));
			// 
			// conDataSet
			// 
			this.conDataSet.DataSetName = "conDataSet";
			this.conDataSet.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// conDataAda
			// 
			this.conDataAda.DeleteCommand = this.conDeleteCom;
			this.conDataAda.InsertCommand = this.conInsertCom;
			this.conDataAda.SelectCommand = this.conSelectCom;
			this.conDataAda.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																								 new System.Data.Common.DataTableMapping("Table", "Contract", new System.Data.Common.DataColumnMapping[] {
																																																			  new System.Data.Common.DataColumnMapping("UniqueID", "UniqueID"),
																																																			  new System.Data.Common.DataColumnMapping("RService", "RService"),
																																																			  new System.Data.Common.DataColumnMapping("RPaymentFreq", "RPaymentFreq"),
																																																			  new System.Data.Common.DataColumnMapping("RBankAccount", "RBankAccount"),
																																																			  new System.Data.Common.DataColumnMapping("CustomerNumber", "CustomerNumber"),
																																																			  new System.Data.Common.DataColumnMapping("CustomerName", "CustomerName"),
																																																			  new System.Data.Common.DataColumnMapping("PhoneNumber", "PhoneNumber"),
																																																			  new System.Data.Common.DataColumnMapping("EmailAddress", "EmailAddress"),
																																																			  new System.Data.Common.DataColumnMapping("BankID", "BankID"),
																																																			  new System.Data.Common.DataColumnMapping("BankName", "BankName"),
																																																			  new System.Data.Common.DataColumnMapping("TransitID", "TransitID"),
																																																			  new System.Data.Common.DataColumnMapping("CusAccNumber", "CusAccNumber"),
																																																			  new System.Data.Common.DataColumnMapping("AccountType", "AccountType"),
																																																			  new System.Data.Common.DataColumnMapping("AccHolderName", "AccHolderName"),
																																																			  new System.Data.Common.DataColumnMapping("EffectiveDate", "EffectiveDate"),
																																																			  new System.Data.Common.DataColumnMapping("TerminationDate", "TerminationDate"),
																																																			  new System.Data.Common.DataColumnMapping("LastPayDate", "LastPayDate"),
																																																			  new System.Data.Common.DataColumnMapping("BaseRate", "BaseRate")})});
			this.conDataAda.UpdateCommand = this.conUpdateCom;
			// 
			// conDeleteCom
			// 
			this.conDeleteCom.CommandText = "DELETE FROM Contract WHERE (UniqueID = ?)";
			this.conDeleteCom.Connection = this.oleDbCon;
			this.conDeleteCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("UniqueID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "UniqueID", System.Data.DataRowVersion.Original, null));
			// 
			// conInsertCom
			// 
			this.conInsertCom.CommandText = "INSERT INTO Contract (RService, RPaymentFreq, CustomerNumber, CustomerName, Phon" +
				"eNumber, EmailAddress, BankID, TransitID, CusAccNumber, EffectiveDate, Terminati" +
				"onDate, LastPayDate, BaseRate, Perpetual, RateDriven, City, Country, Street, Han" +
				"dled) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
			this.conInsertCom.Connection = this.oleDbCon;
			this.conInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("RService", System.Data.OleDb.OleDbType.Integer, 0, "RService"));
			this.conInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("RPaymentFreq", System.Data.OleDb.OleDbType.Integer, 0, "RPaymentFreq"));
			this.conInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("CustomerNumber", System.Data.OleDb.OleDbType.VarWChar, 19, "CustomerNumber"));
			this.conInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("CustomerName", System.Data.OleDb.OleDbType.VarWChar, 30, "CustomerName"));
			this.conInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("PhoneNumber", System.Data.OleDb.OleDbType.VarWChar, 20, "PhoneNumber"));
			this.conInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("EmailAddress", System.Data.OleDb.OleDbType.VarWChar, 50, "EmailAddress"));
			this.conInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("BankID", System.Data.OleDb.OleDbType.VarWChar, 4, "BankID"));
			this.conInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TransitID", System.Data.OleDb.OleDbType.VarWChar, 5, "TransitID"));
			this.conInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("CusAccNumber", System.Data.OleDb.OleDbType.VarWChar, 12, "CusAccNumber"));
			this.conInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("EffectiveDate", System.Data.OleDb.OleDbType.DBDate, 0, "EffectiveDate"));
			this.conInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TerminationDate", System.Data.OleDb.OleDbType.DBDate, 0, "TerminationDate"));
			this.conInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("LastPayDate", System.Data.OleDb.OleDbType.DBDate, 0, "LastPayDate"));
			this.conInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("BaseRate", System.Data.OleDb.OleDbType.Currency, 0, "BaseRate"));
			this.conInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Perpetual", System.Data.OleDb.OleDbType.Boolean, 2, "Perpetual"));
			this.conInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("RateDriven", System.Data.OleDb.OleDbType.Boolean, 2, "RateDriven"));
			this.conInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("City", System.Data.OleDb.OleDbType.VarWChar, 50, "City"));
			this.conInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Country", System.Data.OleDb.OleDbType.VarWChar, 50, "Country"));
			this.conInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Street", System.Data.OleDb.OleDbType.VarWChar, 50, "Street"));
			this.conInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Handled", System.Data.OleDb.OleDbType.Boolean, 2, "Handled"));
			// 
			// conSelectCom
			// 
			this.conSelectCom.CommandText = @"SELECT Contract.UniqueID, Contract.RService, Contract.RPaymentFreq, Contract.RBankAccount, Contract.CustomerNumber, Contract.CustomerName, Contract.PhoneNumber, Contract.EmailAddress, Contract.BankID, Contract.TransitID, Contract.CusAccNumber, Contract.EffectiveDate, Contract.TerminationDate, Contract.LastPayDate, Contract.BaseRate, PaymentFreq.FrequencyID, BankAccount.BankID AS Expr1, BankAccount.AccountNumber, Contract.Perpetual, Contract.RateDriven, Contract.City, Contract.Country, Contract.Street, Contract.Handled FROM ((Contract INNER JOIN BankAccount ON Contract.RBankAccount = BankAccount.UniqueID) INNER JOIN PaymentFreq ON Contract.RPaymentFreq = PaymentFreq.UniqueID) WHERE (Contract.RService = ?) ORDER BY Contract.CustomerNumber";
			this.conSelectCom.Connection = this.oleDbCon;
			this.conSelectCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("RService", System.Data.OleDb.OleDbType.Integer, 0, "RService"));
			// 
			// conUpdateCom
			// 
			this.conUpdateCom.CommandText = "UPDATE Contract SET RPaymentFreq = ?, CustomerNumber = ?, CustomerName = ?, Phon" +
				"eNumber = ?, EmailAddress = ?, BankID = ?, TransitID = ?, CusAccNumber = ?, Effec" +
				"tiveDate = ?, TerminationDate = ?, LastPayDate = ?, BaseRate = ?, RService = ?, " +
				"RateDriven = ?, Perpetual = ?, City = ?, Country = ?, Street = ? WHERE (UniqueID" +
				" = ?)";
			this.conUpdateCom.Connection = this.oleDbCon;
			this.conUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("RPaymentFreq", System.Data.OleDb.OleDbType.Integer, 0, "RPaymentFreq"));
			this.conUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("CustomerNumber", System.Data.OleDb.OleDbType.VarWChar, 19, "CustomerNumber"));
			this.conUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("CustomerName", System.Data.OleDb.OleDbType.VarWChar, 30, "CustomerName"));
			this.conUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("PhoneNumber", System.Data.OleDb.OleDbType.VarWChar, 20, "PhoneNumber"));
			this.conUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("EmailAddress", System.Data.OleDb.OleDbType.VarWChar, 50, "EmailAddress"));
			this.conUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("BankID", System.Data.OleDb.OleDbType.VarWChar, 4, "BankID"));
			this.conUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TransitID", System.Data.OleDb.OleDbType.VarWChar, 5, "TransitID"));
			this.conUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("CusAccNumber", System.Data.OleDb.OleDbType.VarWChar, 12, "CusAccNumber"));
			this.conUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("EffectiveDate", System.Data.OleDb.OleDbType.DBDate, 0, "EffectiveDate"));
			this.conUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TerminationDate", System.Data.OleDb.OleDbType.DBDate, 0, "TerminationDate"));
			this.conUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("LastPayDate", System.Data.OleDb.OleDbType.DBDate, 0, "LastPayDate"));
			this.conUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("BaseRate", System.Data.OleDb.OleDbType.Currency, 0, "BaseRate"));
			this.conUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("RService", System.Data.OleDb.OleDbType.Integer, 0, "RService"));
			this.conUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("RateDriven", System.Data.OleDb.OleDbType.Boolean, 2, "RateDriven"));
			this.conUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Perpetual", System.Data.OleDb.OleDbType.Boolean, 2, "Perpetual"));
			this.conUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("City", System.Data.OleDb.OleDbType.VarWChar, 50, "City"));
			this.conUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Country", System.Data.OleDb.OleDbType.VarWChar, 50, "Country"));
			this.conUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Street", System.Data.OleDb.OleDbType.VarWChar, 50, "Street"));
			this.conUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_UniqueID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "UniqueID", System.Data.DataRowVersion.Original, null));
			// 
			// conMnuOrigi
			// 
			this.conMnuOrigi.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.menuItem1,
																						this.menuItem2});
			// 
			// menuItem1
			// 
			this.menuItem1.Checked = true;
			this.menuItem1.Index = 0;
			this.menuItem1.Text = "Orginator1";
			// 
			// menuItem2
			// 
			this.menuItem2.Checked = true;
			this.menuItem2.Index = 1;
			this.menuItem2.Text = "Orginator2";
			// 
			// picRefTodo
			// 
			this.picRefTodo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picRefTodo.Image = ((System.Drawing.Image)(resources.GetObject("picRefTodo.Image")));
			this.picRefTodo.Location = new System.Drawing.Point(12, 22);
			this.picRefTodo.Name = "picRefTodo";
			this.picRefTodo.Size = new System.Drawing.Size(15, 15);
			this.picRefTodo.TabIndex = 9;
			this.picRefTodo.TabStop = false;
			this.toolTip.SetToolTip(this.picRefTodo, "Refresh my to-do list");
			this.picRefTodo.Click += new System.EventHandler(this.picRefTodo_Click);
			// 
			// radGrpWeek
			// 
			this.radGrpWeek.Location = new System.Drawing.Point(284, 20);
			this.radGrpWeek.Name = "radGrpWeek";
			this.radGrpWeek.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.radGrpWeek.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
																											   new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "2"),
																											   new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "4"),
																											   new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "6"),
																											   new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "8")});
			this.radGrpWeek.Properties.Style = new DevExpress.Utils.ViewStyle("ControlStyle", null, new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0))), "", DevExpress.Utils.StyleOptions.StyleEnabled, true, false, false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.FromArgb(((System.Byte)(139)), ((System.Byte)(169)), ((System.Byte)(202))), System.Drawing.SystemColors.WindowText);
			this.radGrpWeek.Size = new System.Drawing.Size(130, 21);
			this.radGrpWeek.TabIndex = 9;
			this.toolTip.SetToolTip(this.radGrpWeek, "Load data for selected period");
			this.radGrpWeek.Visible = false;
			// 
			// picOriginator
			// 
			this.picOriginator.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picOriginator.Image = ((System.Drawing.Image)(resources.GetObject("picOriginator.Image")));
			this.picOriginator.Location = new System.Drawing.Point(12, 23);
			this.picOriginator.Name = "picOriginator";
			this.picOriginator.Size = new System.Drawing.Size(18, 15);
			this.picOriginator.TabIndex = 35;
			this.picOriginator.TabStop = false;
			this.toolTip.SetToolTip(this.picOriginator, "Select an originator to show its scheduled payments");
			this.picOriginator.Click += new System.EventHandler(this.picOriginator_Click);
			// 
			// timerCalen
			// 
			this.timerCalen.Interval = 1000;
			this.timerCalen.Tick += new System.EventHandler(this.timerCalen_Tick);
			// 
			// styleCon
			// 
			this.styleCon.Style = new DevExpress.Utils.ViewStyle("ControlStyle", null, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0))), "", ((DevExpress.Utils.StyleOptions)((((((((((DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor) 
				| DevExpress.Utils.StyleOptions.UseDrawEndEllipsis) 
				| DevExpress.Utils.StyleOptions.UseDrawFocusRect) 
				| DevExpress.Utils.StyleOptions.UseFont) 
				| DevExpress.Utils.StyleOptions.UseForeColor) 
				| DevExpress.Utils.StyleOptions.UseImage) 
				| DevExpress.Utils.StyleOptions.UseHorzAlignment) 
				| DevExpress.Utils.StyleOptions.UseVertAlignment) 
				| DevExpress.Utils.StyleOptions.UseWordWrap))), true, false, false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Utils.VertAlignment.Default, null, System.Drawing.Color.PeachPuff, System.Drawing.SystemColors.WindowText);
			// 
			// styleCon2
			// 
			this.styleCon2.Style = new DevExpress.Utils.ViewStyle("ControlStyle", null, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0))), "", ((DevExpress.Utils.StyleOptions)((((((((((DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor) 
				| DevExpress.Utils.StyleOptions.UseDrawEndEllipsis) 
				| DevExpress.Utils.StyleOptions.UseDrawFocusRect) 
				| DevExpress.Utils.StyleOptions.UseFont) 
				| DevExpress.Utils.StyleOptions.UseForeColor) 
				| DevExpress.Utils.StyleOptions.UseImage) 
				| DevExpress.Utils.StyleOptions.UseHorzAlignment) 
				| DevExpress.Utils.StyleOptions.UseVertAlignment) 
				| DevExpress.Utils.StyleOptions.UseWordWrap))), true, false, false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.PeachPuff, System.Drawing.SystemColors.WindowText);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.txtStaInternet);
			this.panel1.Controls.Add(this.txtStaRes);
			this.panel1.Controls.Add(this.barProg);
			this.panel1.Controls.Add(this.txtStaUser);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.ForeColor = System.Drawing.Color.Black;
			this.panel1.Location = new System.Drawing.Point(0, 548);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(792, 18);
			this.panel1.TabIndex = 34;
			// 
			// txtStaInternet
			// 
			this.txtStaInternet.Dock = System.Windows.Forms.DockStyle.Right;
			this.txtStaInternet.EditValue = "Internet connection status";
			this.txtStaInternet.Location = new System.Drawing.Point(632, 0);
			this.txtStaInternet.Name = "txtStaInternet";
			this.txtStaInternet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.txtStaInternet.Properties.ReadOnly = true;
			this.txtStaInternet.Properties.Style = new DevExpress.Utils.ViewStyle("ControlStyle", null, new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0))), "", DevExpress.Utils.StyleOptions.StyleEnabled, true, false, false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.Gainsboro, System.Drawing.SystemColors.WindowText);
			this.txtStaInternet.Size = new System.Drawing.Size(160, 17);
			this.txtStaInternet.TabIndex = 1;
			this.txtStaInternet.TabStop = false;
			// 
			// txtStaRes
			// 
			this.txtStaRes.EditValue = "";
			this.txtStaRes.Location = new System.Drawing.Point(364, 0);
			this.txtStaRes.Name = "txtStaRes";
			this.txtStaRes.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.txtStaRes.Properties.Style = new DevExpress.Utils.ViewStyle("ControlStyle", null, new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0))), "", DevExpress.Utils.StyleOptions.StyleEnabled, true, false, false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.Gainsboro, System.Drawing.SystemColors.WindowText);
			this.txtStaRes.Size = new System.Drawing.Size(266, 17);
			this.txtStaRes.TabIndex = 29;
			this.txtStaRes.TabStop = false;
			// 
			// txtStaUser
			// 
			this.txtStaUser.EditValue = "Admin Logged in";
			this.txtStaUser.Location = new System.Drawing.Point(0, 0);
			this.txtStaUser.Name = "txtStaUser";
			this.txtStaUser.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.txtStaUser.Properties.ReadOnly = true;
			this.txtStaUser.Properties.Style = new DevExpress.Utils.ViewStyle("ControlStyle", null, new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0))), "", DevExpress.Utils.StyleOptions.StyleEnabled, true, false, false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.Gainsboro, System.Drawing.SystemColors.WindowText);
			this.txtStaUser.Size = new System.Drawing.Size(160, 17);
			this.txtStaUser.TabIndex = 0;
			this.txtStaUser.TabStop = false;
			// 
			// pnlOuter
			// 
			this.pnlOuter.BackColor = System.Drawing.SystemColors.Control;
			this.pnlOuter.Controls.Add(this.pnlProPay);
			this.pnlOuter.Controls.Add(this.pnlMyPay);
			this.pnlOuter.Controls.Add(this.pnlHome);
			this.pnlOuter.Controls.Add(this.vSplitter);
			this.pnlOuter.Controls.Add(this.navBarCon);
			this.pnlOuter.Location = new System.Drawing.Point(0, 72);
			this.pnlOuter.Name = "pnlOuter";
			this.pnlOuter.Size = new System.Drawing.Size(784, 472);
			this.pnlOuter.TabIndex = 35;
			// 
			// pnlProPay
			// 
			this.pnlProPay.Controls.Add(this.gridPayment);
			this.pnlProPay.Controls.Add(this.pnlBut2);
			this.pnlProPay.Controls.Add(this.pnlProPayTitle);
			this.pnlProPay.Location = new System.Drawing.Point(84, 224);
			this.pnlProPay.Name = "pnlProPay";
			this.pnlProPay.Size = new System.Drawing.Size(636, 252);
			this.pnlProPay.TabIndex = 35;
			this.pnlProPay.Visible = false;
			this.pnlProPay.VisibleChanged += new System.EventHandler(this.pnlProPay_VisibleChanged);
			// 
			// gridPayment
			// 
			this.gridPayment.DataSource = this.payDataSet.ProcessingWIP;
			this.gridPayment.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.gridPayment.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.gridPayment.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.gridPayment.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.gridPayment.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.gridPayment.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.gridPayment.EmbeddedNavigator.Name = "";
			this.gridPayment.Location = new System.Drawing.Point(0, 68);
			this.gridPayment.MainView = this.gridViewPayment;
			this.gridPayment.Name = "gridPayment";
			this.gridPayment.Size = new System.Drawing.Size(636, 184);
			this.gridPayment.Styles.AddReplace("EvenRow", new DevExpress.Utils.ViewStyleEx("EvenRow", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), DevExpress.Utils.StyleOptions.UseBackColor, System.Drawing.Color.LightSkyBlue, System.Drawing.SystemColors.WindowText, System.Drawing.Color.GhostWhite, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal));
			this.gridPayment.Styles.AddReplace("HideSelectionRow", new DevExpress.Utils.ViewStyleEx("HideSelectionRow", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), ((DevExpress.Utils.StyleOptions)((((((DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor) 
				| DevExpress.Utils.StyleOptions.UseDrawFocusRect) 
				| DevExpress.Utils.StyleOptions.UseFont) 
				| DevExpress.Utils.StyleOptions.UseForeColor) 
				| DevExpress.Utils.StyleOptions.UseImage))), System.Drawing.SystemColors.InactiveCaption, System.Drawing.SystemColors.InactiveCaptionText, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridPayment.Styles.AddReplace("FocusedRow", new DevExpress.Utils.ViewStyleEx("FocusedRow", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), ((DevExpress.Utils.StyleOptions)((((((DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor) 
				| DevExpress.Utils.StyleOptions.UseDrawFocusRect) 
				| DevExpress.Utils.StyleOptions.UseFont) 
				| DevExpress.Utils.StyleOptions.UseForeColor) 
				| DevExpress.Utils.StyleOptions.UseImage))), System.Drawing.SystemColors.Highlight, System.Drawing.SystemColors.HighlightText, System.Drawing.SystemColors.InactiveCaption, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridPayment.Styles.AddReplace("FocusedCell", new DevExpress.Utils.ViewStyleEx("FocusedCell", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), ((DevExpress.Utils.StyleOptions)((((((DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor) 
				| DevExpress.Utils.StyleOptions.UseDrawFocusRect) 
				| DevExpress.Utils.StyleOptions.UseFont) 
				| DevExpress.Utils.StyleOptions.UseForeColor) 
				| DevExpress.Utils.StyleOptions.UseImage))), System.Drawing.SystemColors.Window, System.Drawing.SystemColors.WindowText, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridPayment.Styles.AddReplace("OddRow", new DevExpress.Utils.ViewStyleEx("OddRow", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), DevExpress.Utils.StyleOptions.UseBackColor, System.Drawing.Color.NavajoWhite, System.Drawing.SystemColors.WindowText, System.Drawing.Color.White, System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal));
			this.gridPayment.Styles.AddReplace("SelectedRow", new DevExpress.Utils.ViewStyleEx("SelectedRow", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), ((DevExpress.Utils.StyleOptions)((((((DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor) 
				| DevExpress.Utils.StyleOptions.UseDrawFocusRect) 
				| DevExpress.Utils.StyleOptions.UseFont) 
				| DevExpress.Utils.StyleOptions.UseForeColor) 
				| DevExpress.Utils.StyleOptions.UseImage))), System.Drawing.SystemColors.Highlight, System.Drawing.SystemColors.HighlightText, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridPayment.Styles.AddReplace("Row", new DevExpress.Utils.ViewStyleEx("Row", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), DevExpress.Utils.StyleOptions.StyleEnabled, System.Drawing.SystemColors.Window, System.Drawing.SystemColors.WindowText, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridPayment.Styles.AddReplace("RowSeparator", new DevExpress.Utils.ViewStyleEx("RowSeparator", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), DevExpress.Utils.StyleOptions.StyleEnabled, System.Drawing.SystemColors.Window, System.Drawing.SystemColors.ControlDark, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridPayment.TabIndex = 37;
			this.gridPayment.Text = "gridPayment";
			this.gridPayment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridPayment_KeyPress);
			// 
			// gridViewPayment
			// 
			this.gridViewPayment.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																								   this.colOriginatorID,
																								   this.colServiceDesc,
																								   this.colCustomerName,
																								   this.colCustomerNumber,
																								   this.colActualAmt,
																								   this.colDueDate,
																								   this.colRateDriven2,
																								   this.colFrequency,
																								   this.colHandled2});
			this.gridViewPayment.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridViewPayment.GridControl = this.gridPayment;
			this.gridViewPayment.GroupPanelText = "";
			this.gridViewPayment.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																									  new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ActualAmt", this.colActualAmt, "{0:c}"),
																									  new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "CustomerNumber", this.colCustomerNumber, "Count = {0}")});
			this.gridViewPayment.Name = "gridViewPayment";
			this.gridViewPayment.OptionsBehavior.Editable = false;
			this.gridViewPayment.OptionsView.ShowGroupPanel = false;
			this.gridViewPayment.PrintStyles.AddReplace("FilterPanel", new DevExpress.Utils.ViewStyle("FilterPanel", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, true, true, false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Utils.VertAlignment.Top, null, System.Drawing.Color.Gray, System.Drawing.Color.White));
			this.gridViewPayment.PrintStyles.AddReplace("FooterPanel", new DevExpress.Utils.ViewStyle("FooterPanel", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, true, true, false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.DarkGray, System.Drawing.Color.Black));
			this.gridViewPayment.PrintStyles.AddReplace("HeaderPanel", new DevExpress.Utils.ViewStyle("HeaderPanel", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, true, false, false, DevExpress.Utils.HorzAlignment.Center, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.Silver, System.Drawing.Color.Black));
			this.gridViewPayment.PrintStyles.AddReplace("Row", new DevExpress.Utils.ViewStyle("Row", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, false, false, false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.White, System.Drawing.Color.Black));
			this.gridViewPayment.PrintStyles.AddReplace("Lines", new DevExpress.Utils.ViewStyle("Lines", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, false, false, false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.DarkGray, System.Drawing.Color.DarkGray));
			this.gridViewPayment.PrintStyles.AddReplace("GroupRow", new DevExpress.Utils.ViewStyle("GroupRow", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, true, false, false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.Gainsboro, System.Drawing.Color.Black));
			this.gridViewPayment.PrintStyles.AddReplace("GroupFooter", new DevExpress.Utils.ViewStyle("GroupFooter", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, true, false, false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.LightGray, System.Drawing.Color.Black));
			this.gridViewPayment.PrintStyles.AddReplace("Preview", new DevExpress.Utils.ViewStyle("Preview", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, true, true, false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Utils.VertAlignment.Top, null, System.Drawing.Color.White, System.Drawing.Color.DimGray));
			this.gridViewPayment.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.Default;
			this.gridViewPayment.ViewStyles.AddReplace("FocusedCell", "FocusedRow");
			this.gridViewPayment.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewPayment_RowCellStyle);
			this.gridViewPayment.DoubleClick += new System.EventHandler(this.gridViewPayment_DoubleClick);
			// 
			// colOriginatorID
			// 
			this.colOriginatorID.Caption = "Originator - Description";
			this.colOriginatorID.FieldName = "OriginatorID";
			this.colOriginatorID.GroupIndex = 0;
			this.colOriginatorID.Name = "colOriginatorID";
			this.colOriginatorID.SortIndex = 0;
			this.colOriginatorID.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
			this.colOriginatorID.Width = 160;
			// 
			// colServiceDesc
			// 
			this.colServiceDesc.Caption = "Company - Folder(Type)";
			this.colServiceDesc.FieldName = "ServiceDesc";
			this.colServiceDesc.GroupIndex = 1;
			this.colServiceDesc.Name = "colServiceDesc";
			this.colServiceDesc.Options = DevExpress.XtraGrid.Columns.ColumnOptions.CanFiltered | DevExpress.XtraGrid.Columns.ColumnOptions.CanMoved | DevExpress.XtraGrid.Columns.ColumnOptions.CanGrouped | DevExpress.XtraGrid.Columns.ColumnOptions.CanResized | DevExpress.XtraGrid.Columns.ColumnOptions.CanSorted | DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly | DevExpress.XtraGrid.Columns.ColumnOptions.CanFocused | DevExpress.XtraGrid.Columns.ColumnOptions.ShowInCustomizationForm;
			this.colServiceDesc.SortIndex = 1;
			this.colServiceDesc.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
			this.colServiceDesc.Width = 150;
			// 
			// colCustomerName
			// 
			this.colCustomerName.Caption = "Customer Name";
			this.colCustomerName.FieldName = "CustomerName";
			this.colCustomerName.Name = "colCustomerName";
			this.colCustomerName.Options = DevExpress.XtraGrid.Columns.ColumnOptions.CanMoved | DevExpress.XtraGrid.Columns.ColumnOptions.CanResized | DevExpress.XtraGrid.Columns.ColumnOptions.CanSorted | DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly | DevExpress.XtraGrid.Columns.ColumnOptions.CanFocused | DevExpress.XtraGrid.Columns.ColumnOptions.ShowInCustomizationForm;
			this.colCustomerName.VisibleIndex = 0;
			this.colCustomerName.Width = 169;
			// 
			// colCustomerNumber
			// 
			this.colCustomerNumber.Caption = "Reference #";
			this.colCustomerNumber.FieldName = "CustomerNumber";
			this.colCustomerNumber.Name = "colCustomerNumber";
			this.colCustomerNumber.Options = DevExpress.XtraGrid.Columns.ColumnOptions.CanMoved | DevExpress.XtraGrid.Columns.ColumnOptions.CanResized | DevExpress.XtraGrid.Columns.ColumnOptions.CanSorted | DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly | DevExpress.XtraGrid.Columns.ColumnOptions.CanFocused;
			this.colCustomerNumber.SummaryItem.DisplayFormat = "Count = {0}";
			this.colCustomerNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
			this.colCustomerNumber.VisibleIndex = 1;
			this.colCustomerNumber.Width = 135;
			// 
			// colActualAmt
			// 
			this.colActualAmt.Caption = "Amount";
			this.colActualAmt.DisplayFormat.FormatString = "{0:c}";
			this.colActualAmt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colActualAmt.FieldName = "ActualAmt";
			this.colActualAmt.Name = "colActualAmt";
			this.colActualAmt.Options = DevExpress.XtraGrid.Columns.ColumnOptions.CanMoved | DevExpress.XtraGrid.Columns.ColumnOptions.CanResized | DevExpress.XtraGrid.Columns.ColumnOptions.CanFocused;
			this.colActualAmt.SummaryItem.DisplayFormat = "{0:c}";
			this.colActualAmt.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colActualAmt.VisibleIndex = 2;
			this.colActualAmt.Width = 80;
			// 
			// colDueDate
			// 
			this.colDueDate.Caption = "Due Date";
			this.colDueDate.FieldName = "DueDate";
			this.colDueDate.Name = "colDueDate";
			this.colDueDate.Options = DevExpress.XtraGrid.Columns.ColumnOptions.CanMoved | DevExpress.XtraGrid.Columns.ColumnOptions.CanResized | DevExpress.XtraGrid.Columns.ColumnOptions.CanSorted | DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly | DevExpress.XtraGrid.Columns.ColumnOptions.CanFocused;
			this.colDueDate.VisibleIndex = 3;
			this.colDueDate.Width = 67;
			// 
			// colRateDriven2
			// 
			this.colRateDriven2.Caption = "Rate Driven";
			this.colRateDriven2.FieldName = "RateDriven";
			this.colRateDriven2.Name = "colRateDriven2";
			this.colRateDriven2.Options = DevExpress.XtraGrid.Columns.ColumnOptions.CanMoved | DevExpress.XtraGrid.Columns.ColumnOptions.CanResized | DevExpress.XtraGrid.Columns.ColumnOptions.CanSorted | DevExpress.XtraGrid.Columns.ColumnOptions.CanFocused;
			this.colRateDriven2.VisibleIndex = 4;
			this.colRateDriven2.Width = 76;
			// 
			// colFrequency
			// 
			this.colFrequency.Caption = "Frequency";
			this.colFrequency.FieldName = "FrequencyID";
			this.colFrequency.Name = "colFrequency";
			this.colFrequency.Options = DevExpress.XtraGrid.Columns.ColumnOptions.CanMoved | DevExpress.XtraGrid.Columns.ColumnOptions.CanResized | DevExpress.XtraGrid.Columns.ColumnOptions.CanSorted | DevExpress.XtraGrid.Columns.ColumnOptions.CanFocused;
			this.colFrequency.VisibleIndex = 5;
			this.colFrequency.Width = 107;
			// 
			// colHandled2
			// 
			this.colHandled2.Caption = "Handled";
			this.colHandled2.FieldName = "Handled";
			this.colHandled2.Name = "colHandled2";
			this.colHandled2.Options = DevExpress.XtraGrid.Columns.ColumnOptions.CanMoved | DevExpress.XtraGrid.Columns.ColumnOptions.CanResized | DevExpress.XtraGrid.Columns.ColumnOptions.CanSorted | DevExpress.XtraGrid.Columns.ColumnOptions.CanFocused;
			this.colHandled2.VisibleIndex = 6;
			// 
			// pnlBut2
			// 
			this.pnlBut2.Controls.Add(this.linkLabel2);
			this.pnlBut2.Controls.Add(this.butContract);
			this.pnlBut2.Controls.Add(this.butImport);
			this.pnlBut2.Controls.Add(this.butException2);
			this.pnlBut2.Controls.Add(this.butPrint2);
			this.pnlBut2.Controls.Add(this.butApprove);
			this.pnlBut2.Controls.Add(this.butSave);
			this.pnlBut2.Controls.Add(this.picEdit);
			this.pnlBut2.Controls.Add(this.conNavProPay);
			this.pnlBut2.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBut2.Location = new System.Drawing.Point(0, 24);
			this.pnlBut2.Name = "pnlBut2";
			this.pnlBut2.Size = new System.Drawing.Size(636, 47);
			this.pnlBut2.TabIndex = 36;
			// 
			// linkLabel2
			// 
			this.linkLabel2.Location = new System.Drawing.Point(138, 28);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(228, 16);
			this.linkLabel2.TabIndex = 36;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Display Payments with Execeptions together";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// butContract
			// 
			this.butContract.Location = new System.Drawing.Point(113, 1);
			this.butContract.Name = "butContract";
			this.butContract.Size = new System.Drawing.Size(64, 21);
			this.butContract.TabIndex = 2;
			this.butContract.Text = "&Contract";
			this.butContract.Click += new System.EventHandler(this.gridViewPayment_DoubleClick);
			// 
			// butImport
			// 
			this.butImport.Location = new System.Drawing.Point(241, 1);
			this.butImport.Name = "butImport";
			this.butImport.Size = new System.Drawing.Size(56, 21);
			this.butImport.TabIndex = 4;
			this.butImport.Text = "&Import";
			this.butImport.Click += new System.EventHandler(this.butImport_Click);
			// 
			// butException2
			// 
			this.butException2.Location = new System.Drawing.Point(177, 1);
			this.butException2.Name = "butException2";
			this.butException2.Size = new System.Drawing.Size(64, 21);
			this.butException2.TabIndex = 3;
			this.butException2.Text = "&Exception";
			this.butException2.Click += new System.EventHandler(this.butException2_Click);
			// 
			// butPrint2
			// 
			this.butPrint2.Location = new System.Drawing.Point(297, 1);
			this.butPrint2.Name = "butPrint2";
			this.butPrint2.Size = new System.Drawing.Size(56, 21);
			this.butPrint2.TabIndex = 5;
			this.butPrint2.Text = "&Print";
			this.butPrint2.Click += new System.EventHandler(this.butPrint2_Click);
			// 
			// butApprove
			// 
			this.butApprove.Enabled = false;
			this.butApprove.Location = new System.Drawing.Point(57, 1);
			this.butApprove.Name = "butApprove";
			this.butApprove.Size = new System.Drawing.Size(56, 21);
			this.butApprove.TabIndex = 1;
			this.butApprove.Text = "&Approve";
			this.butApprove.Click += new System.EventHandler(this.butApprove_Click);
			// 
			// butSave
			// 
			this.butSave.Location = new System.Drawing.Point(1, 1);
			this.butSave.Name = "butSave";
			this.butSave.Size = new System.Drawing.Size(56, 21);
			this.butSave.TabIndex = 0;
			this.butSave.Text = "&Save";
			this.butSave.Click += new System.EventHandler(this.butSave_Click);
			// 
			// picEdit
			// 
			this.picEdit.Location = new System.Drawing.Point(0, 0);
			this.picEdit.Name = "picEdit";
			this.picEdit.Size = new System.Drawing.Size(354, 23);
			this.picEdit.TabIndex = 35;
			// 
			// conNavProPay
			// 
			this.conNavProPay.Buttons.Append.Visible = false;
			this.conNavProPay.Buttons.CancelEdit.Visible = false;
			this.conNavProPay.Buttons.Edit.Visible = false;
			this.conNavProPay.Buttons.EndEdit.Visible = false;
			this.conNavProPay.Buttons.Remove.Visible = false;
			this.conNavProPay.Location = new System.Drawing.Point(0, 24);
			this.conNavProPay.Name = "conNavProPay";
			this.conNavProPay.NavigatableControl = this.gridPayment;
			this.conNavProPay.Size = new System.Drawing.Size(134, 22);
			this.conNavProPay.TabIndex = 34;
			this.conNavProPay.Text = "controlNavigator1";
			// 
			// pnlProPayTitle
			// 
			this.pnlProPayTitle.BackColor = System.Drawing.Color.SteelBlue;
			this.pnlProPayTitle.Controls.Add(this.butCloProPay);
			this.pnlProPayTitle.Controls.Add(this.lblProPay);
			this.pnlProPayTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlProPayTitle.Location = new System.Drawing.Point(0, 0);
			this.pnlProPayTitle.Name = "pnlProPayTitle";
			this.pnlProPayTitle.Size = new System.Drawing.Size(636, 24);
			this.pnlProPayTitle.TabIndex = 35;
			// 
			// butCloProPay
			// 
			this.butCloProPay.Image = ((System.Drawing.Image)(resources.GetObject("butCloProPay.Image")));
			this.butCloProPay.Location = new System.Drawing.Point(622, 2);
			this.butCloProPay.Name = "butCloProPay";
			this.butCloProPay.Size = new System.Drawing.Size(20, 20);
			this.butCloProPay.TabIndex = 31;
			this.butCloProPay.TabStop = false;
			this.butCloProPay.Click += new System.EventHandler(this.butCloProPay_Click);
			// 
			// lblProPay
			// 
			this.lblProPay.BackColor = System.Drawing.Color.Transparent;
			this.lblProPay.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblProPay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProPay.ForeColor = System.Drawing.Color.White;
			this.lblProPay.Location = new System.Drawing.Point(0, 0);
			this.lblProPay.Name = "lblProPay";
			this.lblProPay.Size = new System.Drawing.Size(600, 24);
			this.lblProPay.TabIndex = 0;
			this.lblProPay.Text = "Process Payments";
			this.lblProPay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlMyPay
			// 
			this.pnlMyPay.Controls.Add(this.gridContract);
			this.pnlMyPay.Controls.Add(this.pnlBut);
			this.pnlMyPay.Controls.Add(this.panel4);
			this.pnlMyPay.Location = new System.Drawing.Point(200, 272);
			this.pnlMyPay.Name = "pnlMyPay";
			this.pnlMyPay.Size = new System.Drawing.Size(640, 236);
			this.pnlMyPay.TabIndex = 34;
			this.pnlMyPay.Visible = false;
			this.pnlMyPay.VisibleChanged += new System.EventHandler(this.pnlMyPay_VisibleChanged);
			// 
			// gridContract
			// 
			this.gridContract.DataSource = this.conDataSet.Contract;
			this.gridContract.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.gridContract.EmbeddedNavigator.Name = "";
			this.gridContract.Location = new System.Drawing.Point(0, 40);
			this.gridContract.MainView = this.gridViewCon;
			this.gridContract.Name = "gridContract";
			this.gridContract.Size = new System.Drawing.Size(640, 196);
			this.gridContract.Styles.AddReplace("Row", new DevExpress.Utils.ViewStyleEx("Row", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), DevExpress.Utils.StyleOptions.StyleEnabled, System.Drawing.SystemColors.Window, System.Drawing.SystemColors.WindowText, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridContract.Styles.AddReplace("Style1", new DevExpress.Utils.ViewStyleEx("Style1", "", System.Drawing.SystemColors.Window, System.Drawing.SystemColors.WindowText, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridContract.Styles.AddReplace("HideSelectionRow", new DevExpress.Utils.ViewStyleEx("HideSelectionRow", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), ((DevExpress.Utils.StyleOptions)((((((DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor) 
				| DevExpress.Utils.StyleOptions.UseDrawFocusRect) 
				| DevExpress.Utils.StyleOptions.UseFont) 
				| DevExpress.Utils.StyleOptions.UseForeColor) 
				| DevExpress.Utils.StyleOptions.UseImage))), System.Drawing.SystemColors.InactiveCaption, System.Drawing.SystemColors.InactiveCaptionText, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridContract.Styles.AddReplace("Style2", new DevExpress.Utils.ViewStyleEx("Style2", "", System.Drawing.SystemColors.Window, System.Drawing.SystemColors.WindowText, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridContract.Styles.AddReplace("FocusedRow", new DevExpress.Utils.ViewStyleEx("FocusedRow", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), ((DevExpress.Utils.StyleOptions)((((((DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor) 
				| DevExpress.Utils.StyleOptions.UseDrawFocusRect) 
				| DevExpress.Utils.StyleOptions.UseFont) 
				| DevExpress.Utils.StyleOptions.UseForeColor) 
				| DevExpress.Utils.StyleOptions.UseImage))), System.Drawing.SystemColors.Highlight, System.Drawing.SystemColors.HighlightText, System.Drawing.SystemColors.InactiveCaption, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridContract.Styles.AddReplace("EvenRow", new DevExpress.Utils.ViewStyleEx("EvenRow", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), DevExpress.Utils.StyleOptions.UseBackColor, System.Drawing.Color.LightSkyBlue, System.Drawing.SystemColors.WindowText, System.Drawing.Color.GhostWhite, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal));
			this.gridContract.Styles.AddReplace("FocusedCell", new DevExpress.Utils.ViewStyleEx("FocusedCell", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), ((DevExpress.Utils.StyleOptions)((((((DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor) 
				| DevExpress.Utils.StyleOptions.UseDrawFocusRect) 
				| DevExpress.Utils.StyleOptions.UseFont) 
				| DevExpress.Utils.StyleOptions.UseForeColor) 
				| DevExpress.Utils.StyleOptions.UseImage))), System.Drawing.SystemColors.Window, System.Drawing.SystemColors.WindowText, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridContract.Styles.AddReplace("OddRow", new DevExpress.Utils.ViewStyleEx("OddRow", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), DevExpress.Utils.StyleOptions.UseBackColor, System.Drawing.Color.NavajoWhite, System.Drawing.SystemColors.WindowText, System.Drawing.Color.White, System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal));
			this.gridContract.Styles.AddReplace("SelectedRow", new DevExpress.Utils.ViewStyleEx("SelectedRow", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), ((DevExpress.Utils.StyleOptions)((((((DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor) 
				| DevExpress.Utils.StyleOptions.UseDrawFocusRect) 
				| DevExpress.Utils.StyleOptions.UseFont) 
				| DevExpress.Utils.StyleOptions.UseForeColor) 
				| DevExpress.Utils.StyleOptions.UseImage))), System.Drawing.SystemColors.Highlight, System.Drawing.SystemColors.HighlightText, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridContract.Styles.AddReplace("RowSeparator", new DevExpress.Utils.ViewStyleEx("RowSeparator", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), DevExpress.Utils.StyleOptions.StyleEnabled, System.Drawing.SystemColors.Window, System.Drawing.SystemColors.ControlDark, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridContract.TabIndex = 36;
			this.gridContract.Text = "gridContract";
			this.gridContract.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridContract_KeyPress);
			// 
			// gridViewCon
			// 
			this.gridViewCon.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							   this.colCusName,
																							   this.colCusNumber,
																							   this.colAmount,
																							   this.colRateDriven,
																							   this.colFrequencyID,
																							   this.colService,
																							   this.colHandled});
			this.gridViewCon.GridControl = this.gridContract;
			this.gridViewCon.GroupPanelText = "";
			this.gridViewCon.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
																								 new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "CustomerNumber", this.colCusNumber, "Count = {0}"),
																								 new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", this.colAmount, "{0:c}")});
			this.gridViewCon.Name = "gridViewCon";
			this.gridViewCon.OptionsBehavior.Editable = false;
			this.gridViewCon.OptionsView.ShowGroupPanel = false;
			this.gridViewCon.PrintStyles.AddReplace("FilterPanel", new DevExpress.Utils.ViewStyle("FilterPanel", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, true, true, false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Utils.VertAlignment.Top, null, System.Drawing.Color.Gray, System.Drawing.Color.White));
			this.gridViewCon.PrintStyles.AddReplace("FooterPanel", new DevExpress.Utils.ViewStyle("FooterPanel", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, true, true, false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.DarkGray, System.Drawing.Color.Black));
			this.gridViewCon.PrintStyles.AddReplace("HeaderPanel", new DevExpress.Utils.ViewStyle("HeaderPanel", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, true, false, false, DevExpress.Utils.HorzAlignment.Center, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.Silver, System.Drawing.Color.Black));
			this.gridViewCon.PrintStyles.AddReplace("Row", new DevExpress.Utils.ViewStyle("Row", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, false, false, false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.White, System.Drawing.Color.Black));
			this.gridViewCon.PrintStyles.AddReplace("Lines", new DevExpress.Utils.ViewStyle("Lines", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, false, false, false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.DarkGray, System.Drawing.Color.DarkGray));
			this.gridViewCon.PrintStyles.AddReplace("GroupRow", new DevExpress.Utils.ViewStyle("GroupRow", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, true, false, false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.Gainsboro, System.Drawing.Color.Black));
			this.gridViewCon.PrintStyles.AddReplace("GroupFooter", new DevExpress.Utils.ViewStyle("GroupFooter", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, true, false, false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.LightGray, System.Drawing.Color.Black));
			this.gridViewCon.PrintStyles.AddReplace("Preview", new DevExpress.Utils.ViewStyle("Preview", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, true, true, false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Utils.VertAlignment.Top, null, System.Drawing.Color.White, System.Drawing.Color.DimGray));
			this.gridViewCon.ViewStyles.AddReplace("FocusedCell", "FocusedRow");
			this.gridViewCon.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewCon_RowCellStyle);
			this.gridViewCon.DoubleClick += new System.EventHandler(this.gridViewCon_DoubleClick);
			// 
			// colCusName
			// 
			this.colCusName.Caption = "Customer Name";
			this.colCusName.FieldName = "CustomerName";
			this.colCusName.Name = "colCusName";
			this.colCusName.Options = DevExpress.XtraGrid.Columns.ColumnOptions.CanMoved | DevExpress.XtraGrid.Columns.ColumnOptions.CanResized | DevExpress.XtraGrid.Columns.ColumnOptions.CanSorted | DevExpress.XtraGrid.Columns.ColumnOptions.CanFocused;
			this.colCusName.SortIndex = 1;
			this.colCusName.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
			this.colCusName.VisibleIndex = 0;
			this.colCusName.Width = 179;
			// 
			// colCusNumber
			// 
			this.colCusNumber.Caption = "Reference #";
			this.colCusNumber.FieldName = "CustomerNumber";
			this.colCusNumber.Name = "colCusNumber";
			this.colCusNumber.Options = DevExpress.XtraGrid.Columns.ColumnOptions.CanMoved | DevExpress.XtraGrid.Columns.ColumnOptions.CanResized | DevExpress.XtraGrid.Columns.ColumnOptions.CanSorted | DevExpress.XtraGrid.Columns.ColumnOptions.CanFocused;
			this.colCusNumber.SummaryItem.DisplayFormat = "Count = {0}";
			this.colCusNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
			this.colCusNumber.VisibleIndex = 1;
			this.colCusNumber.Width = 152;
			// 
			// colAmount
			// 
			this.colAmount.Caption = "Amount";
			this.colAmount.DisplayFormat.FormatString = "{0:c}";
			this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colAmount.FieldName = "Amount";
			this.colAmount.Name = "colAmount";
			this.colAmount.Options = DevExpress.XtraGrid.Columns.ColumnOptions.CanMoved | DevExpress.XtraGrid.Columns.ColumnOptions.CanResized | DevExpress.XtraGrid.Columns.ColumnOptions.CanSorted | DevExpress.XtraGrid.Columns.ColumnOptions.CanFocused;
			this.colAmount.SummaryItem.DisplayFormat = "{0:c}";
			this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colAmount.VisibleIndex = 2;
			this.colAmount.Width = 90;
			// 
			// colRateDriven
			// 
			this.colRateDriven.Caption = "Rate Driven";
			this.colRateDriven.FieldName = "RateDriven";
			this.colRateDriven.Name = "colRateDriven";
			this.colRateDriven.Options = DevExpress.XtraGrid.Columns.ColumnOptions.CanMoved | DevExpress.XtraGrid.Columns.ColumnOptions.CanResized | DevExpress.XtraGrid.Columns.ColumnOptions.CanSorted | DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly | DevExpress.XtraGrid.Columns.ColumnOptions.CanFocused;
			this.colRateDriven.VisibleIndex = 3;
			this.colRateDriven.Width = 84;
			// 
			// colFrequencyID
			// 
			this.colFrequencyID.Caption = "Frequency";
			this.colFrequencyID.FieldName = "FrequencyID";
			this.colFrequencyID.Name = "colFrequencyID";
			this.colFrequencyID.Options = DevExpress.XtraGrid.Columns.ColumnOptions.CanMoved | DevExpress.XtraGrid.Columns.ColumnOptions.CanResized | DevExpress.XtraGrid.Columns.ColumnOptions.CanSorted | DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly | DevExpress.XtraGrid.Columns.ColumnOptions.CanFocused;
			this.colFrequencyID.VisibleIndex = 4;
			this.colFrequencyID.Width = 129;
			// 
			// colService
			// 
			this.colService.Caption = "Folder(Type)";
			this.colService.FieldName = "ShortDesc";
			this.colService.GroupIndex = 0;
			this.colService.Name = "colService";
			this.colService.Options = DevExpress.XtraGrid.Columns.ColumnOptions.CanMoved | DevExpress.XtraGrid.Columns.ColumnOptions.CanGrouped | DevExpress.XtraGrid.Columns.ColumnOptions.CanSorted | DevExpress.XtraGrid.Columns.ColumnOptions.CanFocused;
			this.colService.SortIndex = 0;
			this.colService.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
			this.colService.Width = 100;
			// 
			// colHandled
			// 
			this.colHandled.Caption = "Handled";
			this.colHandled.FieldName = "Handled";
			this.colHandled.Name = "colHandled";
			// 
			// pnlBut
			// 
			this.pnlBut.Controls.Add(this.linkLabel1);
			this.pnlBut.Controls.Add(this.butException);
			this.pnlBut.Controls.Add(this.butPrint);
			this.pnlBut.Controls.Add(this.butEdit);
			this.pnlBut.Controls.Add(this.butNew);
			this.pnlBut.Controls.Add(this.pictureEdit1);
			this.pnlBut.Controls.Add(this.conNavMyPay);
			this.pnlBut.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBut.Location = new System.Drawing.Point(0, 24);
			this.pnlBut.Name = "pnlBut";
			this.pnlBut.Size = new System.Drawing.Size(640, 47);
			this.pnlBut.TabIndex = 35;
			// 
			// linkLabel1
			// 
			this.linkLabel1.Location = new System.Drawing.Point(138, 28);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(228, 16);
			this.linkLabel1.TabIndex = 8;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Display Payments with Execeptions together";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// butException
			// 
			this.butException.Location = new System.Drawing.Point(113, 1);
			this.butException.Name = "butException";
			this.butException.Size = new System.Drawing.Size(64, 21);
			this.butException.TabIndex = 3;
			this.butException.Text = "&Exception";
			this.butException.Click += new System.EventHandler(this.butException_Click);
			// 
			// butPrint
			// 
			this.butPrint.Location = new System.Drawing.Point(177, 1);
			this.butPrint.Name = "butPrint";
			this.butPrint.Size = new System.Drawing.Size(56, 21);
			this.butPrint.TabIndex = 5;
			this.butPrint.Text = "&Print";
			this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
			// 
			// butEdit
			// 
			this.butEdit.Location = new System.Drawing.Point(57, 1);
			this.butEdit.Name = "butEdit";
			this.butEdit.Size = new System.Drawing.Size(56, 21);
			this.butEdit.TabIndex = 2;
			this.butEdit.Text = "&Edit";
			this.butEdit.Click += new System.EventHandler(this.gridViewCon_DoubleClick);
			// 
			// butNew
			// 
			this.butNew.Location = new System.Drawing.Point(1, 1);
			this.butNew.Name = "butNew";
			this.butNew.Size = new System.Drawing.Size(56, 21);
			this.butNew.TabIndex = 1;
			this.butNew.Text = "&New";
			this.butNew.Click += new System.EventHandler(this.butNew_Click);
			// 
			// pictureEdit1
			// 
			this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
			this.pictureEdit1.Name = "pictureEdit1";
			this.pictureEdit1.Size = new System.Drawing.Size(234, 23);
			this.pictureEdit1.TabIndex = 6;
			// 
			// conNavMyPay
			// 
			this.conNavMyPay.Buttons.Append.Visible = false;
			this.conNavMyPay.Buttons.CancelEdit.Visible = false;
			this.conNavMyPay.Buttons.Edit.Visible = false;
			this.conNavMyPay.Buttons.EndEdit.Visible = false;
			this.conNavMyPay.Buttons.Remove.Visible = false;
			this.conNavMyPay.Location = new System.Drawing.Point(0, 24);
			this.conNavMyPay.Name = "conNavMyPay";
			this.conNavMyPay.NavigatableControl = this.gridContract;
			this.conNavMyPay.Size = new System.Drawing.Size(134, 22);
			this.conNavMyPay.TabIndex = 0;
			this.conNavMyPay.Text = "controlNavigator1";
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.SlateGray;
			this.panel4.Controls.Add(this.butCloMyPay);
			this.panel4.Controls.Add(this.lblMyPay);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(640, 24);
			this.panel4.TabIndex = 34;
			// 
			// butCloMyPay
			// 
			this.butCloMyPay.Image = ((System.Drawing.Image)(resources.GetObject("butCloMyPay.Image")));
			this.butCloMyPay.Location = new System.Drawing.Point(622, 2);
			this.butCloMyPay.Name = "butCloMyPay";
			this.butCloMyPay.Size = new System.Drawing.Size(20, 20);
			this.butCloMyPay.TabIndex = 29;
			this.butCloMyPay.TabStop = false;
			this.butCloMyPay.Click += new System.EventHandler(this.butCloMyPay_Click);
			// 
			// lblMyPay
			// 
			this.lblMyPay.BackColor = System.Drawing.Color.Transparent;
			this.lblMyPay.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblMyPay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMyPay.ForeColor = System.Drawing.Color.White;
			this.lblMyPay.Location = new System.Drawing.Point(0, 0);
			this.lblMyPay.Name = "lblMyPay";
			this.lblMyPay.Size = new System.Drawing.Size(604, 24);
			this.lblMyPay.TabIndex = 0;
			this.lblMyPay.Text = "My Payments";
			this.lblMyPay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlHome
			// 
			this.pnlHome.Controls.Add(this.pnlHomeInner);
			this.pnlHome.Controls.Add(this.hSplitter);
			this.pnlHome.Controls.Add(this.pnlUpper);
			this.pnlHome.Controls.Add(this.pnlHomeTitle);
			this.pnlHome.Location = new System.Drawing.Point(220, 16);
			this.pnlHome.Name = "pnlHome";
			this.pnlHome.Size = new System.Drawing.Size(628, 196);
			this.pnlHome.TabIndex = 7;
			this.pnlHome.VisibleChanged += new System.EventHandler(this.pnlHome_VisibleChanged);
			// 
			// pnlHomeInner
			// 
			this.pnlHomeInner.Controls.Add(this.pnlLower);
			this.pnlHomeInner.Location = new System.Drawing.Point(0, 178);
			this.pnlHomeInner.Name = "pnlHomeInner";
			this.pnlHomeInner.Size = new System.Drawing.Size(628, 258);
			this.pnlHomeInner.TabIndex = 18;
			// 
			// pnlLower
			// 
			this.pnlLower.Controls.Add(this.pnlPayment);
			this.pnlLower.Controls.Add(this.pnlTodo);
			this.pnlLower.Location = new System.Drawing.Point(4, 40);
			this.pnlLower.Name = "pnlLower";
			this.pnlLower.Size = new System.Drawing.Size(616, 240);
			this.pnlLower.TabIndex = 16;
			// 
			// pnlPayment
			// 
			this.pnlPayment.BackColor = System.Drawing.Color.White;
			this.pnlPayment.Controls.Add(this.label2);
			this.pnlPayment.Controls.Add(this.comBoxWeek);
			this.pnlPayment.Controls.Add(this.radGrpWeek);
			this.pnlPayment.Controls.Add(this.lblROrigi);
			this.pnlPayment.Controls.Add(this.picOriginator);
			this.pnlPayment.Controls.Add(this.gridSchePay);
			this.pnlPayment.Controls.Add(this.picBoxCor2_r);
			this.pnlPayment.Controls.Add(this.pictureBox8);
			this.pnlPayment.Controls.Add(this.lblPayment);
			this.pnlPayment.Location = new System.Drawing.Point(0, 4);
			this.pnlPayment.Name = "pnlPayment";
			this.pnlPayment.Size = new System.Drawing.Size(412, 260);
			this.pnlPayment.TabIndex = 15;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(168)), ((System.Byte)(168)), ((System.Byte)(172)));
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(256, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(500, 20);
			this.label2.TabIndex = 9;
			this.label2.Text = "(Weeks)";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// comBoxWeek
			// 
			this.comBoxWeek.Location = new System.Drawing.Point(216, 21);
			this.comBoxWeek.Name = "comBoxWeek";
			this.comBoxWeek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comBoxWeek.Properties.Items.AddRange(new object[] {
																	   "2",
																	   "4",
																	   "6",
																	   "8",
																	   "10",
																	   "12",
																	   "14",
																	   "16",
																	   "18",
																	   "20",
																	   "22",
																	   "24",
																	   "26",
																	   "28",
																	   "30"});
			this.comBoxWeek.Properties.PopupSizeable = true;
			this.comBoxWeek.Properties.Style = new DevExpress.Utils.ViewStyle("ControlStyle", null, new System.Drawing.Font("Microsoft Sans Serif", 6.75F), "", DevExpress.Utils.StyleOptions.StyleEnabled, true, false, false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.SystemColors.Window, System.Drawing.SystemColors.WindowText);
			this.comBoxWeek.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.comBoxWeek.Size = new System.Drawing.Size(40, 18);
			this.comBoxWeek.TabIndex = 0;
			this.comBoxWeek.SelectedIndexChanged += new System.EventHandler(this.comBoxWeek_SelectedIndexChanged);
			// 
			// lblROrigi
			// 
			this.lblROrigi.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(168)), ((System.Byte)(168)), ((System.Byte)(172)));
			this.lblROrigi.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblROrigi.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblROrigi.Location = new System.Drawing.Point(36, 20);
			this.lblROrigi.Name = "lblROrigi";
			this.lblROrigi.Size = new System.Drawing.Size(250, 20);
			this.lblROrigi.TabIndex = 36;
			this.lblROrigi.Text = "Originator";
			this.lblROrigi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gridSchePay
			// 
			this.gridSchePay.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.gridSchePay.EmbeddedNavigator.Name = "";
			this.gridSchePay.Location = new System.Drawing.Point(0, 19);
			this.gridSchePay.MainView = this.gridViewSchePay;
			this.gridSchePay.Name = "gridSchePay";
			this.gridSchePay.Size = new System.Drawing.Size(412, 241);
			this.gridSchePay.Styles.AddReplace("Row", new DevExpress.Utils.ViewStyleEx("Row", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), DevExpress.Utils.StyleOptions.StyleEnabled, System.Drawing.SystemColors.Window, System.Drawing.SystemColors.WindowText, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridSchePay.Styles.AddReplace("EvenRow", new DevExpress.Utils.ViewStyleEx("EvenRow", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), DevExpress.Utils.StyleOptions.UseBackColor, System.Drawing.Color.LightSkyBlue, System.Drawing.SystemColors.WindowText, System.Drawing.Color.GhostWhite, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal));
			this.gridSchePay.Styles.AddReplace("HideSelectionRow", new DevExpress.Utils.ViewStyleEx("HideSelectionRow", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), ((DevExpress.Utils.StyleOptions)((((((DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor) 
				| DevExpress.Utils.StyleOptions.UseDrawFocusRect) 
				| DevExpress.Utils.StyleOptions.UseFont) 
				| DevExpress.Utils.StyleOptions.UseForeColor) 
				| DevExpress.Utils.StyleOptions.UseImage))), System.Drawing.SystemColors.InactiveCaption, System.Drawing.SystemColors.InactiveCaptionText, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridSchePay.Styles.AddReplace("OddRow", new DevExpress.Utils.ViewStyleEx("OddRow", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), DevExpress.Utils.StyleOptions.UseBackColor, System.Drawing.Color.NavajoWhite, System.Drawing.SystemColors.WindowText, System.Drawing.Color.White, System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal));
			this.gridSchePay.Styles.AddReplace("FocusedRow", new DevExpress.Utils.ViewStyleEx("FocusedRow", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), ((DevExpress.Utils.StyleOptions)((((((DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor) 
				| DevExpress.Utils.StyleOptions.UseDrawFocusRect) 
				| DevExpress.Utils.StyleOptions.UseFont) 
				| DevExpress.Utils.StyleOptions.UseForeColor) 
				| DevExpress.Utils.StyleOptions.UseImage))), System.Drawing.SystemColors.Highlight, System.Drawing.SystemColors.HighlightText, System.Drawing.SystemColors.InactiveCaption, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridSchePay.Styles.AddReplace("FocusedCell", new DevExpress.Utils.ViewStyleEx("FocusedCell", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), ((DevExpress.Utils.StyleOptions)((((((DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor) 
				| DevExpress.Utils.StyleOptions.UseDrawFocusRect) 
				| DevExpress.Utils.StyleOptions.UseFont) 
				| DevExpress.Utils.StyleOptions.UseForeColor) 
				| DevExpress.Utils.StyleOptions.UseImage))), System.Drawing.SystemColors.Window, System.Drawing.SystemColors.WindowText, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridSchePay.Styles.AddReplace("SelectedRow", new DevExpress.Utils.ViewStyleEx("SelectedRow", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), ((DevExpress.Utils.StyleOptions)((((((DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor) 
				| DevExpress.Utils.StyleOptions.UseDrawFocusRect) 
				| DevExpress.Utils.StyleOptions.UseFont) 
				| DevExpress.Utils.StyleOptions.UseForeColor) 
				| DevExpress.Utils.StyleOptions.UseImage))), System.Drawing.SystemColors.Highlight, System.Drawing.SystemColors.HighlightText, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridSchePay.Styles.AddReplace("RowSeparator", new DevExpress.Utils.ViewStyleEx("RowSeparator", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), DevExpress.Utils.StyleOptions.StyleEnabled, System.Drawing.SystemColors.Window, System.Drawing.SystemColors.ControlDark, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridSchePay.Styles.AddReplace("Style1", new DevExpress.Utils.ViewStyleEx("Style1", "", "", true, false, false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.SystemColors.Window, System.Drawing.SystemColors.WindowText, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridSchePay.TabIndex = 11;
			this.gridSchePay.Text = "gridControl1";
			// 
			// gridViewSchePay
			// 
			this.gridViewSchePay.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
																										this.gridBand5,
																										this.gridBandCre,
																										this.gridBandDeb});
			this.gridViewSchePay.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
																												  this.colNo,
																												  this.colDate,
																												  this.colCreditAmt,
																												  this.colCreditVol,
																												  this.colDebitAmt,
																												  this.colDebitVol,
																												  this.colCreditFill,
																												  this.colDebitFill});
			this.gridViewSchePay.GridControl = this.gridSchePay;
			this.gridViewSchePay.GroupPanelText = "";
			this.gridViewSchePay.Name = "gridViewSchePay";
			this.gridViewSchePay.OptionsBehavior.Editable = false;
			this.gridViewSchePay.OptionsView.ShowGroupedColumns = false;
			this.gridViewSchePay.PrintStyles.AddReplace("FilterPanel", new DevExpress.Utils.ViewStyle("FilterPanel", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, true, true, false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Utils.VertAlignment.Top, null, System.Drawing.Color.Gray, System.Drawing.Color.White));
			this.gridViewSchePay.PrintStyles.AddReplace("FooterPanel", new DevExpress.Utils.ViewStyle("FooterPanel", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, true, true, false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.DarkGray, System.Drawing.Color.Black));
			this.gridViewSchePay.PrintStyles.AddReplace("HeaderPanel", new DevExpress.Utils.ViewStyle("HeaderPanel", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, true, false, false, DevExpress.Utils.HorzAlignment.Center, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.Silver, System.Drawing.Color.Black));
			this.gridViewSchePay.PrintStyles.AddReplace("Row", new DevExpress.Utils.ViewStyle("Row", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, false, false, false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.White, System.Drawing.Color.Black));
			this.gridViewSchePay.PrintStyles.AddReplace("BandPanel", new DevExpress.Utils.ViewStyle("BandPanel", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, true, false, false, DevExpress.Utils.HorzAlignment.Center, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.Silver, System.Drawing.Color.Black));
			this.gridViewSchePay.PrintStyles.AddReplace("Lines", new DevExpress.Utils.ViewStyle("Lines", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, false, false, false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.DarkGray, System.Drawing.Color.DarkGray));
			this.gridViewSchePay.PrintStyles.AddReplace("GroupRow", new DevExpress.Utils.ViewStyle("GroupRow", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, true, false, false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.Gainsboro, System.Drawing.Color.Black));
			this.gridViewSchePay.PrintStyles.AddReplace("GroupFooter", new DevExpress.Utils.ViewStyle("GroupFooter", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, true, false, false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.LightGray, System.Drawing.Color.Black));
			this.gridViewSchePay.PrintStyles.AddReplace("Preview", new DevExpress.Utils.ViewStyle("Preview", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, true, true, false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Utils.VertAlignment.Top, null, System.Drawing.Color.White, System.Drawing.Color.DimGray));
			this.gridViewSchePay.ViewStyles.AddReplace("FocusedCell", "FocusedRow");
			this.gridViewSchePay.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewSchePay_RowCellStyle);
			// 
			// gridBand5
			// 
			this.gridBand5.Columns.Add(this.colNo);
			this.gridBand5.Columns.Add(this.colDate);
			this.gridBand5.Name = "gridBand5";
			this.gridBand5.Width = 72;
			// 
			// colNo
			// 
			this.colNo.Caption = "No";
			this.colNo.FieldName = "No";
			this.colNo.Name = "colNo";
			this.colNo.Options = DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly;
			this.colNo.StyleName = "Style2";
			this.colNo.Width = 38;
			// 
			// colDate
			// 
			this.colDate.Caption = "Date";
			this.colDate.FieldName = "Date";
			this.colDate.Name = "colDate";
			this.colDate.Options = DevExpress.XtraGrid.Columns.ColumnOptions.CanResized | DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly;
			this.colDate.Visible = true;
			this.colDate.Width = 72;
			// 
			// gridBandCre
			// 
			this.gridBandCre.Caption = "Credit";
			this.gridBandCre.Columns.Add(this.colCreditVol);
			this.gridBandCre.Columns.Add(this.colCreditAmt);
			this.gridBandCre.Columns.Add(this.colCreditFill);
			this.gridBandCre.Name = "gridBandCre";
			this.gridBandCre.Width = 163;
			// 
			// colCreditVol
			// 
			this.colCreditVol.Caption = "Payments";
			this.colCreditVol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colCreditVol.FieldName = "CreditVol";
			this.colCreditVol.Name = "colCreditVol";
			this.colCreditVol.Options = DevExpress.XtraGrid.Columns.ColumnOptions.CanResized | DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly;
			this.colCreditVol.Visible = true;
			this.colCreditVol.Width = 48;
			// 
			// colCreditAmt
			// 
			this.colCreditAmt.Caption = "Amount";
			this.colCreditAmt.DisplayFormat.FormatString = "{0:c}";
			this.colCreditAmt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colCreditAmt.FieldName = "CreditAmt";
			this.colCreditAmt.Name = "colCreditAmt";
			this.colCreditAmt.Options = DevExpress.XtraGrid.Columns.ColumnOptions.CanResized | DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly;
			this.colCreditAmt.Visible = true;
			this.colCreditAmt.Width = 70;
			// 
			// colCreditFill
			// 
			this.colCreditFill.Caption = "% Used";
			this.colCreditFill.FieldName = "CreditFill";
			this.colCreditFill.Name = "colCreditFill";
			this.colCreditFill.Options = DevExpress.XtraGrid.Columns.ColumnOptions.CanResized | DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly;
			this.colCreditFill.StyleName = "Style1";
			this.colCreditFill.Visible = true;
			this.colCreditFill.Width = 45;
			// 
			// gridBandDeb
			// 
			this.gridBandDeb.Caption = "Debit";
			this.gridBandDeb.Columns.Add(this.colDebitVol);
			this.gridBandDeb.Columns.Add(this.colDebitAmt);
			this.gridBandDeb.Columns.Add(this.colDebitFill);
			this.gridBandDeb.Name = "gridBandDeb";
			this.gridBandDeb.Width = 163;
			// 
			// colDebitVol
			// 
			this.colDebitVol.Caption = "Payments";
			this.colDebitVol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colDebitVol.FieldName = "DebitVol";
			this.colDebitVol.Name = "colDebitVol";
			this.colDebitVol.Options = DevExpress.XtraGrid.Columns.ColumnOptions.CanResized | DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly;
			this.colDebitVol.Visible = true;
			this.colDebitVol.Width = 48;
			// 
			// colDebitAmt
			// 
			this.colDebitAmt.Caption = "Amount";
			this.colDebitAmt.DisplayFormat.FormatString = "{0:c}";
			this.colDebitAmt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colDebitAmt.FieldName = "DebitAmt";
			this.colDebitAmt.Name = "colDebitAmt";
			this.colDebitAmt.Options = DevExpress.XtraGrid.Columns.ColumnOptions.CanResized | DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly;
			this.colDebitAmt.Visible = true;
			this.colDebitAmt.Width = 70;
			// 
			// colDebitFill
			// 
			this.colDebitFill.Caption = "% Used";
			this.colDebitFill.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colDebitFill.FieldName = "DebitFill";
			this.colDebitFill.Name = "colDebitFill";
			this.colDebitFill.Options = DevExpress.XtraGrid.Columns.ColumnOptions.CanResized | DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly;
			this.colDebitFill.StyleName = "Style1";
			this.colDebitFill.Visible = true;
			this.colDebitFill.Width = 45;
			// 
			// picBoxCor2_r
			// 
			this.picBoxCor2_r.Image = ((System.Drawing.Image)(resources.GetObject("picBoxCor2_r.Image")));
			this.picBoxCor2_r.Location = new System.Drawing.Point(402, 0);
			this.picBoxCor2_r.Name = "picBoxCor2_r";
			this.picBoxCor2_r.Size = new System.Drawing.Size(10, 19);
			this.picBoxCor2_r.TabIndex = 2;
			this.picBoxCor2_r.TabStop = false;
			// 
			// pictureBox8
			// 
			this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
			this.pictureBox8.Location = new System.Drawing.Point(0, 0);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new System.Drawing.Size(10, 19);
			this.pictureBox8.TabIndex = 0;
			this.pictureBox8.TabStop = false;
			// 
			// lblPayment
			// 
			this.lblPayment.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(182)), ((System.Byte)(180)), ((System.Byte)(224)));
			this.lblPayment.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPayment.ForeColor = System.Drawing.Color.White;
			this.lblPayment.Location = new System.Drawing.Point(0, 0);
			this.lblPayment.Name = "lblPayment";
			this.lblPayment.Size = new System.Drawing.Size(412, 19);
			this.lblPayment.TabIndex = 1;
			this.lblPayment.Text = "Scheduled Payments";
			this.lblPayment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlTodo
			// 
			this.pnlTodo.BackColor = System.Drawing.Color.White;
			this.pnlTodo.Controls.Add(this.picRefTodo);
			this.pnlTodo.Controls.Add(this.label6);
			this.pnlTodo.Controls.Add(this.gridMyTodo);
			this.pnlTodo.Location = new System.Drawing.Point(420, 4);
			this.pnlTodo.Name = "pnlTodo";
			this.pnlTodo.Size = new System.Drawing.Size(200, 260);
			this.pnlTodo.TabIndex = 14;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label6.ForeColor = System.Drawing.Color.White;
			this.label6.Image = ((System.Drawing.Image)(resources.GetObject("label6.Image")));
			this.label6.Location = new System.Drawing.Point(0, 0);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(200, 19);
			this.label6.TabIndex = 32;
			this.label6.Text = "My To-Do List";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// gridMyTodo
			// 
			this.gridMyTodo.DataSource = this.myTodoDataSet.TodoList;
			this.gridMyTodo.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.gridMyTodo.EmbeddedNavigator.Name = "";
			this.gridMyTodo.Location = new System.Drawing.Point(0, 19);
			this.gridMyTodo.MainView = this.gridViewMyTodo;
			this.gridMyTodo.Name = "gridMyTodo";
			this.gridMyTodo.Size = new System.Drawing.Size(200, 241);
			this.gridMyTodo.Styles.AddReplace("EvenRow", new DevExpress.Utils.ViewStyleEx("EvenRow", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), DevExpress.Utils.StyleOptions.UseBackColor, System.Drawing.Color.LightSkyBlue, System.Drawing.SystemColors.WindowText, System.Drawing.Color.GhostWhite, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal));
			this.gridMyTodo.Styles.AddReplace("HideSelectionRow", new DevExpress.Utils.ViewStyleEx("HideSelectionRow", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), ((DevExpress.Utils.StyleOptions)((((((DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor) 
				| DevExpress.Utils.StyleOptions.UseDrawFocusRect) 
				| DevExpress.Utils.StyleOptions.UseFont) 
				| DevExpress.Utils.StyleOptions.UseForeColor) 
				| DevExpress.Utils.StyleOptions.UseImage))), System.Drawing.SystemColors.InactiveCaption, System.Drawing.SystemColors.InactiveCaptionText, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridMyTodo.Styles.AddReplace("FocusedRow", new DevExpress.Utils.ViewStyleEx("FocusedRow", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), ((DevExpress.Utils.StyleOptions)((((((DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor) 
				| DevExpress.Utils.StyleOptions.UseDrawFocusRect) 
				| DevExpress.Utils.StyleOptions.UseFont) 
				| DevExpress.Utils.StyleOptions.UseForeColor) 
				| DevExpress.Utils.StyleOptions.UseImage))), System.Drawing.SystemColors.Highlight, System.Drawing.SystemColors.HighlightText, System.Drawing.SystemColors.InactiveCaption, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridMyTodo.Styles.AddReplace("FocusedCell", new DevExpress.Utils.ViewStyleEx("FocusedCell", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), ((DevExpress.Utils.StyleOptions)((((((DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor) 
				| DevExpress.Utils.StyleOptions.UseDrawFocusRect) 
				| DevExpress.Utils.StyleOptions.UseFont) 
				| DevExpress.Utils.StyleOptions.UseForeColor) 
				| DevExpress.Utils.StyleOptions.UseImage))), System.Drawing.SystemColors.Window, System.Drawing.SystemColors.WindowText, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridMyTodo.Styles.AddReplace("OddRow", new DevExpress.Utils.ViewStyleEx("OddRow", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), DevExpress.Utils.StyleOptions.UseBackColor, System.Drawing.Color.NavajoWhite, System.Drawing.SystemColors.WindowText, System.Drawing.Color.White, System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal));
			this.gridMyTodo.Styles.AddReplace("SelectedRow", new DevExpress.Utils.ViewStyleEx("SelectedRow", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), ((DevExpress.Utils.StyleOptions)((((((DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor) 
				| DevExpress.Utils.StyleOptions.UseDrawFocusRect) 
				| DevExpress.Utils.StyleOptions.UseFont) 
				| DevExpress.Utils.StyleOptions.UseForeColor) 
				| DevExpress.Utils.StyleOptions.UseImage))), System.Drawing.SystemColors.Highlight, System.Drawing.SystemColors.HighlightText, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridMyTodo.Styles.AddReplace("Row", new DevExpress.Utils.ViewStyleEx("Row", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), DevExpress.Utils.StyleOptions.StyleEnabled, System.Drawing.SystemColors.Window, System.Drawing.SystemColors.WindowText, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridMyTodo.Styles.AddReplace("RowSeparator", new DevExpress.Utils.ViewStyleEx("RowSeparator", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), DevExpress.Utils.StyleOptions.StyleEnabled, System.Drawing.SystemColors.Window, System.Drawing.SystemColors.ControlDark, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal));
			this.gridMyTodo.TabIndex = 7;
			this.gridMyTodo.Text = "gridMyTodo";
			// 
			// gridViewMyTodo
			// 
			this.gridViewMyTodo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																								  this.gridDueDate,
																								  this.colDescription,
																								  this.colStatus});
			this.gridViewMyTodo.GridControl = this.gridMyTodo;
			this.gridViewMyTodo.GroupPanelText = "";
			this.gridViewMyTodo.Name = "gridViewMyTodo";
			this.gridViewMyTodo.OptionsView.ShowIndicator = false;
			this.gridViewMyTodo.PrintStyles.AddReplace("FilterPanel", new DevExpress.Utils.ViewStyle("FilterPanel", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, true, true, false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Utils.VertAlignment.Top, null, System.Drawing.Color.Gray, System.Drawing.Color.White));
			this.gridViewMyTodo.PrintStyles.AddReplace("FooterPanel", new DevExpress.Utils.ViewStyle("FooterPanel", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, true, true, false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.DarkGray, System.Drawing.Color.Black));
			this.gridViewMyTodo.PrintStyles.AddReplace("HeaderPanel", new DevExpress.Utils.ViewStyle("HeaderPanel", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, true, false, false, DevExpress.Utils.HorzAlignment.Center, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.Silver, System.Drawing.Color.Black));
			this.gridViewMyTodo.PrintStyles.AddReplace("Row", new DevExpress.Utils.ViewStyle("Row", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, false, false, false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.White, System.Drawing.Color.Black));
			this.gridViewMyTodo.PrintStyles.AddReplace("Lines", new DevExpress.Utils.ViewStyle("Lines", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, false, false, false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.DarkGray, System.Drawing.Color.DarkGray));
			this.gridViewMyTodo.PrintStyles.AddReplace("GroupRow", new DevExpress.Utils.ViewStyle("GroupRow", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, true, false, false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.Gainsboro, System.Drawing.Color.Black));
			this.gridViewMyTodo.PrintStyles.AddReplace("GroupFooter", new DevExpress.Utils.ViewStyle("GroupFooter", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, true, false, false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.LightGray, System.Drawing.Color.Black));
			this.gridViewMyTodo.PrintStyles.AddReplace("Preview", new DevExpress.Utils.ViewStyle("Preview", "Grid", new System.Drawing.Font("Microsoft Sans Serif", 8F), "", DevExpress.Utils.StyleOptions.StyleEnabled | DevExpress.Utils.StyleOptions.UseBackColor | DevExpress.Utils.StyleOptions.UseDrawEndEllipsis | DevExpress.Utils.StyleOptions.UseDrawFocusRect | DevExpress.Utils.StyleOptions.UseFont | DevExpress.Utils.StyleOptions.UseForeColor | DevExpress.Utils.StyleOptions.UseHorzAlignment | DevExpress.Utils.StyleOptions.UseImage | DevExpress.Utils.StyleOptions.UseVertAlignment | DevExpress.Utils.StyleOptions.UseWordWrap, true, true, false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Utils.VertAlignment.Top, null, System.Drawing.Color.White, System.Drawing.Color.DimGray));
			this.gridViewMyTodo.DoubleClick += new System.EventHandler(this.gridViewMyTodo_DoubleClick);
			// 
			// gridDueDate
			// 
			this.gridDueDate.Caption = "Due";
			this.gridDueDate.DisplayFormat.FormatString = "d";
			this.gridDueDate.FieldName = "DueDate";
			this.gridDueDate.Name = "gridDueDate";
			this.gridDueDate.Options = DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly;
			this.gridDueDate.VisibleIndex = 0;
			this.gridDueDate.Width = 58;
			// 
			// colDescription
			// 
			this.colDescription.Caption = "Description";
			this.colDescription.FieldName = "Description";
			this.colDescription.Name = "colDescription";
			this.colDescription.Options = DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly;
			this.colDescription.VisibleIndex = 1;
			this.colDescription.Width = 120;
			// 
			// colStatus
			// 
			this.colStatus.FieldName = "Status";
			this.colStatus.Name = "colStatus";
			this.colStatus.Options = DevExpress.XtraGrid.Columns.ColumnOptions.FixedWidth | DevExpress.XtraGrid.Columns.ColumnOptions.CanFocused;
			this.colStatus.VisibleIndex = 2;
			this.colStatus.Width = 20;
			// 
			// hSplitter
			// 
			this.hSplitter.BackColor = System.Drawing.SystemColors.Control;
			this.hSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.hSplitter.Location = new System.Drawing.Point(0, 24);
			this.hSplitter.Name = "hSplitter";
			this.hSplitter.Size = new System.Drawing.Size(628, 4);
			this.hSplitter.TabIndex = 17;
			this.hSplitter.TabStop = false;
			this.hSplitter.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.hSplitter_SplitterMoved);
			// 
			// pnlUpper
			// 
			this.pnlUpper.Controls.Add(this.pnlWeb);
			this.pnlUpper.Controls.Add(this.pnlCalendar);
			this.pnlUpper.Location = new System.Drawing.Point(0, 24);
			this.pnlUpper.Name = "pnlUpper";
			this.pnlUpper.Size = new System.Drawing.Size(628, 150);
			this.pnlUpper.TabIndex = 16;
			// 
			// pnlWeb
			// 
			this.pnlWeb.BackColor = System.Drawing.Color.White;
			this.pnlWeb.Controls.Add(this.picBoxCor1_r);
			this.pnlWeb.Controls.Add(this.pictureBox3);
			this.pnlWeb.Controls.Add(this.label1);
			this.pnlWeb.Controls.Add(this.staticWeb);
			this.pnlWeb.Controls.Add(this.axWebBrowser);
			this.pnlWeb.Location = new System.Drawing.Point(0, 8);
			this.pnlWeb.Name = "pnlWeb";
			this.pnlWeb.Size = new System.Drawing.Size(412, 162);
			this.pnlWeb.TabIndex = 13;
			// 
			// picBoxCor1_r
			// 
			this.picBoxCor1_r.Image = ((System.Drawing.Image)(resources.GetObject("picBoxCor1_r.Image")));
			this.picBoxCor1_r.Location = new System.Drawing.Point(402, 0);
			this.picBoxCor1_r.Name = "picBoxCor1_r";
			this.picBoxCor1_r.Size = new System.Drawing.Size(10, 19);
			this.picBoxCor1_r.TabIndex = 2;
			this.picBoxCor1_r.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(0, 0);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(10, 19);
			this.pictureBox3.TabIndex = 0;
			this.pictureBox3.TabStop = false;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(182)), ((System.Byte)(180)), ((System.Byte)(224)));
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(412, 19);
			this.label1.TabIndex = 1;
			this.label1.Text = "CydeTia Online";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// staticWeb
			// 
			this.staticWeb.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.staticWeb.Image = ((System.Drawing.Image)(resources.GetObject("staticWeb.Image")));
			this.staticWeb.Location = new System.Drawing.Point(0, 18);
			this.staticWeb.Name = "staticWeb";
			this.staticWeb.Size = new System.Drawing.Size(412, 144);
			this.staticWeb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.staticWeb.TabIndex = 3;
			this.staticWeb.TabStop = false;
			// 
			// axWebBrowser
			// 
			this.axWebBrowser.ContainingControl = this;
			this.axWebBrowser.Enabled = true;
			this.axWebBrowser.Location = new System.Drawing.Point(0, 0);
			this.axWebBrowser.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser.OcxState")));
			this.axWebBrowser.Size = new System.Drawing.Size(412, 180);
			this.axWebBrowser.TabIndex = 5;
			// 
			// pnlCalendar
			// 
			this.pnlCalendar.BackColor = System.Drawing.Color.White;
			this.pnlCalendar.Controls.Add(this.label5);
			this.pnlCalendar.Controls.Add(this.dateCon1);
			this.pnlCalendar.Location = new System.Drawing.Point(420, 8);
			this.pnlCalendar.Name = "pnlCalendar";
			this.pnlCalendar.Size = new System.Drawing.Size(200, 164);
			this.pnlCalendar.TabIndex = 12;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Image = ((System.Drawing.Image)(resources.GetObject("label5.Image")));
			this.label5.Location = new System.Drawing.Point(0, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(200, 19);
			this.label5.TabIndex = 6;
			this.label5.Text = "Calendar";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dateCon1
			// 
			this.dateCon1.BackColor = System.Drawing.Color.Gainsboro;
			this.dateCon1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.dateCon1.CalendarStyle = new DevExpress.Utils.ViewStyleEx("CalendarStyle", null, "", true, false, false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.SystemColors.Window, System.Drawing.SystemColors.WindowText, System.Drawing.Color.Empty, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
			this.dateCon1.EditDate = new System.DateTime(2005, 1, 17, 0, 0, 0, 0);
			this.dateCon1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dateCon1.Location = new System.Drawing.Point(20, 19);
			this.dateCon1.Name = "dateCon1";
			this.dateCon1.ShowClearButton = false;
			this.dateCon1.ShowTodayButton = false;
			this.dateCon1.ShowWeekNumbers = true;
			this.dateCon1.Size = new System.Drawing.Size(160, 142);
			this.dateCon1.TabIndex = 5;
			// 
			// pnlHomeTitle
			// 
			this.pnlHomeTitle.BackColor = System.Drawing.Color.CadetBlue;
			this.pnlHomeTitle.Controls.Add(this.label3);
			this.pnlHomeTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlHomeTitle.Location = new System.Drawing.Point(0, 0);
			this.pnlHomeTitle.Name = "pnlHomeTitle";
			this.pnlHomeTitle.Size = new System.Drawing.Size(628, 24);
			this.pnlHomeTitle.TabIndex = 11;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Dock = System.Windows.Forms.DockStyle.Left;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.label3.Location = new System.Drawing.Point(0, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 24);
			this.label3.TabIndex = 0;
			this.label3.Text = "Home";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// vSplitter
			// 
			this.vSplitter.BackColor = System.Drawing.SystemColors.Control;
			this.vSplitter.Location = new System.Drawing.Point(160, 0);
			this.vSplitter.Name = "vSplitter";
			this.vSplitter.Size = new System.Drawing.Size(4, 472);
			this.vSplitter.TabIndex = 0;
			this.vSplitter.TabStop = false;
			this.vSplitter.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.vSplitter_SplitterMoved);
			// 
			// helpProvider
			// 
			this.helpProvider.HelpNamespace = "";
			// 
			// timerChkInt
			// 
			this.timerChkInt.Enabled = true;
			this.timerChkInt.Interval = 30000;
			this.timerChkInt.Tick += new System.EventHandler(this.timerChkInt_Tick);
			// 
			// HomeForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.pnlOuter);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.pnlSpdBut);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "HomeForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "CydeTia EFT";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HomeForm_KeyDown);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.HomeForm_Closing);
			this.SizeChanged += new System.EventHandler(this.HomeForm_SizeChanged);
			this.Load += new System.EventHandler(this.HomeForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.navBarCon)).EndInit();
			this.navBarCon.ResumeLayout(false);
			this.navBarGrpConMyPay.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.treeService)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repItemProgress)).EndInit();
			this.pnlSpdBut.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.payDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.myTodoDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barProg.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.proPayDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.conDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radGrpWeek.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleCon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleCon2)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtStaInternet.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStaRes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStaUser.Properties)).EndInit();
			this.pnlOuter.ResumeLayout(false);
			this.pnlProPay.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridPayment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewPayment)).EndInit();
			this.pnlBut2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picEdit.Properties)).EndInit();
			this.pnlProPayTitle.ResumeLayout(false);
			this.pnlMyPay.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridContract)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewCon)).EndInit();
			this.pnlBut.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
			this.panel4.ResumeLayout(false);
			this.pnlHome.ResumeLayout(false);
			this.pnlHomeInner.ResumeLayout(false);
			this.pnlLower.ResumeLayout(false);
			this.pnlPayment.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.comBoxWeek.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridSchePay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSchePay)).EndInit();
			this.pnlTodo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridMyTodo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewMyTodo)).EndInit();
			this.pnlUpper.ResumeLayout(false);
			this.pnlWeb.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser)).EndInit();
			this.pnlCalendar.ResumeLayout(false);
			this.pnlHomeTitle.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
