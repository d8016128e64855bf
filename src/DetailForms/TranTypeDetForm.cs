/*
 * A dialog for viewing, adding, editing or deleting one row of the parent OrgForm's "CPATranCode"
 * table, with three editors bound directly to that row. InitData must run before the form is
 * shown, because Load reads parentForm and isNew. Load either makes a detached new row or takes
 * the grid's focused row, then binds it and sets the button states. Both save buttons go through
 * saveRow, which writes through UpdateTranType using the parent's data adapter. Cancel either
 * reverts an existing row or removes a new row that was already added.
 */
namespace BankPayment.DetailForms {
	using System;
	using System.Windows.Forms;
	using System.Data;
	using System.Data.OleDb;
	using BankPayment.Forms;
	using BankPayment.Prints;
	using DevExpress.XtraReports.UI;

	public class TranTypeDetForm : System.Windows.Forms.Form {

		/// <summary>
		/// The row being edited: either a detached row from newRow or the grid's focused row.
		/// </summary>
		private DataRow dataRow;
		/// <summary>
		/// isAdded records that a new row is already in the table, so a retry after a failed save
		/// does not add it twice. readOnly must be set before Load runs.
		/// </summary>
		public bool		isAdded, isNew, readOnly;
		private OrgForm parentForm;

	    private System.Windows.Forms.Label label1;
	    private System.Windows.Forms.Label label6;
		private DevExpress.XtraEditors.TextEdit txtTranCode;
		private DevExpress.XtraEditors.MemoEdit memDesc;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraEditors.TextEdit txtSeqNo;
		private DevExpress.XtraEditors.SimpleButton butPrint;
		private DevExpress.XtraEditors.SimpleButton butDelete;
		private DevExpress.XtraEditors.SimpleButton butSave;
		private DevExpress.XtraEditors.SimpleButton butCancel;
		private DevExpress.XtraEditors.PictureEdit picEdit;
		private DevExpress.XtraEditors.SimpleButton butSaveNew;
		private System.Windows.Forms.Label lblMandatory;
		private System.ComponentModel.Container components = null;

