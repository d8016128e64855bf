using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using BankPayment.Classes;
using BankPayment.Prints;

namespace BankPayment.Forms
{
	/// <summary>
	/// The signed-in user's to-do items: the list, where an item can be ticked done, and the
	/// fields of the chosen item. Save sends every change, the ticks included.
	/// </summary>
	public class MyTodoListForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Owner id used as the select's only parameter and stamped on new rows; it must be set
		/// before Load runs.
		/// </summary>
		public long rSysUser;
		/// <summary>
		/// Row currently in the editors; it may be a detached row not yet in the table.
		/// </summary>
		private DataRow todoRow;
		public DataSet todoDataSet;
		public System.Data.OleDb.OleDbDataAdapter todoDataAda;
		private System.Data.OleDb.OleDbConnection oleDbCon;
		private DevExpress.XtraGrid.GridControl gridTodo;
		public DevExpress.XtraGrid.Views.Grid.GridView gridViewTodo;
		private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
		private DevExpress.XtraGrid.Columns.GridColumn colDueDate;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colPriority;
		private DevExpress.XtraGrid.Columns.GridColumn colStatus;
		private System.Windows.Forms.GroupBox grpTodo;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private DevExpress.XtraEditors.TextEdit txtItemNo;
		private DevExpress.XtraEditors.DateEdit dateDueDate;
		private DevExpress.XtraEditors.ComboBoxEdit comBoxPriority;
		private DevExpress.XtraEditors.MemoEdit memDesc;
		private DevExpress.XtraEditors.CheckEdit chkDone;
		private DevExpress.XtraEditors.SimpleButton butNew;
		private DevExpress.XtraEditors.SimpleButton butSave;
		private DevExpress.XtraEditors.SimpleButton butDelete;
		private DevExpress.XtraEditors.SimpleButton butPrint;
		private DevExpress.XtraEditors.SimpleButton butClose;
		private System.ComponentModel.Container components = null;

