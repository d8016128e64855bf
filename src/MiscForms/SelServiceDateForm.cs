/*
 * A dialog gathers a date range and a set of checked folders, then fills and previews the
 * expiring-payments report. On load, the radio group is set to its first item, which triggers a
 * rebuild of the tree. That rebuild queries either sites or originators with their services and
 * shows them as parents with service children. Clicking a state image toggles a node and keeps
 * parent and child check states consistent. The Print button collects the service ids of checked
 * children into an IN list and runs the report query with the two dates as positional parameters.
 */
namespace BankPayment.MiscForms
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data.OleDb;

	using DevExpress.XtraEditors;
	using DevExpress.XtraTreeList;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraTreeList.Nodes;

	using BankPayment.Classes;
	
	/// <summary>
	/// Dialog for choosing the date range and folders of the expiring payments report.
	/// </summary>
	public class SelServiceDateForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Starts disabled; both date editors' change handlers enable it only while both date texts
		/// are non-empty.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton butCon;
		private DevExpress.XtraEditors.SimpleButton butExit;
		/// <summary>
		/// Index 0 is "Companies", which groups services by site, and index 1 is "Originators"; the
		/// handlers test SelectedIndex, not the item values 2 and 1.
		/// </summary>
		private DevExpress.XtraEditors.RadioGroup radioGrp;
		private System.Windows.Forms.ImageList imageList;
		/// <summary>
		/// Each node holds the group key in ROri, a service id in RSer and the display text in
		/// Service; state image 0 means unchecked and 1 means checked.
		/// </summary>
		private DevExpress.XtraTreeList.TreeList treeOri;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colROri;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colRSer;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colOriginator;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colService;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraEditors.DateEdit datFromDate;
		private DevExpress.XtraEditors.DateEdit datToDate;
		private System.ComponentModel.IContainer components;
		
		public SelServiceDateForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released here, and only when called from Dispose rather
			// than a finalizer.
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelServiceDateForm));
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
			this.datFromDate = new DevExpress.XtraEditors.DateEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.datToDate = new DevExpress.XtraEditors.DateEdit();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize) (this.radioGrp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.treeOri)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.datFromDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.datToDate.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// butCon
			// 
			this.butCon.Enabled = false;
			this.butCon.Location = new System.Drawing.Point(61, 240);
			this.butCon.Name = "butCon";
			this.butCon.Size = new System.Drawing.Size(71, 22);
			this.butCon.TabIndex = 6;
			this.butCon.Text = "&Print";
			this.butCon.Click += new System.EventHandler(this.butCon_Click);
			// 
			// butExit
			// 
			this.butExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butExit.Location = new System.Drawing.Point(141, 240);
			this.butExit.Name = "butExit";
			this.butExit.Size = new System.Drawing.Size(68, 22);
			this.butExit.TabIndex = 8;
			this.butExit.Text = "&Close";
			// 
			// radioGrp
			// 
			this.radioGrp.Location = new System.Drawing.Point(12, 66);
			this.radioGrp.Name = "radioGrp";
			this.radioGrp.Properties.Items.AddRange(new object[] {
                                                                          new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Companies"),
                                                                          new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Originators")});
			this.radioGrp.Size = new System.Drawing.Size(246, 32);
			this.radioGrp.TabIndex = 9;
			this.radioGrp.SelectedIndexChanged += new System.EventHandler(this.radioGrp_SelectedIndexChanged);
			// 
			// treeOri
			// 
			this.treeOri.BehaviorOptions = ((DevExpress.XtraTreeList.BehaviorOptionsFlags) (((((((DevExpress.XtraTreeList.BehaviorOptionsFlags.EnableAppearanceEvenRow | DevExpress.XtraTreeList.BehaviorOptionsFlags.EnableAppearanceOddRow) 
				| DevExpress.XtraTreeList.BehaviorOptionsFlags.ProcessEditorTabKey) 
				| DevExpress.XtraTreeList.BehaviorOptionsFlags.KeepSelectionOnCollapse) 
				| DevExpress.XtraTreeList.BehaviorOptionsFlags.RepositionExpanded) 
				| DevExpress.XtraTreeList.BehaviorOptionsFlags.AutoPopulateColumns))));
			this.treeOri.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
                                                                                                   this.colROri,
                                                                                                   this.colRSer,
                                                                                                   this.colOriginator,
                                                                                                   this.colService});
			this.treeOri.Location = new System.Drawing.Point(12, 102);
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
			this.treeOri.ViewOptions = ((DevExpress.XtraTreeList.ViewOptionsFlags) (((DevExpress.XtraTreeList.ViewOptionsFlags.MultiLineCells | DevExpress.XtraTreeList.ViewOptionsFlags.ShowHorzLines) 
				| DevExpress.XtraTreeList.ViewOptionsFlags.ShowVertLines)));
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
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// datFromDate
			// 
			this.datFromDate.EditValue = null;
			this.datFromDate.Location = new System.Drawing.Point(134, 14);
			this.datFromDate.Name = "datFromDate";
			this.datFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DateTime)});
			this.datFromDate.Size = new System.Drawing.Size(124, 19);
			this.datFromDate.TabIndex = 12;
			this.datFromDate.EditValueChanged += new System.EventHandler(this.datFromDate_EditValueChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(114, 16);
			this.label1.TabIndex = 11;
			this.label1.Text = "From Date(Inclusive)";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// datToDate
			// 
			this.datToDate.EditValue = null;
			this.datToDate.Location = new System.Drawing.Point(134, 40);
			this.datToDate.Name = "datToDate";
			this.datToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                              new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DateTime)});
			this.datToDate.Size = new System.Drawing.Size(124, 19);
			this.datToDate.TabIndex = 14;
			this.datToDate.EditValueChanged += new System.EventHandler(this.datToDate_EditValueChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 42);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(112, 16);
			this.label2.TabIndex = 13;
			this.label2.Text = "To Date(Inclusive)";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// SelServiceDateForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(270, 276);
			this.ControlBox = false;
			this.Controls.Add(this.datToDate);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.datFromDate);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.treeOri);
			this.Controls.Add(this.radioGrp);
			this.Controls.Add(this.butExit);
			this.Controls.Add(this.butCon);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelServiceDateForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Print Expiring Payments";
			this.Load += new System.EventHandler(this.SelServiceDateForm_Load);
			((System.ComponentModel.ISupportInitialize) (this.radioGrp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.treeOri)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.datFromDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.datToDate.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Only second-level nodes are scanned, so a checked parent contributes nothing by itself;
		/// its children carry the ids.
		/// </summary>
		private void butCon_Click(object sender, System.EventArgs e)
		{
			//find originators that have been selected
			TreeListNodes ftNode = treeOri.Nodes;
			IEnumerator enu = ftNode.GetEnumerator();
			String serIdStr = "IN (";
			// k counts checked children and decides whether a comma is needed; for checked RSer
			// values 4 and 9 the text becomes "IN (4,9) ".
			int k = 0;
			
			while (enu.MoveNext())
			{
				// get the container node
				TreeListNode node = (TreeListNode)enu.Current;
				// get the container node's children
				TreeListNodes ftNodes = node.Nodes;
				IEnumerator e2 = ftNodes.GetEnumerator();
				// loop through all children
				while ( e2.MoveNext() ) 
				{
					TreeListNode ftNode2 = (TreeListNode) e2.Current;
					int di = ftNode2.StateImageIndex;
					if (di == 1) 
					{
						if (k==0)
						{
							serIdStr += ftNode2["RSer"].ToString();
						}
						else
						{
							serIdStr = serIdStr + "," + ftNode2["RSer"].ToString();
						}
						k++;
					}
				}
			}
			
			// An empty IN list would be invalid SQL, so the report is not built when nothing is
			// checked.
			if (k == 0)
			{
				MessageBox.Show("You have to select at least one folder to print the report.", "CydeTia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			serIdStr += ") ";
			// BETWEEN includes both end dates, matching the "(Inclusive)" labels; the rate shown
			// comes from the service when the contract is rate driven, otherwise from the
			// contract.
			String s = "SELECT S.ShortName, S.SiteName, SER.ShortDesc, SER.LongDesc, SER.ServiceType, SER.BaseRate as BaseRate2, C.CustomerName, C.CustomerNumber, C.BankID, C.TransitID, C.CusAccNumber, CStr(C.TerminationDate) As EndDate, IIf(C.RateDriven, 'Yes', 'No') As RateDrivenStr, IIf(C.RateDriven, SER.BaseRate, C.BaseRate) AS BaseRate, PF.FrequencyID "
				+ "FROM (((Contract C INNER JOIN Service SER ON C.RService = SER.UniqueID) INNER JOIN Site S ON SER.RSite = S.UniqueID) INNER JOIN PaymentFreq PF ON C.RPaymentFreq = PF.UniqueID) "
				+ "WHERE SER.UniqueID " + serIdStr + "AND (C.TerminationDate BETWEEN CDATE(?) AND CDATE(?)) ORDER BY ShortDesc, CustomerNumber ";

			BankPayment.Reports.PayExpiringRpt ooipre = new BankPayment.Reports.PayExpiringRpt();
			ooipre.oleDbCon.ConnectionString = Classes.Constant.conString;
			OleDbCommand oleDbCom = new OleDbCommand(s, ooipre.oleDbCon);
			// OLE DB binds parameters by position, not by name, so the from date must be added
			// before the to date to match the two question marks in order.
			oleDbCom.Parameters.AddWithValue("@FromDate", datFromDate.Text);
			oleDbCom.Parameters.AddWithValue("@ToDate", datToDate.Text);
			ooipre.payBriViewDataAda.SelectCommand = oleDbCom;
			ooipre.payBriViewDataAda.Fill(ooipre.payBriViewDataSet, "Contract");
			ooipre.txtFromDate.Text = datFromDate.Text;
			ooipre.txtToDate.Text = datToDate.Text;
			// Keeps the text before the first space of today's default string, which is the date
			// part when the culture formats date then time.
			ooipre.txtPriDate.Text = System.DateTime.Today.ToString(). Substring(0, System.DateTime.Today.ToString().IndexOf(" "));
			ooipre.txtOrgName.Text = Classes.Util.GetOrgName();		
			if (!Util.isValidUser)
			{
				ooipre.lblNag.Text = Classes.Util.nag;
				ooipre.lblNag.NavigateUrl = "http://www.vendor.example";
			}
			else
			{
				ooipre.lblNag.Text = "";
			}
			// The connection is closed after the preview call returns.
			ooipre.ShowPreview();

			ooipre.oleDbCon.Close();
		}

		private void datFromDate_EditValueChanged(object sender, System.EventArgs e)
		{
			// Both date handlers share this rule, so the order in which the dates are filled does
			// not matter.
			if ("".Equals(datFromDate.Text) || "".Equals(datToDate.Text))
			{
				butCon.Enabled = false;
			}
			else
			{
				butCon.Enabled = true;
			}
		}

		private void butExit_Click(object sender, System.EventArgs e)
		{
			this.Close();			
		}

		private void treeOri_StateImageClick(object sender, DevExpress.XtraTreeList.NodeClickEventArgs e)
		{
			// Acts on the focused node rather than the clicked node in the event arguments.
			TreeListNode node = treeOri.FocusedNode;
			if (node == null) 
			{
				return; 
			}
			if (node.StateImageIndex == 0)
			{
				node.StateImageIndex = 1;
			}
			else
			{
				node.StateImageIndex = 0;
			}

			String rOri = node["ROri"].ToString();
			int lev = node.Level;
			int ind = node.StateImageIndex;

			// Checking or unchecking a parent applies the same state to all of its direct
			// children.
			if (lev == 0)
			{
				// get all descendant
				TreeListNodes ftNodeRoot = node.Nodes;
				IEnumerator e2s = ftNodeRoot.GetEnumerator();
				// loop through all children
				while ( e2s.MoveNext() ) 
				{
					TreeListNode ftNode2 = (TreeListNode) e2s.Current;
					ftNode2.StateImageIndex = ind;
				}
				return;
			}

			// if a child node is selected
			if (lev == 1 && ind == 0)
			{
				TreeListNode ftNode = node.ParentNode;
				ftNode.StateImageIndex = 0;
				return;
			}

			// Checking a child marks the parent only if no sibling is still unchecked.
			if (lev == 1 && ind == 1)
			{
				TreeListNode ftNode = node.ParentNode;
				// get all descendant
				TreeListNodes ftNodeRoot = ftNode.Nodes;
				IEnumerator e2s = ftNodeRoot.GetEnumerator();
				// loop through all children of the root
				int isSetRootSelected = 1;
				while ( e2s.MoveNext() ) 
				{
					TreeListNode ftNode2 = (TreeListNode) e2s.Current;
					if (ftNode2.StateImageIndex == 0)
					{
						isSetRootSelected = 0; // there are child node(s) unselected
						break;
					}
				}
				ftNode.StateImageIndex = isSetRootSelected;
			}					
		}

		/// <summary>
		/// The tree is rebuilt from scratch on each switch, so any earlier checks are lost.
		/// </summary>
		private void radioGrp_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			treeOri.ClearNodes();
			OleDbConnection oleDbCon = ConFactory.getConnection();
			String strOri;
			if (radioGrp.SelectedIndex == 1)
			{
				colService.Caption = "Originators/Folders";
				strOri = "SELECT Originator.UniqueID as ROriginator, Originator.OriginatorID, Service.UniqueID AS RService, Service.ShortDesc FROM Originator LEFT JOIN Service ON Originator.UniqueID = Service.PrimaryAccount ORDER BY Originator.OriginatorID, Service.ShortDesc ";
			}
			else
			{
				colService.Caption = "Companies/Folders";
				strOri = "SELECT Site.UniqueID AS RSite, Site.ShortName, Service.UniqueID AS RService, Service.ShortDesc FROM Site LEFT JOIN Service ON Site.UniqueID = Service.RSite ORDER BY Site.ShortName, Service.ShortDesc ";
			}
			// These hold the key of the last parent added, so rows sorted by that key start a new
			// parent only when the key changes.
			long roriTemp = -1;
			long roriTemp2 = -1;

			try
			{
				oleDbCon.Open();
				OleDbCommand oleDbCom = new OleDbCommand(strOri, oleDbCon);
				OleDbDataReader oleDbReader = oleDbCom.ExecuteReader();

				// i counts nodes appended so far, and j keeps the value i had when the current
				// parent was appended; j is passed as the parent for the service rows that follow.
				int i = 0;
				int j = 0;
				while (oleDbReader.Read())
				{
					if (radioGrp.SelectedIndex == 1)
					{
						if (roriTemp2 == -1 || roriTemp2!=int.Parse(oleDbReader["ROriginator"].ToString()))
						{
							treeOri.AppendNode(new object[] {oleDbReader["ROriginator"].ToString(), oleDbReader["RService"].ToString(), null, oleDbReader["OriginatorID"].ToString()}, -1, 0, 0, 0);
							j = i;
							i++;
						}
						roriTemp2 = int.Parse(oleDbReader["ROriginator"].ToString());
						// The LEFT JOIN returns a row with a null ShortDesc for a group with no
						// services; DBNull converts to an empty string, so such a group gets a
						// parent with no children.
						if (!"".Equals(oleDbReader["ShortDesc"].ToString()))
						{
							String strTreeNode2 = oleDbReader["ShortDesc"].ToString();
							treeOri.AppendNode(new object[] {oleDbReader["ROriginator"].ToString(), oleDbReader["RService"].ToString(), null, strTreeNode2}, j, 0, 0, 0);
							i++;
						}
					}
					else
					{
						if (roriTemp == -1 || roriTemp!=int.Parse(oleDbReader["RSite"].ToString()))
						{
							treeOri.AppendNode(new object[] {oleDbReader["RSite"].ToString(), oleDbReader["RService"].ToString(), null, oleDbReader["ShortName"].ToString()}, -1, 0, 0, 0);
							j = i;
							i++;
						}
						roriTemp = int.Parse(oleDbReader["RSite"].ToString());
						if (!"".Equals(oleDbReader["ShortDesc"].ToString()))
						{
							String strTreeNode = oleDbReader["ShortDesc"].ToString();
							treeOri.AppendNode(new object[] {oleDbReader["RSite"].ToString(), oleDbReader["RService"].ToString(), null, strTreeNode}, j, 0, 0, 0);
							i++;
						}
					}
				}
				oleDbReader.Close();
			}
			catch (Exception ee)
			{
				// A query failure is shown but not rethrown, so the tree is left with whatever
				// nodes were added before the error.
				MessageBox.Show(ee.ToString(), "CydeTia");
			}
			finally
			{
				if (oleDbCon.State.ToString().Equals("Open"))
				{
					oleDbCon.Close();
				}
			}		

			// expand all the nodes
			TreeListNodes ftNode = treeOri.Nodes;
			IEnumerator enu = ftNode.GetEnumerator();
			
			while (enu.MoveNext())
			{
				// get the container node
				TreeListNode node = (TreeListNode)enu.Current;
				node.Expanded = true;;
			}

			// Sizes the tree at 22 pixels per visible row, clamped to 150 through 250; for
			// example, 4 rows give 88, which is raised to 150, making the form 310 high with the
			// buttons at 250, while 15 rows give 330, which is cut to 250.
			int temp = treeOri.VisibleNodesCount * 22;
			if (temp>250)  temp = 250;
			if (temp<150)  temp = 150;
			treeOri.Height = temp;
			this.Height = treeOri.Height + 160;
			butCon.Top = this.Height - 60;
			butExit.Top = butCon.Top;
		}

		private void SelServiceDateForm_Load(object sender, System.EventArgs e)
		{
			// Setting the index raises SelectedIndexChanged, which fills the tree by company
			// before the form is first shown.
			radioGrp.SelectedIndex = 0;
		}

		private void datToDate_EditValueChanged(object sender, System.EventArgs e)
		{
			if ("".Equals(datFromDate.Text) || "".Equals(datToDate.Text))
			{
				butCon.Enabled = false;
			}
			else
			{
				butCon.Enabled = true;
			}
		}
	}
}