		public TranTypeDetForm() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TranTypeDetForm));
			this.label1 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.txtTranCode = new DevExpress.XtraEditors.TextEdit();
			this.memDesc = new DevExpress.XtraEditors.MemoEdit();
			this.txtSeqNo = new DevExpress.XtraEditors.TextEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.butPrint = new DevExpress.XtraEditors.SimpleButton();
			this.butDelete = new DevExpress.XtraEditors.SimpleButton();
			this.butSaveNew = new DevExpress.XtraEditors.SimpleButton();
			this.butCancel = new DevExpress.XtraEditors.SimpleButton();
			this.butSave = new DevExpress.XtraEditors.SimpleButton();
			this.picEdit = new DevExpress.XtraEditors.PictureEdit();
			this.lblMandatory = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.txtTranCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memDesc.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSeqNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picEdit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 80);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 14);
			this.label1.TabIndex = 0;
			this.label1.Text = "CPA Code*";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(12, 100);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(68, 16);
			this.label6.TabIndex = 5;
			this.label6.Text = "Description";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtTranCode
			// 
			this.txtTranCode.EditValue = "";
			this.txtTranCode.Location = new System.Drawing.Point(88, 76);
			this.txtTranCode.Name = "txtTranCode";
			this.txtTranCode.Properties.MaxLength = 20;
			this.txtTranCode.Size = new System.Drawing.Size(200, 19);
			this.txtTranCode.TabIndex = 4;
			this.txtTranCode.EditValueChanged += new System.EventHandler(this.txtTranCode_EditValueChanged);
			// 
			// memDesc
			// 
			this.memDesc.EditValue = "";
			this.memDesc.Location = new System.Drawing.Point(88, 100);
			this.memDesc.Name = "memDesc";
			this.memDesc.Size = new System.Drawing.Size(200, 72);
			this.memDesc.TabIndex = 10;
			this.memDesc.EditValueChanged += new System.EventHandler(this.memDesc_EditValueChanged);
			// 
			// txtSeqNo
			// 
			this.txtSeqNo.EditValue = "";
			this.txtSeqNo.Location = new System.Drawing.Point(88, 52);
			this.txtSeqNo.Name = "txtSeqNo";
			this.txtSeqNo.Properties.MaxLength = 2;
			this.txtSeqNo.Size = new System.Drawing.Size(200, 19);
			this.txtSeqNo.TabIndex = 2;
			this.txtSeqNo.EditValueChanged += new System.EventHandler(this.txtTranCode_EditValueChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 56);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 14);
			this.label2.TabIndex = 27;
			this.label2.Text = "Seq #*";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// butPrint
			// 
			this.butPrint.Location = new System.Drawing.Point(209, 1);
			this.butPrint.Name = "butPrint";
			this.butPrint.Size = new System.Drawing.Size(68, 22);
			this.butPrint.TabIndex = 31;
			this.butPrint.Text = "&Print";
			this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
			// 
			// butDelete
			// 
			this.butDelete.Location = new System.Drawing.Point(141, 1);
			this.butDelete.Name = "butDelete";
			this.butDelete.Size = new System.Drawing.Size(68, 22);
			this.butDelete.TabIndex = 30;
			this.butDelete.Text = "&Delete";
			this.butDelete.Click += new System.EventHandler(this.butDelete_Click);
			// 
			// butSaveNew
			// 
			this.butSaveNew.Location = new System.Drawing.Point(69, 1);
			this.butSaveNew.Name = "butSaveNew";
			this.butSaveNew.Size = new System.Drawing.Size(72, 22);
			this.butSaveNew.TabIndex = 29;
			this.butSaveNew.Text = "Save+&New";
			this.butSaveNew.Click += new System.EventHandler(this.butSaveNew_Click);
			// 
			// butCancel
			// 
			this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butCancel.Location = new System.Drawing.Point(277, 1);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(68, 22);
			this.butCancel.TabIndex = 32;
			this.butCancel.Text = "&Close";
			this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
			// 
			// butSave
			// 
			this.butSave.Location = new System.Drawing.Point(1, 1);
			this.butSave.Name = "butSave";
			this.butSave.Size = new System.Drawing.Size(68, 22);
			this.butSave.TabIndex = 28;
			this.butSave.Text = "&Save";
			this.butSave.Click += new System.EventHandler(this.butSave_Click);
			// 
			// picEdit
			// 
			this.picEdit.Location = new System.Drawing.Point(0, 0);
			this.picEdit.Name = "picEdit";
			this.picEdit.Size = new System.Drawing.Size(346, 24);
			this.picEdit.TabIndex = 33;
			// 
			// lblMandatory
			// 
			this.lblMandatory.ForeColor = System.Drawing.Color.Blue;
			this.lblMandatory.Location = new System.Drawing.Point(12, 32);
			this.lblMandatory.Name = "lblMandatory";
			this.lblMandatory.Size = new System.Drawing.Size(188, 16);
			this.lblMandatory.TabIndex = 103;
			this.lblMandatory.Text = "Fields marked with * are mandatory";
			// 
			// TranTypeDetForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(346, 197);
			this.ControlBox = false;
			this.Controls.Add(this.lblMandatory);
			this.Controls.Add(this.butPrint);
			this.Controls.Add(this.butDelete);
			this.Controls.Add(this.butSaveNew);
			this.Controls.Add(this.butCancel);
			this.Controls.Add(this.butSave);
			this.Controls.Add(this.picEdit);
			this.Controls.Add(this.txtSeqNo);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.memDesc);
			this.Controls.Add(this.txtTranCode);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TranTypeDetForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "CPA Code Detail";
			this.Load += new System.EventHandler(this.TranTypeDetForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.txtTranCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memDesc.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSeqNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picEdit.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// In read-only mode all three action buttons are disabled. Otherwise both save buttons are
		/// enabled only when all three editors hold text.
		/// </summary>
		private void CheckRequired()
		{
			if (readOnly) 
			{
				butSave.Enabled = false;
				butSaveNew.Enabled = false;
				butDelete.Enabled = false;
				return;
			}

			if ("".Equals(txtTranCode.Text) || "".Equals(txtSeqNo.Text) || "".Equals(memDesc.Text))
			{
				butSave.Enabled = false;
				butSaveNew.Enabled = false;
			}
			else
			{
				butSave.Enabled = true;
				butSaveNew.Enabled = true;
			}
		}


		/// <summary>
		/// This handler is also wired to txtSeqNo.
		/// </summary>
		private void txtTranCode_EditValueChanged(object sender, System.EventArgs e)
		{
			CheckRequired();
		}

		private void TranTypeDetForm_Load(object sender, System.EventArgs e)
		{
			butDelete.Enabled = !isNew;
			isAdded = false;
			if (isNew) {
				dataRow = newRow();
			}
			else {
				dataRow = parentForm.gridViewTranType.GetDataRow(
					parentForm.gridViewTranType.FocusedRowHandle);
			}

			// A null Description becomes "" so the memo shows empty text. On an existing row this
			// marks the row modified, which Cancel's RejectChanges undoes.
			if (dataRow["Description"] == DBNull.Value) 
			{
				dataRow["Description"] = "";
			}

			txtTranCode.Properties.ReadOnly = readOnly;
			memDesc.Properties.ReadOnly = readOnly;
			txtSeqNo.Properties.ReadOnly = readOnly;

			// Binding happens before CheckRequired so the editors already show the row's values
			// when their text is checked.
			binding();
			CheckRequired();
		}

		private void butSave_Click(object sender, System.EventArgs e)
		{
			if (!saveRow())
				return;

			// Focus moves to the located row handle.
			int rowHandle = parentForm.gridViewTranType.LocateByValue(0, parentForm.colTranCode, txtTranCode.Text);

			parentForm.gridViewTranType.FocusedRowHandle = rowHandle;

			Close();
		}

		private void butSaveNew_Click(object sender, System.EventArgs e)
		{
			if (!saveRow())
				return;

			// The form switches to new-row mode. Old bindings are cleared before binding() adds
			// new ones, so no property ends up bound twice.
			butDelete.Enabled = false;
			isNew = true;
			isAdded = false;

			int rowHandle = parentForm.gridViewTranType.LocateByValue(0, parentForm.colTranCode, txtTranCode.Text);

			parentForm.gridViewTranType.FocusedRowHandle = rowHandle;

			dataRow = null;
			dataRow = newRow();
			unBinding();
			binding();
			CheckRequired();
		}

		private void butDelete_Click(object sender, System.EventArgs e)
		{
			string msg;

			msg = "Delete CPA code [" +dataRow["TranCode"] + "]?";

			if (MessageBox.Show(msg,
				"CydeTia", 
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question) == DialogResult.Yes) 
			{

				// Delete only marks the row; UpdateTranType sends it to the database. If that
				// fails, the parent's data set is cleared and refilled, which drops the pending
				// deletion.
				dataRow.Delete();
				if (!UpdateTranType()) 
				{
					parentForm.tranTypeDataSet.Clear(); 
					parentForm.tranTypeDataAda.Fill(
						parentForm.tranTypeDataSet,
						"CPATranCode");
				}
			}
			Close();

		}

		private void butCancel_Click(object sender, System.EventArgs e)
		{
			// RejectChanges restores an existing row to its values at the last AcceptChanges. A
			// new row is removed only if saveRow put it in the table; a detached one is just
			// dropped.
			if (!isNew) {
				dataRow.RejectChanges();
			}
			else {
				if (isAdded) {
					parentForm.tranTypeDataSet.Tables[
						"CPATranCode"].Rows.Remove(dataRow);
				}
			}

			Close();
		}

		public void InitData(OrgForm parentForm, bool isNew) {
			this.isNew = isNew;
			this.parentForm = parentForm;
		}

		private void binding() {
			this.txtSeqNo.DataBindings.Add("EditValue", dataRow, "SeqNumber");
			this.txtTranCode.DataBindings.Add("EditValue", dataRow, "TranCode");
			this.memDesc.DataBindings.Add("EditValue", dataRow, "Description");
		}

		private void unBinding() {
			this.txtSeqNo.DataBindings.Clear();
			this.txtTranCode.DataBindings.Clear();
			this.memDesc.DataBindings.Clear();
		}

		/// <summary>
		/// The defaults are SeqNumber "99" and an empty code and description. Because the code is
		/// empty, CheckRequired keeps saving disabled until a code is typed.
		/// </summary>
		private DataRow newRow() {
			DataRow dataRow =
				parentForm.tranTypeDataSet.Tables["CPATranCode"].NewRow();
			dataRow["SeqNumber"] = "99";
			dataRow["TranCode"] = "";
			dataRow["Description"] = "";
			return dataRow;
		}

		private bool saveRow() {

			// EndEdit commits the bound editors' pending values into the row.
			dataRow.EndEdit();
			if (dataRow != null) {
				if (isNew) {
					if (!isAdded) {
						parentForm.tranTypeDataSet.Tables[
							"CPATranCode"].Rows.Add(dataRow);
					}
					isAdded = true;
					// If the update fails, isAdded stays true, so the row is not added again on
					// retry.
					parentForm.gridViewTranType.UpdateCurrentRow();
					if (!UpdateTranType()) {
						dataRow.ClearErrors();
						return false;
					}
					long uniqueID = Classes.Util.FindUniqueID(
						"CPATranCode");
					// After a successful insert, the row gets its UniqueID. AcceptChanges then
					// keeps that assignment from counting as a pending change.
					dataRow["UniqueID"] = uniqueID;
					dataRow.AcceptChanges();
				}
				else {
					if (!UpdateTranType()) {
						dataRow.ClearErrors();
						return false;
					}
				}
			}
			return true;
		}

		public bool UpdateTranType() {
			OleDbCommandBuilder oleDbCB = null;
			bool updated = true;
			try {
				// The command builder generates insert, update and delete commands for the
				// adapter. Update then writes every pending change in the table, not just this
				// row.
				oleDbCB = new OleDbCommandBuilder(
					parentForm.tranTypeDataAda);
				parentForm.tranTypeDataAda.Update(
					parentForm.tranTypeDataSet,
					"CPATranCode");
			}
				
			catch (Exception e) {
				updated = false;
				// An error containing "duplicate values" gets a short warning; any other error
				// shows the full exception text. Any exception makes the method return false.
				if (e.ToString().IndexOf("duplicate values") > 0) {
					MessageBox.Show("Duplicated tran. codes are not permitted.",
						"CydeTia",
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
				}
				else {
					MessageBox.Show(e.ToString(),"CydeTia");
				}
			}
			finally {
				oleDbCB.Dispose();
			}
			return updated;
		}

		private void memDesc_EditValueChanged(object sender, System.EventArgs e)
		{
			CheckRequired();
		}

		private void butPrint_Click(object sender, System.EventArgs e)
		{
			TranTypeDetailPrint report = new TranTypeDetailPrint();

			report.txtCPACode.Text = txtTranCode.Text;
			report.txtSeqNumber.Text = txtSeqNo.Text;
			report.richTxtDesc.Text = memDesc.Text;
			// The print date is the text of DateTime.ToString up to its first space.
			report.txtPriDate.Text = DateTime.Today.ToString().Substring(0,
				DateTime.Today.ToString().IndexOf(" "));

			report.txtOrgName.Text = BankPayment.Classes.Util.GetOrgName();

			// For users who are not valid, the report shows the nag text and a link; for valid
			// users the label is blank.
			if (!BankPayment.Classes.Util.isValidUser) 
			{
				report.lblNag.Text = BankPayment.Classes.Util.nag;
				report.lblNag.NavigateUrl = "http://www.vendor.example";
			} 
			else 
			{
				report.lblNag.Text = "";
			}
			report.ShowPreview();
		}

	}
}
