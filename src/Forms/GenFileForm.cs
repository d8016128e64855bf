/*
 * Builds a fixed-width bank payment file for one control group. The file can be saved, copied to
 * the clipboard, or shown as a transmission report. Loading the form fills the group lookup with
 * pending groups, and the radio group switches it to the newest 30, 50 or 100 groups. Choosing a
 * group reads its originator settings into the text boxes and into private fields that process()
 * later uses. Generate asks for a file name, then process() assembles header, credit, debit and
 * trailer records into four string fields, which are written in that order and reused by the
 * clipboard button.
 */
namespace BankPayment.Forms
{
	using System;
	using System.IO;
	using System.Globalization;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Data;
	using System.Data.OleDb;
	using BankPayment.Classes;
	using DevExpress.XtraEditors;

	public class GenFileForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Value of the selected GroupID. A caller can set it before the form loads so that
		/// GetCtrlGrps preselects that group; null or empty keeps Generate disabled.
		/// </summary>
		public string selRGrp = null;
		/// <summary>
		/// Sums of payment amounts in whole hundredths, built by process() and written into the
		/// trailer record.
		/// </summary>
		decimal totalDebit, totalCredit;
		/// <summary>
		/// Counts of credit and debit payments; process() uses them to start a new record header
		/// every six payments and to pad the last record.
		/// </summary>
		int numOfDebit, numOfCredit;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.SimpleButton butCancel;
		private System.Data.OleDb.OleDbConnection oleDbCon;
		private DevExpress.XtraEditors.SimpleButton butCopy;
		private DevExpress.XtraEditors.CheckEdit chkBoxLF;
		private DevExpress.XtraEditors.CheckEdit chkBoxCR;
		private DevExpress.XtraEditors.PictureEdit pictureEdit1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private DevExpress.XtraEditors.DateEdit dateCreDate;
		private DevExpress.XtraEditors.TextEdit txtFileNo;
		private DevExpress.XtraEditors.TextEdit txtDataCen;
		private DevExpress.XtraEditors.TextEdit txtOrgID;
		private DevExpress.XtraEditors.SimpleButton butGenerate;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.GroupBox groupBox1;
		private DevExpress.XtraEditors.LookUpEdit lupCtrlGrp;		
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Default save name, set to the selected group ID; Generate replaces '/' with '-' in it.
		/// </summary>
		private string fileName;
		private DataSet ds;
		/// <summary>
		/// Header, credit, debit and trailer text built by process(). The credit and debit strings
		/// each hold every record of their kind, and each record has up to six payment segments.
		/// </summary>
		private string aRecord, zRecord, cRecord, dRecord;
		private DevExpress.XtraEditors.SimpleButton butPrint;
		private DevExpress.XtraEditors.ProgressBarControl barProg;
		/// <summary>
		/// Return bank, transit and account of the originator, loaded when a group is chosen and
		/// copied into the header and into every payment segment.
		/// </summary>
		private string retBankID, retTransitID, retAccNumber;
		/// <summary>
		/// Originator currency code placed in the header, and the output format string that
		/// switches on extra header fields and a two-character segment field.
		/// </summary>
		private string currencyCode, outputFormat;
		private DevExpress.XtraEditors.RadioGroup radGrp;
		/// <summary>
		/// View over the ControlGroup table that feeds the group lookup; it is rebuilt on every
		/// GetCtrlGrps call.
		/// </summary>
		private DataView dvCtrlGrp;
		private DataViewManager dvm; 

		private System.ComponentModel.Container components = null;

