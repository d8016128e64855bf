/*
 * Shows the fields of one to-do DataRow in read-only labels, a memo and a check box, all filled
 * when the form loads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BankPayment.MiscForms
{
	/// <summary>
	/// Shows one to-do item of the home screen, read-only.
	/// </summary>
	public class ViewTodoDetForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The row handed in by the caller; this form only reads it.
		/// </summary>
		private DataRow dataRow;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblItemNo;
		private System.Windows.Forms.Label lblDueDate;
		private System.Windows.Forms.Label lblPriority;
		private DevExpress.XtraEditors.MemoEdit memDesc;
		private DevExpress.XtraEditors.CheckEdit chkDone;
		private DevExpress.XtraEditors.SimpleButton butExit;
		private System.ComponentModel.Container components = null;

		public ViewTodoDetForm(DataRow dataRow)
		{
			this.dataRow = dataRow;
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

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lblItemNo = new System.Windows.Forms.Label();
			this.lblDueDate = new System.Windows.Forms.Label();
			this.lblPriority = new System.Windows.Forms.Label();
			this.memDesc = new DevExpress.XtraEditors.MemoEdit();
			this.chkDone = new DevExpress.XtraEditors.CheckEdit();
			this.butExit = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Size = new System.Drawing.Size(80, 20);
			this.label1.Text = "Item #";
			this.lblItemNo.Location = new System.Drawing.Point(100, 16);
			this.lblItemNo.Name = "lblItemNo";
			this.lblItemNo.Size = new System.Drawing.Size(220, 20);
			this.label2.Location = new System.Drawing.Point(16, 40);
			this.label2.Size = new System.Drawing.Size(80, 20);
			this.label2.Text = "Due Date";
			this.lblDueDate.Location = new System.Drawing.Point(100, 40);
			this.lblDueDate.Name = "lblDueDate";
			this.lblDueDate.Size = new System.Drawing.Size(220, 20);
			this.label3.Location = new System.Drawing.Point(16, 64);
			this.label3.Size = new System.Drawing.Size(80, 20);
			this.label3.Text = "Priority";
			this.lblPriority.Location = new System.Drawing.Point(100, 64);
			this.lblPriority.Name = "lblPriority";
			this.lblPriority.Size = new System.Drawing.Size(220, 20);
			this.label4.Location = new System.Drawing.Point(16, 88);
			this.label4.Size = new System.Drawing.Size(80, 20);
			this.label4.Text = "Description";
			this.memDesc.Location = new System.Drawing.Point(100, 88);
			this.memDesc.Name = "memDesc";
			this.memDesc.Properties.ReadOnly = true;
			this.memDesc.Size = new System.Drawing.Size(260, 80);
			this.chkDone.Location = new System.Drawing.Point(100, 176);
			this.chkDone.Name = "chkDone";
			this.chkDone.Properties.Caption = "Completed";
			this.chkDone.Properties.ReadOnly = true;
			this.chkDone.Size = new System.Drawing.Size(120, 20);
			this.butExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butExit.Location = new System.Drawing.Point(284, 206);
			this.butExit.Name = "butExit";
			this.butExit.Size = new System.Drawing.Size(76, 24);
			this.butExit.Text = "&Close";
			this.CancelButton = this.butExit;
			this.ClientSize = new System.Drawing.Size(380, 242);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.label1, this.lblItemNo, this.label2, this.lblDueDate, this.label3, this.lblPriority,
				this.label4, this.memDesc, this.chkDone, this.butExit});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ViewTodoDetForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "To-do Item";
			this.Load += new System.EventHandler(this.ViewTodoDetForm_Load);
			this.ResumeLayout(false);
		}

		private void ViewTodoDetForm_Load(object sender, System.EventArgs e)
		{
			lblItemNo.Text = dataRow["ItemNumber"].ToString();
			// A null DueDate shows as an empty label instead of failing the DateTime cast.
			lblDueDate.Text = dataRow["DueDate"] == DBNull.Value ? "" : ((DateTime)dataRow["DueDate"]).ToShortDateString();
			lblPriority.Text = dataRow["Priority"].ToString();
			memDesc.Text = dataRow["Description"].ToString();
			// Status is handed to the check box as it is, so a stored true shows as checked.
			chkDone.EditValue = dataRow["Status"];
		}
	}
}
