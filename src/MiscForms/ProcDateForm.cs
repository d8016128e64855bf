/*
 * Lets the user pick an end date and a set of folders, then hands both back to the owning
 * HomeForm. Picking a radio item reloads the tree from the database, grouped under originators or
 * under sites. Clicking a check image keeps each head node and its folders in agreement. Continue
 * checks the date range and builds an SQL IN list from the checked folders. It stores that list
 * and the date on homeForm before closing, while Cancel blanks the date instead.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using BankPayment.Classes;

namespace BankPayment.MiscForms
{
	public class ProcDateForm : System.Windows.Forms.Form
	{

		public long rOriginator;
		public bool isSave = false;
		public string lastDate;
		/// <summary>
		/// Receives the results: lastDate2 and inString on Continue, and an empty lastDate2 on
		/// Cancel.
		/// </summary>
		private HomeForm homeForm;

		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.SimpleButton butCon;
		private DevExpress.XtraEditors.SimpleButton butExit;
		private DevExpress.XtraEditors.DateEdit datLastDate;

		private DevExpress.XtraEditors.RadioGroup radioGrp;
		private System.Windows.Forms.ImageList imageList;
		private DevExpress.XtraTreeList.TreeList treeOri;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colROri;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colRSer;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colOriginator;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colService;
		private System.ComponentModel.IContainer components;

		public ProcDateForm(HomeForm homeForm)
		{
			this.homeForm = homeForm;
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ProcDateForm));
			this.label1 = new System.Windows.Forms.Label();
			this.butCon = new DevExpress.XtraEditors.SimpleButton();
			this.butExit = new DevExpress.XtraEditors.SimpleButton();
			this.datLastDate = new DevExpress.XtraEditors.DateEdit();
			this.radioGrp = new DevExpress.XtraEditors.RadioGroup();
			this.treeOri = new DevExpress.XtraTreeList.TreeList();
			this.colROri = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colRSer = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colOriginator = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colService = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.datLastDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGrp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.treeOri)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(18, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(112, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "End Date(Inclusive)";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// butCon
			// 
			this.butCon.Enabled = false;
			this.butCon.Location = new System.Drawing.Point(65, 214);
			this.butCon.Name = "butCon";
			this.butCon.Size = new System.Drawing.Size(68, 22);
			this.butCon.TabIndex = 6;
			this.butCon.Text = "Con&tinue";
			this.butCon.Click += new System.EventHandler(this.butCon_Click);
			// 
			// butExit
			// 
			this.butExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butExit.Location = new System.Drawing.Point(145, 214);
			this.butExit.Name = "butExit";
			this.butExit.Size = new System.Drawing.Size(68, 22);
			this.butExit.TabIndex = 8;
			this.butExit.Text = "&Cancel";
			this.butExit.Click += new System.EventHandler(this.butExit_Click);
			// 
			// datLastDate
			// 
			this.datLastDate.EditValue = null;
			this.datLastDate.Location = new System.Drawing.Point(134, 14);
			this.datLastDate.Name = "datLastDate";
			this.datLastDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.datLastDate.Size = new System.Drawing.Size(128, 19);
			this.datLastDate.TabIndex = 2;
			this.datLastDate.EditValueChanged += new System.EventHandler(this.datLastDate_EditValueChanged);
			// 
			// radioGrp
			// 
			this.radioGrp.Location = new System.Drawing.Point(16, 40);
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
			this.treeOri.BehaviorOptions = ((DevExpress.XtraTreeList.BehaviorOptionsFlags)(((((((((DevExpress.XtraTreeList.BehaviorOptionsFlags.Drag | DevExpress.XtraTreeList.BehaviorOptionsFlags.Drop) 
				| DevExpress.XtraTreeList.BehaviorOptionsFlags.DragMultipleSibling) 
				| DevExpress.XtraTreeList.BehaviorOptionsFlags.DragNodes) 
				| DevExpress.XtraTreeList.BehaviorOptionsFlags.DragNodesCopyOnly) 
				| DevExpress.XtraTreeList.BehaviorOptionsFlags.DragNodesExternal) 
				| DevExpress.XtraTreeList.BehaviorOptionsFlags.ShowRootTreeLines) 
				| DevExpress.XtraTreeList.BehaviorOptionsFlags.EnterMode) 
				| DevExpress.XtraTreeList.BehaviorOptionsFlags.ImmediateEditor)));
			this.treeOri.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
																								   this.colROri,
																								   this.colRSer,
																								   this.colOriginator,
																								   this.colService});
			this.treeOri.Location = new System.Drawing.Point(16, 76);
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
			this.treeOri.ViewOptions = ((DevExpress.XtraTreeList.ViewOptionsFlags)(((((((DevExpress.XtraTreeList.ViewOptionsFlags.ShowColumns | DevExpress.XtraTreeList.ViewOptionsFlags.ShowIndicator) 
				| DevExpress.XtraTreeList.ViewOptionsFlags.ShowCheckBoxes) 
				| DevExpress.XtraTreeList.ViewOptionsFlags.ShowRoot) 
				| DevExpress.XtraTreeList.ViewOptionsFlags.ShowButtons) 
				| DevExpress.XtraTreeList.ViewOptionsFlags.ShowHorzLines) 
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
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// ProcDateForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(278, 250);
			this.ControlBox = false;
			this.Controls.Add(this.treeOri);
			this.Controls.Add(this.radioGrp);
			this.Controls.Add(this.datLastDate);
			this.Controls.Add(this.butExit);
			this.Controls.Add(this.butCon);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProcDateForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Processing Period";
			this.Load += new System.EventHandler(this.ProcDateForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.datLastDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGrp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.treeOri)).EndInit();
			this.ResumeLayout(false);

		}

		private void datLastDate_EditValueChanged(object sender, EventArgs e)
		{
			// Continue stays disabled while the date box is empty, so butCon_Click only runs with
			// some date text present.
			if("".Equals(datLastDate.Text))
			{
				butCon.Enabled = false;
			}
			else
			{
				butCon.Enabled = true;
			}
		}

		private void butCon_Click(object sender, EventArgs e)
		{

			// CompareTo returns -1 for a date before today, so today itself is accepted; Continue
			// is disabled again until the date is edited.
			if( DateTime.Parse(datLastDate.Text).CompareTo(DateTime.Today) == -1)
			{
				MessageBox.Show("[End Date] should not be earlier than today.",
								"MoneyPenny", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				butCon.Enabled = false;
				return;
			}


			TimeSpan dif = DateTime.Parse(datLastDate.Text).Subtract(DateTime.Today);
			// A date exactly 100 days ahead gives Days 100 and passes; 101 days ahead is rejected.
			if(dif.Days > 100)
			{
				MessageBox.Show("[End Date] should not be 100 days or more later than today.",
					"MoneyPenny", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				butCon.Enabled = false;
				return;
			}

			// Walks only heads and their direct children. Only checked children (state 1) add
			// their RSer value; a head's own state is ignored.
			IEnumerator enumOri = treeOri.Nodes.GetEnumerator();
			string inString = "IN (";
			int i=0;
			while (enumOri.MoveNext())
			{
				DevExpress.XtraTreeList.Nodes.TreeListNode tNode = (DevExpress.XtraTreeList.Nodes.TreeListNode)enumOri.Current;

				IEnumerator enumSer = tNode.Nodes.GetEnumerator();
				while (enumSer.MoveNext())
				{
					DevExpress.XtraTreeList.Nodes.TreeListNode tNode2 = (DevExpress.XtraTreeList.Nodes.TreeListNode)enumSer.Current;
					if (tNode2.StateImageIndex == 1)
					{
						// The first value gets no leading comma, e.g. checked folders with RSer 5
						// and 9 give "IN (5,9) ".
						if(i == 0)
						{
							inString += tNode2["RSer"].ToString();
						}
						else
						{
							inString += "," + tNode2["RSer"].ToString();
						}
						i++;
					}
				}
			}
			if(i == 0)
			{
				MessageBox.Show("You have to select at least one folder to process payments.",
					"MoneyPenny", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			inString += ") ";

			// The date text is passed on as typed, not as the parsed DateTime.
			this.homeForm.lastDate2 = datLastDate.Text;
			this.homeForm.inString = inString;
			this.Close();
		}

		private void butExit_Click(object sender, EventArgs e)
		{
			this.homeForm.lastDate2 = "";
			this.Close();
		}
		private void ProcDateForm_Load(object sender, EventArgs e)
		{
			// Selects the first radio item (Companies) so the tree is filled through
			// radioGrp_SelectedIndexChanged.
			radioGrp.SelectedIndex = 0;
		}

		private void treeOri_StateImageClick(object sender, DevExpress.XtraTreeList.NodeClickEventArgs e)
		{
			// Acts on the focused node rather than on the node carried in the event arguments.
			DevExpress.XtraTreeList.Nodes.TreeListNode SelectedNode = treeOri.FocusedNode;
			if(SelectedNode == null)
				return;
			// State image 0 means unchecked and 1 means checked; the click flips between them.
			if (SelectedNode.StateImageIndex == 0)
			{
				SelectedNode.StateImageIndex = 1;
			}
			else
			{
				SelectedNode.StateImageIndex = 0;
			}

			string rOri = SelectedNode["ROri"].ToString();
			int childLevel = SelectedNode.Level;
			int selectedState = SelectedNode.StateImageIndex;

			
			// Checking or unchecking a head applies the same state to every child.
			if (childLevel == 0) //HeadNodeClick						
			{
				IEnumerator childEnum = SelectedNode.Nodes.GetEnumerator();
				while(childEnum.MoveNext())
				{
					DevExpress.XtraTreeList.Nodes.TreeListNode childNode = (DevExpress.XtraTreeList.Nodes.TreeListNode)childEnum.Current;					
					childNode.StateImageIndex = selectedState;
				}
				return;
			}
			else if (childLevel ==1 && selectedState == 0)
			{
				// Unchecking any folder unchecks its head.
				DevExpress.XtraTreeList.Nodes.TreeListNode pNode = SelectedNode.ParentNode;

				pNode.StateImageIndex = 0;
			}
			else if (childLevel ==1 && selectedState == 1)
			{
				// Checking a folder checks the head only when no sibling is still unchecked.
				DevExpress.XtraTreeList.Nodes.TreeListNode pNode = SelectedNode.ParentNode;
				IEnumerator childEnum = pNode.Nodes.GetEnumerator();
				int isChecked = 1;
				while(childEnum.MoveNext())
				{
					DevExpress.XtraTreeList.Nodes.TreeListNode childNode = (DevExpress.XtraTreeList.Nodes.TreeListNode)childEnum.Current;
					if (childNode.StateImageIndex == 0)
					{
						isChecked = 0;
						break;
					}
				}
				pNode.StateImageIndex = isChecked;
			}
		}

		private void radioGrp_SelectedIndexChanged(object sender, EventArgs e)
		{
			treeOri.ClearNodes();
			OleDbConnection dbConnection = ConFactory.getConnection();
			try
			{
				dbConnection.Open();

				string selStr;
				// Index 1 is the Originators item; index 0 (Companies) groups folders under sites.
				if(radioGrp.SelectedIndex == 1)
				{
					this.colService.Caption = "Originators/Folders";
					// The LEFT JOIN keeps heads that have no service; their row has an empty
					// ShortDesc, so only the head node is added.
					selStr = "SELECT Originator.UniqueID AS ROriginator, Originator.OriginatorID, Service.UniqueID AS RService, "
						+ "Service.ShortDesc "
						+ "FROM Originator LEFT JOIN Service ON Originator.UniqueID = Service.PrimaryAccount "
						+ "ORDER BY Originator.OriginatorID, Service.ShortDesc ";

				}
				else
				{
					this.colService.Caption = "Sites/Folders";
					selStr = "SELECT Site.UniqueID AS RSite, Site.ShortName, Service.UniqueID AS RService, "
						+ "Service.ShortDesc "
						+ "FROM Site LEFT JOIN Service ON Site.UniqueID = Service.RSite "
						+ "ORDER BY Site.ShortName, Service.ShortDesc ";
				}
				// A head is appended whenever the key differs from the previous row's key. This
				// relies on the ORDER BY keeping each head's rows together.
				long currentOriginator = -1;
				long currentSite = -1;
				OleDbCommand sqlCmd = new OleDbCommand(selStr,dbConnection);
				OleDbDataReader rdr = sqlCmd.ExecuteReader();
				// cLine counts appended nodes from 0 after ClearNodes, and hLine keeps the count
				// at which the current head was added. Children are appended with hLine as parent,
				// e.g. head 0 with children 1 and 2, then head 3, as in the designer data.
				int cLine = 0;
				int hLine = 0;
				while(rdr.Read())
				{
					if (radioGrp.SelectedIndex == 1)
					{
						if (currentOriginator == -1
							|| currentOriginator!=int.Parse(rdr["ROriginator"].ToString()))
						{
							treeOri.AppendNode(
								new object[] { rdr["ROriginator"].ToString(),
												 rdr["RService"].ToString(),
												 null,
												 rdr["OriginatorID"].ToString()},
								-1,0,0,0
							);
							hLine = cLine;
							cLine++;
						}
						currentOriginator = int.Parse(rdr["ROriginator"].ToString());

						string shortD = rdr["ShortDesc"].ToString();
						// A DBNull ShortDesc converts to an empty string, so heads without a
						// service get no child.
						if (!"".Equals(rdr["ShortDesc"].ToString()))
						{
							shortD = rdr["ShortDesc"].ToString();
							// The child row carries RService in the RSer column, which
							// butCon_Click reads.
							treeOri.AppendNode(new object[] {rdr["ROriginator"].ToString(),
							                             	rdr["RService"].ToString(),
							                             	null,
							                             	shortD},
							                   	hLine,0,0,0
							);
							cLine++;
						}
					}
					else
					{
						if (currentSite == -1
							|| currentSite!=int.Parse(rdr["RSite"].ToString()))
						{
							treeOri.AppendNode(
								new object[] { rdr["RSite"].ToString(),
												 rdr["RService"].ToString(),
												 null,
												 rdr["ShortName"].ToString()},
								-1,0,0,0
							);
							hLine = cLine;
							cLine++;
						}
						currentSite = int.Parse(rdr["RSite"].ToString());

						string shortD = rdr["ShortDesc"].ToString();
						if (!"".Equals(rdr["ShortDesc"].ToString()))
						{
							shortD = rdr["ShortDesc"].ToString();
							treeOri.AppendNode(new object[] {rdr["RSite"].ToString(),
																 rdr["RService"].ToString(),
							                             	null,
							                             	shortD},
								hLine,0,0,0
							);
							cLine++;
						}
					}
				}
				rdr.Close();
			}
			catch(Exception ex1)
			{
				// Any failure, including int.Parse on a key, shows the full exception text. Nodes
				// appended before the failure stay in the tree.
				MessageBox.Show(ex1.ToString(),"MoneyPenny");
			}
			finally
			{
				// Closes only if Open succeeded.
				if (dbConnection.State.ToString().Equals("Open"))
				{
					dbConnection.Close();
				}
			}

			// Heads are expanded first so VisibleNodesCount includes their folders.
			IEnumerator lEnum0 = treeOri.Nodes.GetEnumerator();
			while (lEnum0.MoveNext())
			{
				DevExpress.XtraTreeList.Nodes.TreeListNode lNode0 = (DevExpress.XtraTreeList.Nodes.TreeListNode)lEnum0.Current;
				lNode0.Expanded = true;
			}

			// Gives 22 pixels per visible node, clamped to 150–250. For example, 4 nodes give 88,
			// raised to 150, and 13 nodes give 286, cut to 250. The form and buttons are then
			// repositioned below the tree.
			int lHeight = treeOri.VisibleNodesCount * 22;
			if (lHeight > 250)
			{
				lHeight = 250;
			}
			if(lHeight < 150)
			{
				lHeight = 150;
			}
			treeOri.Height = lHeight;
			this.Height = treeOri.Height + 150;

			butCon.Top = this.Height - 60;
			butExit.Top = butCon.Top;
		}
	}
}