		public MyTodoListForm()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.todoDataSet = new DataSet("todoDataSet");
			this.oleDbCon = new System.Data.OleDb.OleDbConnection();
			this.todoDataAda = new System.Data.OleDb.OleDbDataAdapter();
			this.gridTodo = new DevExpress.XtraGrid.GridControl();
			this.gridViewTodo = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPriority = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grpTodo = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.txtItemNo = new DevExpress.XtraEditors.TextEdit();
			this.dateDueDate = new DevExpress.XtraEditors.DateEdit();
			this.comBoxPriority = new DevExpress.XtraEditors.ComboBoxEdit();
			this.memDesc = new DevExpress.XtraEditors.MemoEdit();
			this.chkDone = new DevExpress.XtraEditors.CheckEdit();
			this.butNew = new DevExpress.XtraEditors.SimpleButton();
			this.butSave = new DevExpress.XtraEditors.SimpleButton();
			this.butDelete = new DevExpress.XtraEditors.SimpleButton();
			this.butPrint = new DevExpress.XtraEditors.SimpleButton();
			this.butClose = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.gridTodo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewTodo)).BeginInit();
			this.SuspendLayout();
			// 
			// todoDataAda: the command builder makes its insert, update and delete commands
			// 
			this.todoDataAda.SelectCommand = new System.Data.OleDb.OleDbCommand("SELECT UniqueID, RSysUser, ItemNumber, DueDate, Description, Priority, Status FROM TodoList WHERE RSysUser = ? ORDER BY DueDate", this.oleDbCon);
			this.todoDataAda.SelectCommand.Parameters.Add("@RSysUser", OleDbType.BigInt, 0);
			// 
			// gridTodo
			// 
			this.gridTodo.Location = new System.Drawing.Point(8, 40);
			this.gridTodo.MainView = this.gridViewTodo;
			this.gridTodo.Name = "gridTodo";
			this.gridTodo.Size = new System.Drawing.Size(560, 180);
			this.gridViewTodo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colItemNumber, this.colDueDate, this.colDescription, this.colPriority, this.colStatus});
			this.gridViewTodo.GridControl = this.gridTodo;
			this.gridViewTodo.Name = "gridViewTodo";
			this.gridViewTodo.OptionsView.ShowGroupPanel = false;
			this.gridViewTodo.DoubleClick += new System.EventHandler(this.gridViewTodo_DoubleClick);
			this.colItemNumber.Caption = "Item #";
			this.colItemNumber.FieldName = "ItemNumber";
			this.colItemNumber.Name = "colItemNumber";
			this.colItemNumber.Options = DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly;
			this.colItemNumber.VisibleIndex = 0;
			this.colDueDate.Caption = "Due Date";
			this.colDueDate.DisplayFormat.FormatString = "{0:d}";
			this.colDueDate.FieldName = "DueDate";
			this.colDueDate.Name = "colDueDate";
			this.colDueDate.Options = DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly;
			this.colDueDate.VisibleIndex = 1;
			this.colDescription.Caption = "Description";
			this.colDescription.FieldName = "Description";
			this.colDescription.Name = "colDescription";
			this.colDescription.Options = DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly;
			this.colDescription.VisibleIndex = 2;
			this.colDescription.Width = 220;
			this.colPriority.Caption = "Priority";
			this.colPriority.FieldName = "Priority";
			this.colPriority.Name = "colPriority";
			this.colPriority.Options = DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly;
			this.colPriority.VisibleIndex = 3;
			this.colStatus.Caption = "Done";
			this.colStatus.FieldName = "Status";
			this.colStatus.Name = "colStatus";
			this.colStatus.VisibleIndex = 4;
			this.colStatus.Width = 50;
			// 
			// grpTodo
			// 
			this.grpTodo.Location = new System.Drawing.Point(8, 226);
			this.grpTodo.Name = "grpTodo";
			this.grpTodo.Size = new System.Drawing.Size(560, 130);
			this.grpTodo.Text = "To-do Item";
			this.label1.Location = new System.Drawing.Point(8, 22);
			this.label1.Size = new System.Drawing.Size(70, 20);
			this.label1.Text = "Item #";
			this.txtItemNo.Location = new System.Drawing.Point(80, 20);
			this.txtItemNo.Properties.MaxLength = 20;
			this.txtItemNo.Size = new System.Drawing.Size(120, 20);
			this.label2.Location = new System.Drawing.Point(8, 48);
			this.label2.Size = new System.Drawing.Size(70, 20);
			this.label2.Text = "Due Date";
			this.dateDueDate.Location = new System.Drawing.Point(80, 46);
			this.dateDueDate.Size = new System.Drawing.Size(120, 20);
			this.label3.Location = new System.Drawing.Point(8, 74);
			this.label3.Size = new System.Drawing.Size(70, 20);
			this.label3.Text = "Priority";
			this.comBoxPriority.Location = new System.Drawing.Point(80, 72);
			this.comBoxPriority.Properties.Items.AddRange(new object[] { "High", "Normal", "Low" });
			this.comBoxPriority.Size = new System.Drawing.Size(120, 20);
			this.chkDone.Location = new System.Drawing.Point(80, 98);
			this.chkDone.Properties.Caption = "Completed";
			this.chkDone.Size = new System.Drawing.Size(120, 20);
			this.label4.Location = new System.Drawing.Point(216, 22);
			this.label4.Size = new System.Drawing.Size(80, 20);
			this.label4.Text = "Description";
			this.memDesc.Location = new System.Drawing.Point(300, 20);
			this.memDesc.Properties.MaxLength = 255;
			this.memDesc.Size = new System.Drawing.Size(250, 98);
			this.grpTodo.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.label1, this.txtItemNo, this.label2, this.dateDueDate, this.label3, this.comBoxPriority,
				this.chkDone, this.label4, this.memDesc});
			// 
			// buttons
			// 
			this.butNew.Location = new System.Drawing.Point(8, 8);
			this.butNew.Size = new System.Drawing.Size(64, 24);
			this.butNew.Text = "&New";
			this.butNew.Click += new System.EventHandler(this.butNew_Click);
			this.butSave.Location = new System.Drawing.Point(80, 8);
			this.butSave.Size = new System.Drawing.Size(64, 24);
			this.butSave.Text = "&Save";
			this.butSave.Click += new System.EventHandler(this.butSave_Click);
			this.butDelete.Location = new System.Drawing.Point(152, 8);
			this.butDelete.Size = new System.Drawing.Size(64, 24);
			this.butDelete.Text = "&Delete";
			this.butDelete.Click += new System.EventHandler(this.butDelete_Click);
			this.butPrint.Location = new System.Drawing.Point(224, 8);
			this.butPrint.Size = new System.Drawing.Size(64, 24);
			this.butPrint.Text = "&Print";
			this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
			this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butClose.Location = new System.Drawing.Point(504, 8);
			this.butClose.Size = new System.Drawing.Size(64, 24);
			this.butClose.Text = "&Close";
			// 
			// MyTodoListForm
			// 
			this.CancelButton = this.butClose;
			this.ClientSize = new System.Drawing.Size(576, 364);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.butNew, this.butSave, this.butDelete, this.butPrint, this.butClose, this.gridTodo, this.grpTodo});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MyTodoListForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "My To-do List";
			this.Load += new System.EventHandler(this.MyTodoListForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridTodo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewTodo)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private void MyTodoListForm_Load(object sender, System.EventArgs e)
		{
			oleDbCon.ConnectionString = Constant.conString;
			// Gives the caller-set user id to the select's single ? placeholder.
			todoDataAda.SelectCommand.Parameters[0].Value = rSysUser;
			todoDataAda.Fill(todoDataSet, "TodoList");
			gridTodo.DataSource = todoDataSet.Tables["TodoList"];
			if (gridViewTodo.RowCount > 0)
				ShowItem(gridViewTodo.GetDataRow(0));
			else
				butNew_Click(null, null);
		}

		private void gridViewTodo_DoubleClick(object sender, System.EventArgs e)
		{
			DataRow row = gridViewTodo.GetDataRow(gridViewTodo.FocusedRowHandle);
			if (row == null) return;
			ShowItem(row);
		}

		private void butNew_Click(object sender, System.EventArgs e)
		{
			// NewRow leaves the row detached, so an abandoned new item never reaches the table or
			// the database.
			DataRow row = todoDataSet.Tables["TodoList"].NewRow();
			row["RSysUser"] = rSysUser;
			row["ItemNumber"] = "";
			row["DueDate"] = DateTime.Today;
			row["Priority"] = "Normal";
			row["Status"] = false;
			row["Description"] = "";
			ShowItem(row);
		}

		private void ShowItem(DataRow row)
		{
			// Clearing first is needed because adding a second binding to the same EditValue
			// property throws.
			txtItemNo.DataBindings.Clear();
			dateDueDate.DataBindings.Clear();
			memDesc.DataBindings.Clear();
			chkDone.DataBindings.Clear();
			todoRow = row;
			txtItemNo.DataBindings.Add("EditValue", todoRow, "ItemNumber");
			dateDueDate.DataBindings.Add("EditValue", todoRow, "DueDate");
			memDesc.DataBindings.Add("EditValue", todoRow, "Description");
			chkDone.DataBindings.Add("EditValue", todoRow, "Status");
			// Priority is copied rather than bound; butSave_Click writes the combo value back into
			// the row.
			comBoxPriority.EditValue = todoRow["Priority"].ToString();
			grpTodo.Text = todoRow.RowState == DataRowState.Detached ? "New To-do Item" : "To-do Item " + todoRow["ItemNumber"];
			butDelete.Enabled = todoRow.RowState != DataRowState.Detached;
		}

		private void butSave_Click(object sender, System.EventArgs e)
		{
			// Commits a Done tick still open in the grid cell, so Update sends it along with the
			// item's changes.
			gridViewTodo.PostEditor();
			gridViewTodo.UpdateCurrentRow();
			// An empty combo is stored as DBNull rather than null, which a DataRow column does not
			// accept.
			todoRow["Priority"] = comBoxPriority.EditValue == null ? (object)DBNull.Value : comBoxPriority.EditValue;
			bool isNew = todoRow.RowState == DataRowState.Detached;
			if (isNew)
			{
				todoDataSet.Tables["TodoList"].Rows.Add(todoRow);
			}
			if (!UpdateTodo())
			{
				// On failure the new row is taken back out, so a later Save does not try to insert
				// it twice.
				if (isNew) todoDataSet.Tables["TodoList"].Rows.Remove(todoRow);
				return;
			}
			if (isNew)
			{
				// The id is read back after the insert and accepted, so it does not count as a
				// pending change on the next Update.
				todoRow["UniqueID"] = Util.FindUniqueID("TodoList");
				todoRow.AcceptChanges();
			}
			ShowItem(todoRow);
		}

		private void butDelete_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Delete to-do item [" + todoRow["ItemNumber"] + "]?", "BankPayment", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			// Delete only marks the row; UpdateTodo sends the DELETE, and the grid falls back to
			// its first row or a new item.
			todoRow.Delete();
			UpdateTodo();
			if (gridViewTodo.RowCount > 0)
				ShowItem(gridViewTodo.GetDataRow(0));
			else
				butNew_Click(null, null);
		}

		/// <summary>
		/// Sends the pending changes of the list; false after a message when they fail.
		/// </summary>
		private bool UpdateTodo()
		{
			OleDbCommandBuilder cb = null;
			try
			{
				// The builder derives insert, update and delete commands from the select, which
				// needs the UniqueID key column to do so.
				cb = new OleDbCommandBuilder(todoDataAda);
				todoDataAda.Update(todoDataSet, "TodoList");
				return true;
			}
			catch (Exception err)
			{
				MessageBox.Show(err.ToString(), "BankPayment");
				return false;
			}
			finally
			{
				cb.Dispose();
			}
		}

		private void butPrint_Click(object sender, System.EventArgs e)
		{
			TodoDetailPrint report = new TodoDetailPrint();
			// Copies the editors' displayed text, so unsaved edits print exactly as shown.
			report.txtItemNo.Text = txtItemNo.Text;
			report.txtDueDate.Text = dateDueDate.Text;
			report.txtPri.Text = comBoxPriority.Text;
			report.txtDesc.Text = memDesc.Text;
			report.completed.Checked = chkDone.Checked;
			Util.SetPrintHeader(report.txtPriDate, report.txtOrgName, report.lblNag);
			report.ShowPreview();
		}
	}
}