		public GenFileForm()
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(GenFileForm));
			this.butCancel = new DevExpress.XtraEditors.SimpleButton();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.label1 = new System.Windows.Forms.Label();
			this.oleDbCon = new System.Data.OleDb.OleDbConnection();
			this.butCopy = new DevExpress.XtraEditors.SimpleButton();
			this.label11 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.txtFileNo = new DevExpress.XtraEditors.TextEdit();
			this.txtDataCen = new DevExpress.XtraEditors.TextEdit();
			this.txtOrgID = new DevExpress.XtraEditors.TextEdit();
			this.butGenerate = new DevExpress.XtraEditors.SimpleButton();
			this.dateCreDate = new DevExpress.XtraEditors.DateEdit();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.radGrp = new DevExpress.XtraEditors.RadioGroup();
			this.lupCtrlGrp = new DevExpress.XtraEditors.LookUpEdit();
			this.chkBoxLF = new DevExpress.XtraEditors.CheckEdit();
			this.chkBoxCR = new DevExpress.XtraEditors.CheckEdit();
			this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
			this.butPrint = new DevExpress.XtraEditors.SimpleButton();
			this.barProg = new DevExpress.XtraEditors.ProgressBarControl();
			((System.ComponentModel.ISupportInitialize)(this.txtFileNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDataCen.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOrgID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateCreDate.Properties)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radGrp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lupCtrlGrp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBoxLF.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBoxCR.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barProg.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// butCancel
			// 
			this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butCancel.Location = new System.Drawing.Point(277, 1);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(68, 22);
			this.butCancel.TabIndex = 13;
			this.butCancel.Text = "&Close";
			this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(14, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(76, 16);
			this.label1.TabIndex = 26;
			this.label1.Text = "Group ID";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// oleDbCon
			// 
			this.oleDbCon.ConnectionString = "Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database " +
				"Locking Mode=1;Jet OLEDB:Database Password=<database-password>;Data Source=\"C:\\CydeTia" +
				"\\BankPayment\\bin\\Debug\\database\\CydeTia.mdb\";Password=;Jet OLEDB:Engine Ty" +
				"pe=5;Jet OLEDB:Global Bulk Transactions=1;Provider=\"Microsoft.Jet.OLEDB.4.0\";Jet" +
				" OLEDB:System database=\"C:\\CydeTia\\BankPayment\\bin\\Debug\\database\\SYSTEM.mdw" +
				"\";Jet OLEDB:SFP=False;Extended Properties=;Mode=Share Deny None;Jet OLEDB:New Da" +
				"tabase Password=;Jet OLEDB:Create System Database=False;Jet OLEDB:Don\'t Copy Loc" +
				"ale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;User ID=Admin" +
				";Jet OLEDB:Encrypt Database=False";
			// 
			// butCopy
			// 
			this.butCopy.Enabled = false;
			this.butCopy.Location = new System.Drawing.Point(69, 1);
			this.butCopy.Name = "butCopy";
			this.butCopy.Size = new System.Drawing.Size(106, 22);
			this.butCopy.TabIndex = 11;
			this.butCopy.Text = "Copy to Clip&board";
			this.butCopy.Click += new System.EventHandler(this.butCopy_Click);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(14, 134);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(76, 14);
			this.label11.TabIndex = 94;
			this.label11.Text = "Originator ID";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(14, 158);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(76, 14);
			this.label3.TabIndex = 93;
			this.label3.Text = "Data Center #";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(262, 134);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(80, 14);
			this.label14.TabIndex = 92;
			this.label14.Text = "File Creation #";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(262, 158);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(80, 14);
			this.label10.TabIndex = 95;
			this.label10.Text = "Creation Date";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtFileNo
			// 
			this.txtFileNo.EditValue = "";
			this.txtFileNo.Location = new System.Drawing.Point(348, 130);
			this.txtFileNo.Name = "txtFileNo";
			this.txtFileNo.Properties.MaskData.Blank = " ";
			this.txtFileNo.Properties.MaskData.EditMask = "####";
			this.txtFileNo.Properties.MaskData.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
			this.txtFileNo.Properties.MaskData.SaveLiteral = false;
			this.txtFileNo.Properties.MaxLength = 4;
			this.txtFileNo.Size = new System.Drawing.Size(150, 20);
			this.txtFileNo.TabIndex = 2;
			this.txtFileNo.EditValueChanged += new System.EventHandler(this.txtFileNo_EditValueChanged);
			// 
			// txtDataCen
			// 
			this.txtDataCen.EditValue = "";
			this.txtDataCen.Location = new System.Drawing.Point(96, 154);
			this.txtDataCen.Name = "txtDataCen";
			this.txtDataCen.Properties.MaxLength = 5;
			this.txtDataCen.Size = new System.Drawing.Size(150, 20);
			this.txtDataCen.TabIndex = 3;
			this.txtDataCen.EditValueChanged += new System.EventHandler(this.txtDataCen_EditValueChanged);
			// 
			// txtOrgID
			// 
			this.txtOrgID.EditValue = "";
			this.txtOrgID.Location = new System.Drawing.Point(96, 130);
			this.txtOrgID.Name = "txtOrgID";
			this.txtOrgID.Properties.MaxLength = 10;
			this.txtOrgID.Size = new System.Drawing.Size(150, 20);
			this.txtOrgID.TabIndex = 1;
			this.txtOrgID.EditValueChanged += new System.EventHandler(this.txtOrgID_EditValueChanged);
			// 
			// butGenerate
			// 
			this.butGenerate.Enabled = false;
			this.butGenerate.Location = new System.Drawing.Point(1, 1);
			this.butGenerate.Name = "butGenerate";
			this.butGenerate.Size = new System.Drawing.Size(68, 22);
			this.butGenerate.TabIndex = 9;
			this.butGenerate.Text = "&Generate";
			this.butGenerate.Click += new System.EventHandler(this.butGenerate_Click);
			// 
			// dateCreDate
			// 
			this.dateCreDate.EditValue = null;
			this.dateCreDate.Location = new System.Drawing.Point(348, 154);
			this.dateCreDate.Name = "dateCreDate";
			this.dateCreDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateCreDate.Properties.MaxLength = 10;
			this.dateCreDate.Size = new System.Drawing.Size(150, 20);
			this.dateCreDate.TabIndex = 4;
			this.dateCreDate.EditValueChanged += new System.EventHandler(this.dateCreDate_EditValueChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.radGrp);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.lupCtrlGrp);
			this.groupBox1.Location = new System.Drawing.Point(14, 36);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(484, 84);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Control Group";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(14, 50);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(78, 16);
			this.label2.TabIndex = 100;
			this.label2.Text = "Select Options";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// radGrp
			// 
			this.radGrp.Location = new System.Drawing.Point(96, 42);
			this.radGrp.Name = "radGrp";
			this.radGrp.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
																											new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Pending"),
																											new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Last 30"),
																											new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Last 50"),
																											new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Last 100")});
			this.radGrp.Size = new System.Drawing.Size(288, 32);
			this.radGrp.TabIndex = 99;
			this.radGrp.SelectedIndexChanged += new System.EventHandler(this.radGrp_SelectedIndexChanged);
			// 
			// lupCtrlGrp
			// 
			this.lupCtrlGrp.EditValue = "";
			this.lupCtrlGrp.Location = new System.Drawing.Point(96, 16);
			this.lupCtrlGrp.Name = "lupCtrlGrp";
			this.lupCtrlGrp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lupCtrlGrp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
																												   new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GroupID", "Group ID", 35),
																												   new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FileStatus", "Status", 15),
																												   new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProcessingDate", "Approved", 15),
																												   new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ROriginator", "ROriginator", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
																												   new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LongGroupID", "LongGroupID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
			this.lupCtrlGrp.Properties.DisplayMember = "LongGroupID";
			this.lupCtrlGrp.Properties.NullText = "";
			this.lupCtrlGrp.Properties.ValueMember = "GroupID";
			this.lupCtrlGrp.Size = new System.Drawing.Size(288, 20);
			this.lupCtrlGrp.TabIndex = 1;
			this.lupCtrlGrp.EditValueChanged += new System.EventHandler(this.lupCtrlGrp_EditValueChanged);
			// 
			// chkBoxLF
			// 
			this.chkBoxLF.Location = new System.Drawing.Point(350, 180);
			this.chkBoxLF.Name = "chkBoxLF";
			this.chkBoxLF.Properties.Caption = "Line Feed";
			this.chkBoxLF.Size = new System.Drawing.Size(74, 19);
			this.chkBoxLF.TabIndex = 6;
			// 
			// chkBoxCR
			// 
			this.chkBoxCR.Location = new System.Drawing.Point(98, 180);
			this.chkBoxCR.Name = "chkBoxCR";
			this.chkBoxCR.Properties.Caption = "Carriage Return";
			this.chkBoxCR.Size = new System.Drawing.Size(106, 19);
			this.chkBoxCR.TabIndex = 5;
			// 
			// pictureEdit1
			// 
			this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
			this.pictureEdit1.Name = "pictureEdit1";
			this.pictureEdit1.Size = new System.Drawing.Size(346, 24);
			this.pictureEdit1.TabIndex = 6;
			// 
			// butPrint
			// 
			this.butPrint.Enabled = false;
			this.butPrint.Location = new System.Drawing.Point(175, 1);
			this.butPrint.Name = "butPrint";
			this.butPrint.Size = new System.Drawing.Size(102, 22);
			this.butPrint.TabIndex = 12;
			this.butPrint.Text = "&Transmission Rpt";
			this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
			// 
			// barProg
			// 
			this.barProg.Location = new System.Drawing.Point(156, 108);
			this.barProg.Name = "barProg";
			this.barProg.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.barProg.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
			this.barProg.Properties.Step = 1;
			this.barProg.Properties.Style = new DevExpress.Utils.ViewStyle("ControlStyle", null, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0))), "", DevExpress.Utils.StyleOptions.StyleEnabled, true, false, false, DevExpress.Utils.HorzAlignment.Center, DevExpress.Utils.VertAlignment.Center, null, System.Drawing.Color.Gainsboro, System.Drawing.SystemColors.WindowText);
			this.barProg.Size = new System.Drawing.Size(200, 17);
			this.barProg.TabIndex = 96;
			this.barProg.TabStop = false;
			this.barProg.Visible = false;
			// 
			// GenFileForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(512, 220);
			this.Controls.Add(this.barProg);
			this.Controls.Add(this.butPrint);
			this.Controls.Add(this.butGenerate);
			this.Controls.Add(this.butCopy);
			this.Controls.Add(this.butCancel);
			this.Controls.Add(this.pictureEdit1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.txtFileNo);
			this.Controls.Add(this.dateCreDate);
			this.Controls.Add(this.chkBoxLF);
			this.Controls.Add(this.txtDataCen);
			this.Controls.Add(this.txtOrgID);
			this.Controls.Add(this.chkBoxCR);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GenFileForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Generate Bank File";
			this.Load += new System.EventHandler(this.GenFileForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.txtFileNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDataCen.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOrgID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateCreDate.Properties)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.radGrp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lupCtrlGrp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBoxLF.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBoxCR.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barProg.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void butCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Pads str on the right with withChar up to length, e.g. ("AB", 5, ' ') gives "AB   ". str
		/// must not be longer than length, since new string with a negative count throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		private string leftJust(string str, int length, char withChar) {
			int strLength = length - str.Length;
			string temp = new string(withChar, strLength);
			return str + temp;
		}

		/// <summary>
		/// Pads on the left, e.g. ("42", 9, '0') gives "000000042"; the same length rule as
		/// leftJust holds.
		/// </summary>
		private string rightJust(string str, int length, char withChar) {
			int strLength = length - str.Length;
			string temp = new string(withChar, strLength);
			return temp + str;
		}

		/// <summary>
		/// Builds aRecord, cRecord, dRecord and zRecord for selRGrp from the form values and the
		/// originator fields loaded by lupCtrlGrp_EditValueChanged, so a group must be chosen
		/// first. cnt is the record sequence number: 1 for the header, one more per credit or debit
		/// record header, then one more for the trailer.
		/// </summary>
		private void process() {	
			// Checkbox states are read once so that every terminator in this run matches.
			bool CRChecked = chkBoxCR.Checked;
			bool LFChecked = chkBoxLF.Checked;

			OleDbDataAdapter da = new OleDbDataAdapter();

			// One row per processed payment of the control group, bound to the single parameter,
			// with the customer, service, site and originator columns each segment needs.
			string sql = "SELECT PP.RContract, PP.Amount, PP.DueDate, C.CustomerNumber, C.CustomerName, C.BankID AS CusBankID, C.TransitID AS CusTransitID, C.CusAccNumber, SER.ShortDesc AS ServiceDesc, SER.ServiceType, SER.CPATranCode, S.ShortName AS SiteShortName, S.SiteName, O.UniqueID AS ROriginator, O.OriginatorID FROM Originator O INNER JOIN (Site S INNER JOIN (Service SER INNER JOIN (Contract C INNER JOIN ProcessedPayment PP ON C.UniqueID = PP.RContract) ON SER.UniqueID = C.RService) ON S.UniqueID = SER.RSite) ON O.UniqueID = SER.PrimaryAccount WHERE RControlGrp = ? ORDER BY SER.ServiceType ";

			int cnt = 1;
			try {
				oleDbCon.Open();

				OleDbCommand cmd2 = new OleDbCommand(sql, oleDbCon);
				cmd2.Parameters.Add("@RControlGrp", OleDbType.VarChar, 20).Value = this.selRGrp;

				// The first pass only counts rows to size the progress bar; the reader is closed
				// and the command is run again for the real pass.
				OleDbDataReader dr2 = cmd2.ExecuteReader();
				int numOfRec = 0;
				while (dr2.Read()) {
					numOfRec++;
				}

				barProg.Visible = true;
				barProg.Properties.ShowTitle = true;
				barProg.Properties.Maximum = numOfRec;
				// A maximum of 1 keeps the bar valid when the group has no payments.
				if (numOfRec == 0) {
					barProg.Properties.Maximum = 1;
				}
				barProg.Properties.Step = 1;
				this.Refresh();

				dr2.Close();
				dr2 = cmd2.ExecuteReader();
			
				string serviceType = null;

				totalDebit = 0;
				totalCredit = 0;
				numOfDebit = 0;
				numOfCredit = 0;

				GregorianCalendar gc = new GregorianCalendar();
				// Date field: the last three digits of the year plus the day of year padded to
				// three digits, e.g. 5 January 2024 gives "024" + "005". DateTime.Parse uses the
				// current culture.
				string yearStr = gc.GetYear(DateTime.Parse(dateCreDate.Text)).ToString().Substring(1, 3);
				string dayStr = gc.GetDayOfYear(DateTime.Parse(dateCreDate.Text)).ToString();
				if (dayStr.Length == 1) {
					dayStr = "00" + dayStr;
				} else if (dayStr.Length == 2) {
					dayStr = "0" + dayStr;
				}

				aRecord = null;
				zRecord = null;
				cRecord = "";
				dRecord = "";

				// Header record: sequence 1, originator ID, file number, creation date, data
				// center, blanks, currency code and a long blank fill.
				aRecord = "A" + rightJust(cnt.ToString(), 9, '0');
				aRecord += leftJust(txtOrgID.Text, 10, ' ');
				aRecord += rightJust(txtFileNo.Text, 4, '0');
				aRecord += yearStr + dayStr;
				aRecord += rightJust(txtDataCen.Text, 5, '0');
				aRecord += leftJust("", 20, ' ');
				aRecord += currencyCode;
				aRecord += leftJust("", 1190, ' ');

			
			
				// For the matching output format the header ends with fixed codes and the return
				// bank, transit and account; otherwise 216 blanks are appended instead.
				if (outputFormat.ToUpper().Equals("CIBC1464")) {
					aRecord += "0001";
					aRecord += "01";
					aRecord += "0";
					aRecord += retBankID;
					aRecord += retTransitID;
					aRecord += leftJust(retAccNumber, 12, ' ');
					aRecord += leftJust("", 189, ' ');
				} else {
					aRecord += leftJust("", 216, ' ');
				}	

				// Rows whose ServiceType is exactly "Credit" go to cRecord; every other value goes
				// to dRecord.
				while (dr2.Read()) {
					serviceType = dr2["ServiceType"].ToString();
					if ("Credit".Equals(serviceType)) {
						numOfCredit++;

						// A new record header starts at the 1st, 7th, 13th… payment of its kind,
						// so each record carries up to six segments. The optional CR/LF come
						// before the header, so they end the previous record or the header record.
						if (numOfCredit % 6 == 1) {
							if (CRChecked) {
								cRecord = cRecord + Convert.ToString ((char)13);
							} 

							if (LFChecked) {
								cRecord = cRecord + Convert.ToString ((char)10);
							}

							cnt++;
							cRecord += "C";
							cRecord += rightJust(cnt.ToString(), 9, '0');
							cRecord += leftJust(txtOrgID.Text, 10, ' ');
							cRecord += rightJust(txtFileNo.Text, 4, '0');
						}

						cRecord += dr2["CPATranCode"].ToString();
						// Amounts become whole hundredths: 12.34 gives 1234, zero-padded to
						// 0000001234. decimal.Round uses banker's rounding, so 0.125 becomes 12.5
						// and then 12.
						decimal amountFromDB = decimal.Parse(dr2["Amount"].ToString()) * 100;
						amountFromDB = decimal.Round(amountFromDB, 0);
						totalCredit += amountFromDB;						
						string amount = amountFromDB.ToString();
						cRecord += rightJust(amount, 10, '0');
				

						// Due date in the same year and day-of-year form as the header.
						yearStr = gc.GetYear(DateTime.Parse(dr2["DueDate"].ToString())).ToString().Substring(1, 3);
						dayStr = gc.GetDayOfYear(DateTime.Parse(dr2["DueDate"].ToString())).ToString();
						if (dayStr.Length == 1) {
							dayStr = "00" + dayStr;
						} else if (dayStr.Length == 2) {
							dayStr = "0" + dayStr;
						}

						cRecord = cRecord + yearStr + dayStr;

						// Customer bank and transit behind a leading zero, left-padded to nine;
						// e.g. bank 001 and transit 23456 give 000123456.
						cRecord += rightJust("0" + dr2["CusBankID"].ToString() + dr2["CusTransitID"].ToString(), 9, '0');
						cRecord += leftJust(dr2["CusAccNumber"].ToString(), 12, ' ');
						cRecord += leftJust("", 22, '0');		
						cRecord += leftJust("", 3, '0');
						cRecord += leftJust(dr2["SiteShortName"].ToString(), 15, ' ');		
						cRecord += leftJust(dr2["CustomerName"].ToString(), 30, ' ');
						cRecord += leftJust(dr2["SiteName"].ToString(), 30, ' ');
						cRecord += leftJust(txtOrgID.Text, 10, ' ');
						cRecord += leftJust(dr2["CustomerNumber"].ToString(), 19, ' ');
						// The originator's return bank, transit and account, repeated in every
						// segment.
						cRecord += rightJust("0" + retBankID + retTransitID, 9, '0');
						cRecord += leftJust(retAccNumber, 12, ' ');
						cRecord += leftJust("", 15, ' ');
						cRecord += leftJust("", 22, ' ');
						// Both branches add two characters, so the segment length is the same in
						// either format.
						if (outputFormat.ToUpper().Equals("CIBC1464")) {
							cRecord += "01";
						} else {
							cRecord += leftJust("", 2, ' ');
						}					
						cRecord += leftJust("", 11, '0');
					} else {
						// Debit segments use the same layout as the credit segments above, with
						// the D type letter and their own counter and total.
						numOfDebit++;

						if (numOfDebit % 6 == 1) {					
							if (CRChecked) {
								dRecord = dRecord + Convert.ToString ((char)13);
							} 

							if (LFChecked) {
								dRecord = dRecord + Convert.ToString ((char)10);
							}

							cnt++;						
							dRecord += "D";
							dRecord += rightJust(cnt.ToString(), 9, '0');
							dRecord += leftJust(txtOrgID.Text, 10, ' ');
							dRecord += rightJust(txtFileNo.Text, 4, '0');
						} 

						dRecord += dr2["CPATranCode"].ToString();
						decimal amountFromDB = decimal.Parse(dr2["Amount"].ToString()) * 100;
						amountFromDB = decimal.Round(amountFromDB, 0);
						totalDebit += amountFromDB;						
						string amount = amountFromDB.ToString();
						dRecord += rightJust(amount, 10, '0');
				
						yearStr = gc.GetYear(DateTime.Parse(dr2["DueDate"].ToString())).ToString().Substring(1, 3);
						dayStr = gc.GetDayOfYear(DateTime.Parse(dr2["DueDate"].ToString())).ToString();
						if (dayStr.Length == 1) {
							dayStr = "00" + dayStr;
						} else if (dayStr.Length == 2) {
							dayStr = "0" + dayStr;
						}

						dRecord = dRecord + yearStr + dayStr;

						dRecord += rightJust("0" + dr2["CusBankID"].ToString() + dr2["CusTransitID"].ToString(), 9, '0');
						dRecord += leftJust(dr2["CusAccNumber"].ToString(), 12, ' ');

						dRecord += leftJust("", 22, '0');		
						dRecord += leftJust("", 3, '0');
						dRecord += leftJust(dr2["SiteShortName"].ToString(), 15, ' ');		
						dRecord += leftJust(dr2["CustomerName"].ToString(), 30, ' ');
						dRecord += leftJust(dr2["SiteName"].ToString(), 30, ' ');
						dRecord += leftJust(txtOrgID.Text, 10, ' ');
						dRecord += leftJust(dr2["CustomerNumber"].ToString(), 19, ' ');					
						dRecord += rightJust("0" + retBankID + retTransitID, 9, '0');
						dRecord += leftJust(retAccNumber, 12, ' ');
						dRecord += leftJust("", 15, ' ');
						dRecord += leftJust("", 22, ' ');
						if (outputFormat.ToUpper().Equals("CIBC1464")) {
							dRecord += "01";
						} else {
							dRecord += leftJust("", 2, ' ');
						}					
						dRecord += leftJust("", 11, '0');					
					} 
					// One step per payment row, refreshed so the bar moves during the loop.
					barProg.Increment(1);
					barProg.Refresh();
				}
			} finally {
				// The connection is closed even if a parse or format step throws; the exception
				// still reaches the caller.
				oleDbCon.Close();
			}

			barProg.Properties.ShowTitle = false;
			barProg.Position = 0;
			barProg.Visible = false;
		
			// cnt is still 1 only when no payment row was read. Clearing aRecord lets Generate see
			// empty output, since null + "" + "" + null concatenates to "".
			if (cnt == 1) {
				MessageBox.Show("There is no transaction data. Bank file could not be generated.", "CydeTia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				aRecord = null;
				return;
			}

			// Fills the last credit record with blank 240-character segments. With 8 credits, 8 %
			// 6 = 2, so 4 blanks are added; with 12, none.
			int remain = 0;
			if (numOfCredit != 0) {
				remain = numOfCredit % 6;
				remain = (6 - remain) % 6;
				for (int i = 0; i < remain; i++) {
					cRecord += leftJust("", 240, ' ');
				}
			}

			// With no debits the final terminator goes after the credits; otherwise it goes after
			// the debits below.
			if (numOfDebit == 0) {
				if (CRChecked) {
					cRecord += Convert.ToString ((char)13);
				} 

				if (LFChecked) {
					cRecord += Convert.ToString ((char)10);
				}	
			}

			if (numOfDebit != 0) {
				remain = numOfDebit % 6;
				remain = (6 - remain) % 6;
				for (int i = 0; i < remain; i++) {
					dRecord += leftJust("", 240, ' ');
				}

				if (CRChecked) {
					dRecord += Convert.ToString ((char)13);
				} 

				if (LFChecked) {
					dRecord += Convert.ToString ((char)10);
				}	
			}

			// The trailer takes the next sequence number: with 8 credits and 3 debits the credit
			// headers are 2 and 3, the debit header is 4 and the trailer is 5.
			cnt++;
			totalDebit = decimal.Round(totalDebit, 0);
			string totalDebitNum = totalDebit.ToString();
			totalCredit = decimal.Round(totalCredit, 0);
			string totalCreditNum = totalCredit.ToString();			
			string numOfDebitStr = numOfDebit.ToString();
			string numOfCreditStr = numOfCredit.ToString();		
			
			// The trailer holds the total debit amount and count, then the total credit amount and
			// count, and ends with CR and LF whatever the checkboxes say.
			zRecord = "Z" + rightJust(cnt.ToString(), 9, '0');
			zRecord += leftJust(txtOrgID.Text, 10, ' ');
			zRecord += rightJust(txtFileNo.Text, 4, '0'); 
			zRecord += rightJust(totalDebitNum, 14, '0');
			zRecord += rightJust(numOfDebitStr, 8, '0');
			zRecord += rightJust(totalCreditNum, 14, '0');
			zRecord += rightJust(numOfCreditStr, 8, '0');
			zRecord += leftJust("", 1396, ' ');
			zRecord = zRecord + Convert.ToString ((char)13);
			zRecord = zRecord + Convert.ToString ((char)10);
		}

		/// <summary>
		/// Reloads the group lookup for radio index radOption: 0 filters to Pending groups, and 1
		/// to 3 take the newest 30, 50 or 100 by ProcessingDate. It also sets the form's connection
		/// string to Constant.conString, which process() then uses.
		/// </summary>
		private void GetCtrlGrps(int radOption) {
            string topWord = "";
			string whereWord = "";
			if (radOption == 0) {
				whereWord = "WHERE CG.FileStatus = 'Pending' ";
			} else if (radOption == 1) {
				topWord = "TOP 30";
			} else if (radOption == 2) {
				topWord = "TOP 50";
			} else if (radOption == 3) {
				topWord = "TOP 100";
			}

			oleDbCon.ConnectionString = Constant.conString;
		 
			ds = new DataSet();
			string customerSql = Constant.conString;            
            
			// LongGroupID joins group ID, status and date for display, while the lookup's value
			// stays GroupID.
			string selectSql = "SELECT " + topWord + " CG.GroupID, CSTR(CG.ProcessingDate) AS ProcessingDate, CG.FileStatus, CG.GroupID + '     ' + CG.FileStatus + '     ' + CSTR(CG.ProcessingDate) AS LongGroupID, O.OriginatorID, O.UniqueID AS ROriginator FROM ControlGroup CG INNER JOIN Originator O ON CG.ROriginator = O.UniqueID " + whereWord + "ORDER BY CG.ProcessingDate DESC ";

			OleDbDataAdapter dataAda = new OleDbDataAdapter(selectSql, customerSql);
		
			dataAda.Fill(ds, "ControlGroup");

			dvm = new DataViewManager(ds); 
			dvCtrlGrp = dvm.CreateDataView(ds.Tables["ControlGroup"]);

			lupCtrlGrp.Properties.DataSource = this.dvCtrlGrp;

			// Restores the current selRGrp in the lookup when there is one; otherwise the lookup
			// is left empty.
			if (this.selRGrp != null && !this.selRGrp.Equals("")) {
				lupCtrlGrp.EditValue = this.selRGrp;
			} else {
				lupCtrlGrp.EditValue = "";
			}			
		}

		/// <summary>
		/// The form starts on the Pending list, matching radio index 0.
		/// </summary>
		private void GenFileForm_Load(object sender, System.EventArgs e)
		{
			this.GetCtrlGrps(0);
		}

		private void butGenerate_Click(object sender, System.EventArgs e)
		{
			// The last saved folder, if one is stored, becomes the dialog's start folder.
			string filePath = Util.GetFilePath("BankFilePath");
			saveFileDialog.Filter = "txt files (*.txt)|*.txt";
			saveFileDialog.FilterIndex = 1;
			if (!"".Equals(filePath)) {
				saveFileDialog.InitialDirectory = filePath;
			}
			
			// '/' is not allowed in Windows file names, so group IDs containing it are saved with
			// '-' instead.
			fileName = fileName.Replace('/', '-');
			saveFileDialog.FileName = fileName + ".txt"; 

			DialogResult result = saveFileDialog.ShowDialog();
			Stream myStream;
			if (result == DialogResult.OK) {
				// The records are built only after a name is chosen; cancelling the dialog returns
				// before process() runs.
				this.process();
				if ("".Equals(aRecord + cRecord + dRecord + zRecord)) {
					butCopy.Enabled = false;
					MessageBox.Show("There is no data. Bank file could not be generated", "CydeTia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				} else {
					butCopy.Enabled = true;
				}

				// Records are written in header, credit, debit, trailer order; their line
				// terminators are already inside the strings.
				if ((myStream = saveFileDialog.OpenFile()) != null) {		
					StreamWriter sw = new StreamWriter(myStream);
					sw.Write(aRecord);
					sw.Flush();
					sw.Write(cRecord);
					sw.Flush();
					sw.Write(dRecord);
					sw.Flush();
					sw.Write(zRecord);
					sw.Flush();
					sw.Close();
					myStream.Close();
				}
			} else {
				return;
			}
			
			// Stores the chosen file's folder, the text before the last separator, as the next
			// start folder.
			Util.SaveFilePath("BankFilePath", saveFileDialog.FileName.Substring(0, saveFileDialog.FileName.LastIndexOf(Path.DirectorySeparatorChar)));
			saveFileDialog.Reset();			
			// Called with the group, file number and creation date only after the file was
			// written.
			Util.UpdateFileStatus(this.selRGrp, this.txtFileNo.Text, this.dateCreDate.Text);
			
			// The message depends on the lookup's display text, which still shows the status from
			// before this save.
			if (lupCtrlGrp.Text.IndexOf("Pending") > -1) {
				MessageBox.Show("Bank file has been saved. The [File Status] of the control group has been switched to 'Generated'.", "CydeTia",MessageBoxButtons.OK, MessageBoxIcon.Information);
			} else {
				MessageBox.Show("Bank file has been saved.", "CydeTia",MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

			// Reloads the list for the current radio option, and GetCtrlGrps reselects selRGrp.
			this.GetCtrlGrps(this.radGrp.SelectedIndex);
			this.butPrint.Enabled = true;
			this.butCopy.Enabled = true;
		}

		private void butCopy_Click(object sender, System.EventArgs e)
		{
			// Copies the four strings last built by process(); this button is enabled only after a
			// build that produced output.
			Clipboard.SetDataObject(aRecord + cRecord + dRecord + zRecord);
		}

		private void CheckRequired() {
			// Generate stays disabled while no group is chosen or any value that goes into every
			// record is empty.
			if (this.selRGrp == null || "".Equals(this.selRGrp) || "".Equals(dateCreDate.Text) || "".Equals(txtOrgID.Text) || "".Equals(txtDataCen.Text) || "".Equals(txtFileNo.Text)) {						
				this.butGenerate.Enabled = false;
				return;
			}

			this.butGenerate.Enabled = true;
		}

		private void txtOrgID_EditValueChanged(object sender, System.EventArgs e)
		{
			// The originator ID is kept in upper case because this text goes into every record.
			txtOrgID.Text = txtOrgID.Text.ToUpper();
			this.CheckRequired();
		}

		private void txtFileNo_EditValueChanged(object sender, System.EventArgs e)
		{
			this.CheckRequired();
		}

		private void dateCreDate_EditValueChanged(object sender, System.EventArgs e)
		{
			this.CheckRequired();
		}

		private void txtDataCen_EditValueChanged(object sender, System.EventArgs e)
		{
			this.CheckRequired();
		}

		private void radGrp_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Reloads the list, then clears the selection and every input so that no value from
			// the previous group carries over.
			this.GetCtrlGrps(this.radGrp.SelectedIndex);
			lupCtrlGrp.EditValue = "";
			this.butPrint.Enabled = false;
			this.butCopy.Enabled = false;
			this.butGenerate.Enabled = false;
			txtOrgID.Text = "";
			txtFileNo.Text = "";
			txtDataCen.Text = "";
			dateCreDate.Text = "";
			chkBoxCR.Checked = false;
			chkBoxLF.Checked = false;						
		}

		private void lupCtrlGrp_EditValueChanged(object sender, System.EventArgs e)
		{
			// Stores the GroupID value member, not the display text.
			this.selRGrp = lupCtrlGrp.EditValue == null ? null : lupCtrlGrp.EditValue.ToString();
			butCopy.Enabled = false;
			// An empty selection also clears every field and disables the actions.
			if (this.selRGrp == null || "".Equals(this.selRGrp)) {
				this.butGenerate.Enabled = false;
				this.butPrint.Enabled = false;
				txtOrgID.Text = "";
				txtFileNo.Text = "";
				txtDataCen.Text = "";
				dateCreDate.Text = "";
				chkBoxCR.Checked = false;
				chkBoxLF.Checked = false;						
				return;
			}

			this.butGenerate.Enabled = true;

			fileName = this.selRGrp;

			// The creation date defaults to today: the text of DateTime.Today before its first
			// space, which is the date part in the current culture's format.
			string today = DateTime.Today.ToString();
			today = today.Substring(0, today.IndexOf(" "));			
			dateCreDate.Text = today;
			
			string sql = null;
			// Both branches run the same query; a Pending group disables the report button and
			// other groups enable it.
			if (lupCtrlGrp.Text.IndexOf("Pending") > -1) {
				sql = "SELECT O.OriginatorID, O.RBankID, O.RTransitID, O.RAccountNumber, O.CurrencyCode, O.OutputFormat, O.CR, O.LF, CG.FileNumber, O.DataCenterNumber FROM ControlGroup CG INNER JOIN Originator O ON O.UniqueID = CG.ROriginator WHERE CG.GroupID = ?";	
				butPrint.Enabled = false;				
			} else {
				sql = "SELECT O.OriginatorID, O.RBankID, O.RTransitID, O.RAccountNumber, O.CurrencyCode, O.OutputFormat, O.CR, O.LF, CG.FileNumber, O.DataCenterNumber FROM ControlGroup CG INNER JOIN Originator O ON O.UniqueID = CG.ROriginator WHERE CG.GroupID = ?";	
				butPrint.Enabled = true;
			}
			

			System.Data.OleDb.OleDbConnection myConnection = ConFactory.getConnection();
			try {
				myConnection.Open();
				System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(sql, myConnection);	
				command.Parameters.Add("@GroupID", OleDbType.VarChar, 20).Value = this.selRGrp;
				System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader();
				
				// Only the first row is read. CR and LF must be text that bool.Parse accepts, such
				// as True or False.
				if (reader.Read()) {
					txtOrgID.Text = reader["OriginatorID"].ToString();					
					txtDataCen.Text = reader["DataCenterNumber"].ToString();
					
					retBankID = reader["RBankID"].ToString();
					retTransitID = reader["RTransitID"].ToString();
					retAccNumber = reader["RAccountNumber"].ToString();
					currencyCode = reader["CurrencyCode"].ToString();
					outputFormat = reader["OutputFormat"].ToString();

					txtFileNo.Text = reader["FileNumber"].ToString();
					chkBoxCR.Checked = bool.Parse(reader["CR"].ToString());
					chkBoxLF.Checked = bool.Parse(reader["LF"].ToString());

				}
				
			} catch (Exception se) {
				// Any read or parse error is shown as a message, leaving the fields as they were
				// before the error.
				System.Windows.Forms.MessageBox.Show(se.ToString(), "CydeTia");

			} finally {
				if (myConnection.State.ToString().Equals("Open")) {
					myConnection.Close();
				}
			}
		}

		/// <summary>
		/// Previews the transmission report for selRGrp. Its payments are joined to contract and
		/// service, ordered by service type and then customer number, and the form's header values
		/// are copied into the report's text fields.
		/// </summary>
		private void butPrint_Click(object sender, System.EventArgs e)
		{						
			BankPayment.Reports.FileTransRpt rptFileTrans = new BankPayment.Reports.FileTransRpt();

			rptFileTrans.oleDbCon.ConnectionString = Constant.conString;
				
			string sql = "SELECT C.CustomerNumber, C.CustomerName, C.BankID, C.TransitID, C.CusAccNumber, PP.Amount, CSTR(PP.DueDate) AS DueDate, S.ServiceType FROM ((ProcessedPayment PP INNER JOIN Contract C ON PP.RContract = C.UniqueID) INNER JOIN Service S ON C.RService = S.UniqueID) WHERE PP.RControlGrp = ? ORDER BY S.ServiceType, C.CustomerNumber ";
                                
			OleDbCommand transDataCmd = new OleDbCommand(sql, rptFileTrans.oleDbCon);									

			rptFileTrans.transDataAda.SelectCommand = transDataCmd;
			transDataCmd.Parameters.Add("@RControlGrp",OleDbType.VarChar, 20).Value = this.selRGrp;

			rptFileTrans.transDataAda.Fill(rptFileTrans.transDataSet, "ProcessedPayment");

			rptFileTrans.txtOriID.Text = txtOrgID.Text;
			rptFileTrans.txtGrpID.Text = this.selRGrp;
			rptFileTrans.txtFileNo.Text = txtFileNo.Text;
			rptFileTrans.txtCreDate.Text = dateCreDate.Text;
			string today = DateTime.Today.ToString();
			today = today.Substring(0, today.IndexOf(" "));
			rptFileTrans.txtPriDate.Text = today;
			rptFileTrans.txtOrgName.Text = Util.GetOrgName();
			// When Util.isValidUser is false, the report's link label shows the Util.nag text;
			// otherwise the label is blank.
			if (!Util.isValidUser) {
				rptFileTrans.lblNag.Text = Util.nag;
				rptFileTrans.lblNag.NavigateUrl = "http://www.vendor.example";
			} else {
				rptFileTrans.lblNag.Text = "";
			}			

			rptFileTrans.ShowPreview();						
			rptFileTrans.oleDbCon.Close();			
		}
	}
}
