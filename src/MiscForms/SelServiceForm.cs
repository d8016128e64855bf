/*
 * Lets the user tick service folders in a two-level tree, grouped under companies or originators,
 * and then either write a CSV payment import template or preview a brief or detail payment report
 * for the ticked folders. The constructor's option decides which. Load sets the title and layout,
 * then selects the first radio item so the change handler fills the tree from the database.
 * Clicking a state image ticks or unticks a node and keeps parents and children in step. The
 * create button collects the service ids of all ticked child nodes and binds them as positional
 * OleDb parameters in an IN list.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using BankPayment.Reports;

namespace BankPayment.MiscForms
{
	/// <summary>
	/// Summary description for SelServiceForm.
	/// </summary>
	public class SelServiceForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Read by Load, the create button and the tree resize: 1 previews the brief report, 2 the
		/// detail report, and any other value writes the CSV template.
		/// </summary>
		public int option;

		private DevExpress.XtraEditors.SimpleButton butCon;
		private DevExpress.XtraEditors.SimpleButton butExit;
		private DevExpress.XtraEditors.RadioGroup radioGrp;
		private System.Windows.Forms.ImageList imageList;
		/// <summary>
		/// Each node's ROri cell holds the company or originator id, RSer a service id, and Service
		/// the shown text. State image index 0 means unticked and 1 means ticked.
		/// </summary>
		private DevExpress.XtraTreeList.TreeList treeOri;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colROri;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colRSer;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colOriginator;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colService;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public SelServiceForm(int option)
		{
			InitializeComponent();
			this.option = option;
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelServiceForm));
			this.butCon = new DevExpress.XtraEditors.SimpleButton();
			this.butExit = new DevExpress.XtraEditors.SimpleButton();
			this.radioGrp = new DevExpress.XtraEditors.RadioGroup();
			this.treeOri = new DevExpress.XtraTreeList.TreeList();
			this.colROri = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colRSer = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colOriginator = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colService = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.radioGrp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.treeOri)).BeginInit();
			this.SuspendLayout();
			// 
			// butCon
			// 
			this.butCon.Location = new System.Drawing.Point(65, 188);
			this.butCon.Name = "butCon";
			this.butCon.Size = new System.Drawing.Size(71, 22);
			this.butCon.TabIndex = 6;
			this.butCon.Text = "Create &File";
			this.butCon.Click += new System.EventHandler(this.butCon_Click);
			// 
			// butExit
			// 
			this.butExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butExit.Location = new System.Drawing.Point(145, 188);
			this.butExit.Name = "butExit";
			this.butExit.Size = new System.Drawing.Size(68, 22);
			this.butExit.TabIndex = 8;
			this.butExit.Text = "&Close";
			this.butExit.Click += new System.EventHandler(this.butExit_Click);
			// 
			// radioGrp
			// 
			this.radioGrp.Location = new System.Drawing.Point(16, 12);
			this.radioGrp.Name = "radioGrp";
			this.radioGrp.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
																											 new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Companies"),
																											 new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Originators")});
			this.radioGrp.Size = new System.Drawing.Size(246, 32);
			this.radioGrp.TabIndex = 9;
			this.radioGrp.SelectedIndexChanged += new System.EventHandler(this.radioGrp_SelectedIndexChanged);
			// 
			// treeOri
			// 
			this.treeOri.BehaviorOptions = ((DevExpress.XtraTreeList.BehaviorOptionsFlags)(((((((DevExpress.XtraTreeList.BehaviorOptionsFlags.EnableAppearanceEvenRow | DevExpress.XtraTreeList.BehaviorOptionsFlags.MouseDownFocusesRow) 
				| DevExpress.XtraTreeList.BehaviorOptionsFlags.CachingFilterData) 
				| DevExpress.XtraTreeList.BehaviorOptionsFlags.CachingAppearanceEvenRow) 
				| DevExpress.XtraTreeList.BehaviorOptionsFlags.EnableAppearanceFocusedCell) 
				| DevExpress.XtraTreeList.BehaviorOptionsFlags.ToggleNodeByRightClick) 
				| DevExpress.XtraTreeList.BehaviorOptionsFlags.EnableAppearanceFocusedRow)));
			this.treeOri.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
																								   this.colROri,
																								   this.colRSer,
																								   this.colOriginator,
																								   this.colService});
			this.treeOri.Location = new System.Drawing.Point(16, 48);
			this.treeOri.Name = "treeOri";
			this.treeOri.BeginUnboundLoad();
			this.treeOri.AppendNode(new object[] {
													 null,
													 null,
													 null,
													 "Ori1"}, -1, 0, 0, 0);
			this.treeOri.AppendNode(new object[] {
													 null,
													 null,
													 null,
													 "Ser1-1"}, 0, 0, 0, 0);
			this.treeOri.AppendNode(new object[] {
													 null,
													 null,
													 null,
													 "Ser1-2"}, 0, 0, 0, 0);
			this.treeOri.AppendNode(new object[] {
													 null,
													 null,
													 null,
													 "Ori2"}, -1, 0, 0, 1);
			this.treeOri.AppendNode(new object[] {
													 null,
													 null,
													 null,
													 "Ser2-1"}, 3, 0, 0, 0);
			this.treeOri.AppendNode(new object[] {
													 null,
													 null,
													 null,
													 "Ser2-2"}, 3, 0, 0, 0);
			this.treeOri.EndUnboundLoad();
			this.treeOri.Size = new System.Drawing.Size(246, 122);
			this.treeOri.StateImageList = this.imageList;
			this.treeOri.TabIndex = 10;
			this.treeOri.Text = "treeOri";
			this.treeOri.ViewOptions = ((DevExpress.XtraTreeList.ViewOptionsFlags)((((((DevExpress.XtraTreeList.ViewOptionsFlags.ShowLines | DevExpress.XtraTreeList.ViewOptionsFlags.ShowRoot) 
				| DevExpress.XtraTreeList.ViewOptionsFlags.AutoWidth) 
				| DevExpress.XtraTreeList.ViewOptionsFlags.ShowIndicator) 
				| DevExpress.XtraTreeList.ViewOptionsFlags.ShowButtons) 
				| DevExpress.XtraTreeList.ViewOptionsFlags.ShowColumns)));
			this.treeOri.StateImageClick += new DevExpress.XtraTreeList.NodeClickEventHandler(this.treeOri_StateImageClick);
			// 
			// colROri
			// 
			this.colROri.Caption = "Originators/Folders";
			this.colROri.FieldName = "ROri";
			this.colROri.Name = "colROri";
			this.colROri.Width = 111;
			// 
			// colRSer
			// 
			this.colRSer.Caption = "treeListColumn1";
			this.colRSer.FieldName = "RSer";
			this.colRSer.Name = "colRSer";
			// 
			// colOriginator
			// 
			this.colOriginator.Caption = "treeListColumn1";
			this.colOriginator.FieldName = "Originator";
			this.colOriginator.Name = "colOriginator";
			this.colOriginator.Width = 128;
			// 
			// colService
			// 
			this.colService.Caption = "Originators/Folders";
			this.colService.FieldName = "Service";
			this.colService.Name = "colService";
			this.colService.VisibleIndex = 0;
			this.colService.Width = 128;
			// 
			// imageList
			// 
			this.imageList.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// SelServiceForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(278, 220);
			this.ControlBox = false;
			this.Controls.Add(this.treeOri);
			this.Controls.Add(this.radioGrp);
			this.Controls.Add(this.butExit);
			this.Controls.Add(this.butCon);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelServiceForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Create Import Template";
			this.Load += new System.EventHandler(this.SelServiceForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.radioGrp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.treeOri)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void butCon_Click(object sender, System.EventArgs e)
		{
			// Walks the top-level nodes and their direct children only, so a parent's tick counts
			// solely through its children.
			IEnumerator erator = this.treeOri.Nodes.GetEnumerator();
			// With three ticked children this becomes "IN (?,?,?) ", and selIDs holds their three
			// ids in tree order. That order must match the order the parameters are added below.
			string strSelection = "IN (";
			ArrayList selIDs = new ArrayList();
			int iFlag = 0;
			while(erator.MoveNext())
			{
				DevExpress.XtraTreeList.Nodes.TreeListNode node = (DevExpress.XtraTreeList.Nodes.TreeListNode)erator.Current;
				IEnumerator erator2 = node.Nodes.GetEnumerator();
				while(erator2.MoveNext())
				{
					DevExpress.XtraTreeList.Nodes.TreeListNode node2 = (DevExpress.XtraTreeList.Nodes.TreeListNode)erator2.Current;
					if(node2.StateImageIndex == 1)
					{
						if(iFlag == 0)
							strSelection += "?";
						else
							strSelection = strSelection + ',' + "?";
						// Children are only created for rows with a service, so their RSer text is
						// a service id.
						selIDs.Add(int.Parse(node2["RSer"].ToString()));
						iFlag ++;
					}
				}
			}
			// With nothing ticked, a warning is shown and no query runs.
			if(iFlag == 0)
			{
				if(this.option == 0)
					MessageBox.Show("You have to select at least one folder to create the template." ,"CydeTia", MessageBoxButtons.OK, MessageBoxIcon.Warning);  
				else
					MessageBox.Show("You have to select at least one folder to print the report." ,"CydeTia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			strSelection += ") ";

			string sqlStr = "";
			if(this.option == 1 || this.option == 2)
			{
				sqlStr = @"SELECT S.ShortName, S.SiteName, SER.ShortDesc, SER.LongDesc, SER.ServiceType, SER.BaseRate AS BaseRate2, C.CustomerName, C.CustomerNumber, C.BankID, C.TransitID, C.CusAccNumber, ";
				// The detail report also gets contact fields and dates. EndDate reads 'Perpetual'
				// when that flag is set, otherwise the termination date.
				if(this.option == 2)
					sqlStr += @"C.PhoneNumber, C.EmailAddress, C.Street, C.City, C.Country, CSTR(C.EffectiveDate) AS StartDate, IIF (C.Perpetual, 'Perpetual', CSTR(C.TerminationDate)) AS EndDate, ";
				// For rate-driven contracts the service's rate is used as BaseRate, otherwise the
				// contract's own. The service rate is also kept as BaseRate2.
				sqlStr += @"IIF(C.RateDriven, 'Yes', 'No') AS RateDrivenStr, IIF(C.RateDriven, SER.BaseRate, C.BaseRate) AS BaseRate, PF.FrequencyID FROM (((Contract C INNER JOIN Service SER ON C.RService = SER.UniqueID) INNER JOIN Site S ON SER.RSite = S.UniqueID) INNER JOIN PaymentFreq PF ON C.RPaymentFreq = PF.UniqueID) WHERE SER.UniqueID " + strSelection + @" ORDER BY ShortDesc, CustomerNumber ";
				if(this.option == 1)
				{
					PayBriefViewRpt payRpt = new PayBriefViewRpt();
					payRpt.oleDbCon.ConnectionString = Classes.Constant.conString;

					OleDbCommand oleDbCmd = new OleDbCommand(sqlStr, payRpt.oleDbCon);
					foreach(int id in selIDs)
						oleDbCmd.Parameters.AddWithValue("?", id);
					payRpt.payBriViewDataAda.SelectCommand = oleDbCmd;
					// The data adapter opens the report's closed connection for the fill and
					// closes it again.
					payRpt.payBriViewDataAda.Fill(payRpt.payBriViewDataSet, "Contract");
					// Keeps the text of today's date up to its first space, dropping the time
					// part; this relies on the date format containing a space.
					payRpt.txtPriDate.Text = DateTime.Today.ToString().Substring(0,DateTime.Today.ToString().IndexOf(" "));
					payRpt.txtOrgName.Text = Classes.Util.GetOrgName();
					// Unless the user is valid, the report shows the nag text as a link; otherwise
					// the label is blank.
					if(Classes.Util.isValidUser == false)
					{
						payRpt.lblNag.Text = Classes.Util.nag;
						payRpt.lblNag.NavigateUrl = "http://www.cydetiasoftware.example";
					}
					else
						payRpt.lblNag.Text = "";
					payRpt.oleDbCon.Close();
					payRpt.ShowPreview();
				}
				else
				{
					PayDetailViewRpt payRpt = new PayDetailViewRpt();
					payRpt.oleDbCon.ConnectionString = Classes.Constant.conString;

					OleDbCommand oleDbCmd = new OleDbCommand(sqlStr, payRpt.oleDbCon);
					foreach(int id in selIDs)
						oleDbCmd.Parameters.AddWithValue("?", id);
					payRpt.payBriViewDataAda.SelectCommand = oleDbCmd;
					payRpt.payBriViewDataAda.Fill(payRpt.payBriViewDataSet, "Contract");
					payRpt.txtPriDate.Text = DateTime.Today.ToString().Substring(0,DateTime.Today.ToString().IndexOf(" "));
					payRpt.txtOrgName.Text = Classes.Util.GetOrgName();
					if(Classes.Util.isValidUser == false)
					{
						payRpt.lblNag.Text = Classes.Util.nag;
						payRpt.lblNag.NavigateUrl = "http://www.cydetiasoftware.example";
					}
					else
						payRpt.lblNag.Text = "";
					payRpt.ShowPreview();
					payRpt.oleDbCon.Close();
				}
				// Stops here so the report options never go on to write a template.
				return;
			}

			// One row per contract of the ticked services, ordered by folder then customer number,
			// with a constant zero amount.
			sqlStr = "SELECT S.ShortName, SER.ShortDesc, C.CustomerName, C.CustomerNumber, 0 AS Amount FROM Site S INNER JOIN (Service SER INNER JOIN Contract C ON SER.UniqueID = C.RService) ON S.UniqueID = SER.RSite WHERE SER.UniqueID " + strSelection + @" ORDER BY ShortDesc, CustomerNumber ";
			OleDbConnection con = Classes.ConFactory.getConnection();
			OleDbCommand oleCommand;
			string strFileText = "";
			OleDbDataReader oleRead;
			try
			{
				con.Open();
				oleCommand = new OleDbCommand(sqlStr, con);
				foreach(int id in selIDs)
					oleCommand.Parameters.AddWithValue("?", id);
				oleRead = oleCommand.ExecuteReader();
				while(oleRead.Read())
				{
     				// Each row becomes the line ShortName,ShortDesc,CustomerName,CustomerNumber,0
     				// followed by CRLF. A field containing a comma is wrapped in double quotes, so
     				// a name "Smith, J" is written as "Smith, J" with the quotes.
     				if(oleRead["ShortName"].ToString().IndexOf(",") >= 0)
					{
						strFileText += "\"";
						strFileText += oleRead["ShortName"].ToString();
						strFileText += "\",";
					}
					else
					{
						strFileText += oleRead["ShortName"].ToString();
						strFileText += ",";
					}
					if(oleRead["ShortDesc"].ToString().IndexOf(",") >= 0)
					{
						strFileText += "\"";
						strFileText += oleRead["ShortDesc"].ToString();
						strFileText += "\",";
					}
					else
					{
						strFileText += oleRead["ShortDesc"].ToString();
						strFileText += ",";
					}
					if(oleRead["CustomerName"].ToString().IndexOf(",") >= 0)
					{
						strFileText += "\"";
						strFileText += oleRead["CustomerName"].ToString();
						strFileText += "\",";
					}
					else
					{
						strFileText += oleRead["CustomerName"].ToString();
						strFileText += ",";
					}
					if(oleRead["CustomerNumber"].ToString().IndexOf(",") >= 0)
					{
						strFileText += "\"";
						strFileText += oleRead["CustomerNumber"].ToString();
						strFileText += "\",";
					}
					else
					{
						strFileText += oleRead["CustomerNumber"].ToString();
						strFileText += ",";
					}
					// The amount column is always written as 0.
					strFileText += "0";
					strFileText += "\r\n";
				}
				oleRead.Close();
			}
			catch (Exception ex)
			{
				// Handle exception: no template is written.
				MessageBox.Show(ex.ToString() ,"CydeTia");
				return;
			}
			finally
			{
				// Runs on success and on error, so the connection is closed before the file dialog
				// opens.
				if(con.State.ToString().Equals("Open"))
					con.Close();
			}

			Stream myStream = null;
			// The folder saved after the last successful write under "TempPath". It becomes the
			// dialog's start folder only when non-empty.
			string fileDir = Classes.Util.GetFilePath("TempPath");
			saveFileDialog.Filter = "csv files (*.csv)|*.csv|text files (*.txt)|*.txt";
			saveFileDialog.FilterIndex = 1;
			if("".Equals(fileDir) == false)
				saveFileDialog.InitialDirectory = fileDir;
			saveFileDialog.FileName = "Payment_Template";
			
			if(saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				// OpenFile creates the chosen file, or overwrites it if it exists.
				if((myStream = saveFileDialog.OpenFile()) != null)
				{
					StreamWriter writer = new StreamWriter(myStream);
					writer.Write(strFileText);
					writer.Flush();
					writer.Close();
					myStream.Close();
				}
			}
			else
			{
				// Reset restores the dialog's defaults before leaving. A cancel writes nothing and
				// saves no folder.
				saveFileDialog.Reset();
				return;
			}
			// Stores the folder part of the chosen file, the text before the last separator, as
			// the start folder for next time.
			Classes.Util.SaveFilePath("TempPath", saveFileDialog.FileName.Substring(0,saveFileDialog.FileName.LastIndexOf(Path.DirectorySeparatorChar)));
			// Cleared again so the next click starts from the defaults and the stored folder.
			saveFileDialog.Reset();
			MessageBox.Show("Template file has been created." ,"CydeTia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void butExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Uses the focused node rather than the event's node. A parent passes its new state to all
		/// its children. Unticking a child unticks its parent. Ticking a child ticks the parent
		/// only if every sibling is now ticked, so ticking the second of two children, when the
		/// first is already ticked, leaves iFlag at 1 and ticks the parent.
		/// </summary>
		private void treeOri_StateImageClick(object sender, DevExpress.XtraTreeList.NodeClickEventArgs e)
		{
			DevExpress.XtraTreeList.Nodes.TreeListNode node = this.treeOri.FocusedNode;
			if(node == null)
				return;
			if(node.StateImageIndex == 0)
				node.StateImageIndex = 1;
			else
				node.StateImageIndex = 0;
			string conName = node["ROri"].ToString();
			int iLevel = node.Level;
			int iState = node.StateImageIndex;
			if(iLevel == 0)
			{
				IEnumerator erator = node.Nodes.GetEnumerator();
				while(erator.MoveNext())
				{
					DevExpress.XtraTreeList.Nodes.TreeListNode node2 = (DevExpress.XtraTreeList.Nodes.TreeListNode)erator.Current;
					node2.StateImageIndex = iState;
				}
			}
			else if(iLevel == 1 && iState == 0)
			{
				DevExpress.XtraTreeList.Nodes.TreeListNode node2 = node.ParentNode;
				node2.StateImageIndex = 0;
			}
			else if(iLevel == 1 && iState == 1)
			{
				DevExpress.XtraTreeList.Nodes.TreeListNode node2 = node.ParentNode;
				IEnumerator erator = node2.Nodes.GetEnumerator();
				int iFlag = 1;
				while(erator.MoveNext())
				{
					DevExpress.XtraTreeList.Nodes.TreeListNode node3 = (DevExpress.XtraTreeList.Nodes.TreeListNode)erator.Current;
					if(node3.StateImageIndex == 0)
					{
						iFlag = 0;
						break;
					}
				}
				node2.StateImageIndex = iFlag;
			}
		}

		/// <summary>
		/// Rebuilds the tree from the database. Index 1 is "Originators", grouping services by
		/// primary account; index 0 is "Companies", grouping by site.
		/// </summary>
		private void radioGrp_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.treeOri.ClearNodes();

			OleDbConnection con = Classes.ConFactory.getConnection();
			string sqlStr;
			if(this.radioGrp.SelectedIndex == 1)
			{
				this.colService.Caption = "Originators/Folders";
				sqlStr = @"SELECT Originator.UniqueID AS ROriginator, Originator.OriginatorID, Service.UniqueID AS RService, Service.ShortDesc FROM Originator LEFT JOIN Service ON Originator.UniqueID = Service.PrimaryAccount ORDER BY Originator.OriginatorID, Service.ShortDesc ";
			}
			else
			{
				this.colService.Caption = "Companies/Folders";
				sqlStr = @"SELECT Site.UniqueID AS RSite, Site.ShortName, Service.UniqueID AS RService, Service.ShortDesc FROM Site LEFT JOIN Service ON Site.UniqueID = Service.RSite ORDER BY Site.ShortName, Service.ShortDesc ";
			}

			// Last parent id seen. Rows are ordered by parent, so a change of id starts a new
			// top-level node.
			long lOriID = -1;
			long lPriID = -1;
			try
			{
				con.Open();
				OleDbCommand oleCommand = new OleDbCommand(sqlStr, con);
				OleDbDataReader oleRead = oleCommand.ExecuteReader();
				// iIdx counts appended nodes, relying on the tree numbering nodes in append order
				// from 0 after ClearNodes; iBIdx keeps the current parent's number. For site A
				// with services X and Y, then site B: A=0, X=1, Y=2, B=3, and X and Y get parent
				// 0.
				int iIdx = 0;
				int iBIdx = 0;
				while(oleRead.Read())
				{
					if(this.radioGrp.SelectedIndex == 1)
					{
						if(lOriID == -1 || lOriID != int.Parse(oleRead["ROriginator"].ToString()))
						{
							this.treeOri.AppendNode(new object[] {oleRead["ROriginator"].ToString(), oleRead["RService"].ToString(), null, oleRead["OriginatorID"].ToString()}, -1, 0, 0, 0);
							iBIdx = iIdx;
							iIdx ++;
						}
						lOriID = int.Parse(oleRead["ROriginator"].ToString());
						// The left join yields a row with empty ShortDesc for a parent without
						// services, so that parent gets no children.
						if("".Equals(oleRead["ShortDesc"].ToString()) == false)
						{
							string sname = oleRead["ShortDesc"].ToString();
							this.treeOri.AppendNode(new object[] {oleRead["ROriginator"].ToString(), oleRead["RService"].ToString(), null, sname}, iBIdx, 0, 0, 0);
							iIdx ++;
						}
					}
					else
					{
						if(lPriID == -1 || lPriID != int.Parse(oleRead["RSite"].ToString()))
						{
							this.treeOri.AppendNode(new object[] {oleRead["RSite"].ToString(), oleRead["RService"].ToString(), null, oleRead["ShortName"].ToString()}, -1, 0, 0, 0);
							iBIdx = iIdx;
							iIdx ++;
						}
						lPriID = int.Parse(oleRead["RSite"].ToString());
						if("".Equals(oleRead["ShortDesc"].ToString()) == false)
						{
							string sname = oleRead["ShortDesc"].ToString();
							this.treeOri.AppendNode(new object[] {oleRead["RSite"].ToString(), oleRead["RService"].ToString(), null, sname}, iBIdx, 0, 0, 0);
							iIdx ++;
						}
					}
				}
    			oleRead.Close();
			}
			catch (Exception ex)
			{
				// Handle exception.
				MessageBox.Show(ex.ToString() ,"CydeTia");
			}
			finally
			{
				if(con.State.ToString().Equals("Open"))
					con.Close();
			}
			IEnumerator erator = this.treeOri.Nodes.GetEnumerator();
			while(erator.MoveNext())
			{
				DevExpress.XtraTreeList.Nodes.TreeListNode node = (DevExpress.XtraTreeList.Nodes.TreeListNode)erator.Current;
				node.Expanded = true;
			}		
			// Allows 22 pixels per visible row, clamped to 150–250. Five rows give 110, raised to
			// 150; fourteen give 308, cut to 250. The form is then sized around the tree and the
			// buttons sit 60 pixels above its bottom.
			int theight = this.treeOri.VisibleNodesCount * 22;
			if(theight > 250)
				theight = 250;
			if(theight < 150)
				theight = 150;
			this.treeOri.Height = theight;
			this.Height = this.treeOri.Height + 120;
			this.butCon.Top = this.Height - 60;
			this.butExit.Top = this.butCon.Top;
			// In report mode the radio group is hidden and the tree moved up to its place, so the
			// tree grows by 36 to fill the gap.
			if(this.option == 1 || this.option == 2)
				this.treeOri.Height += 36;
		}

		/// <summary>
		/// Report mode renames the button, hides the radio group and moves the tree into its place.
		/// Selecting index 0 then loads the tree grouped by companies.
		/// </summary>
		private void SelServiceForm_Load(object sender, System.EventArgs e)
		{
			if(this.option == 1)
				this.Text = "Print Brief View of Payments";
			else if(this.option == 2)
				this.Text = "Print Detail View of Payments";

			if(this.option == 1 || this.option == 2)
			{
				this.butCon.Text = "Print";
				this.radioGrp.Visible = false;
				this.treeOri.Top = this.radioGrp.Top;
			}
			this.radioGrp.SelectedIndex = 0;
		}
	}
}
