/*
 * A fixed dialog for processing an exception on the payment row that is focused in the parent
 * form's payment grid. InitData must be called before the form loads, because Load reads that row
 * through parentForm. Load fills the labels and editors from the row, then reads Exception,
 * Resolution and HandleDate from the Contract record named by the row's RContract. Save first
 * validates the adjusted due date. It then writes the amount, due date, handled flag and
 * recomputed tax amounts into the row and through Util.SetHandled, and updates the Contract
 * record. Print copies the on-screen values into a report preview.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using BankPayment.Classes;
using BankPayment.Prints;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Controls;

namespace BankPayment.DetailForms
{
	public class ProcExcForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The focused grid row, fetched on Load. HandleException writes straight into it, so the
		/// grid shows the edits.
		/// </summary>
		private DataRow dataRow;
		/// <summary>
		/// Set only by InitData, and read by Load, checkDates and HandleException.
		/// </summary>
		private HomeForm parentForm;
		/// <summary>
		/// Key of the Contract record. It is read on Load and updated on save.
		/// </summary>
		private long rContract;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label6;
		private DevExpress.XtraEditors.SimpleButton butPrint;
		private DevExpress.XtraEditors.SimpleButton butCancel;
		private DevExpress.XtraEditors.SimpleButton butSave;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblCusName;
		private System.Windows.Forms.Label lblRefNo;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblService;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label lblAmount;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private DevExpress.XtraEditors.TextEdit txtAmount;
		private DevExpress.XtraEditors.DateEdit dateDueDate;
		private DevExpress.XtraEditors.CheckEdit chkHandled;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraEditors.PictureEdit picEdit;
		private DevExpress.XtraEditors.DateEdit dateEffeDate;
		private DevExpress.XtraEditors.MemoEdit memRes;
		private DevExpress.XtraEditors.MemoEdit memDesc;
		private System.ComponentModel.Container components = null;

		public ProcExcForm()
		{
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ProcExcForm));
			this.label1 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.butPrint = new DevExpress.XtraEditors.SimpleButton();
			this.butCancel = new DevExpress.XtraEditors.SimpleButton();
			this.butSave = new DevExpress.XtraEditors.SimpleButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lblAmount = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.lblService = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.lblRefNo = new System.Windows.Forms.Label();
			this.lblCusName = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.dateDueDate = new DevExpress.XtraEditors.DateEdit();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.txtAmount = new DevExpress.XtraEditors.TextEdit();
			this.chkHandled = new DevExpress.XtraEditors.CheckEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.picEdit = new DevExpress.XtraEditors.PictureEdit();
			this.dateEffeDate = new DevExpress.XtraEditors.DateEdit();
			this.memRes = new DevExpress.XtraEditors.MemoEdit();
			this.memDesc = new DevExpress.XtraEditors.MemoEdit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dateDueDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkHandled.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEffeDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memRes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memDesc.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 204);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(92, 14);
			this.label1.TabIndex = 0;
			this.label1.Text = "Next Action Date";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(12, 228);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(92, 24);
			this.label6.TabIndex = 5;
			this.label6.Text = "Exception Description";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// butPrint
			// 
			this.butPrint.Location = new System.Drawing.Point(69, 1);
			this.butPrint.Name = "butPrint";
			this.butPrint.Size = new System.Drawing.Size(68, 22);
			this.butPrint.TabIndex = 7;
			this.butPrint.Text = "&Print";
			this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
			// 
			// butCancel
			// 
			this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butCancel.Location = new System.Drawing.Point(137, 1);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(68, 22);
			this.butCancel.TabIndex = 8;
			this.butCancel.Text = "&Cancel";
			this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
			// 
			// butSave
			// 
			this.butSave.Location = new System.Drawing.Point(1, 1);
			this.butSave.Name = "butSave";
			this.butSave.Size = new System.Drawing.Size(68, 22);
			this.butSave.TabIndex = 5;
			this.butSave.Text = "&Save";
			this.butSave.Click += new System.EventHandler(this.butSave_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.lblAmount);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.lblService);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.lblRefNo);
			this.groupBox2.Controls.Add(this.lblCusName);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Location = new System.Drawing.Point(12, 32);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(312, 88);
			this.groupBox2.TabIndex = 99;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Contract";
			// 
			// lblAmount
			// 
			this.lblAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAmount.ForeColor = System.Drawing.SystemColors.Desktop;
			this.lblAmount.Location = new System.Drawing.Point(108, 68);
			this.lblAmount.Name = "lblAmount";
			this.lblAmount.Size = new System.Drawing.Size(196, 14);
			this.lblAmount.TabIndex = 107;
			this.lblAmount.Text = "Amount";
			this.lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(12, 68);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(92, 14);
			this.label9.TabIndex = 106;
			this.label9.Text = "Amount";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblService
			// 
			this.lblService.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblService.ForeColor = System.Drawing.SystemColors.Desktop;
			this.lblService.Location = new System.Drawing.Point(108, 52);
			this.lblService.Name = "lblService";
			this.lblService.Size = new System.Drawing.Size(196, 14);
			this.lblService.TabIndex = 105;
			this.lblService.Text = "Service";
			this.lblService.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(12, 52);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(92, 14);
			this.label8.TabIndex = 104;
			this.label8.Text = "Folder";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblRefNo
			// 
			this.lblRefNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRefNo.ForeColor = System.Drawing.SystemColors.Desktop;
			this.lblRefNo.Location = new System.Drawing.Point(108, 36);
			this.lblRefNo.Name = "lblRefNo";
			this.lblRefNo.Size = new System.Drawing.Size(196, 14);
			this.lblRefNo.TabIndex = 103;
			this.lblRefNo.Text = "Reference";
			this.lblRefNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCusName
			// 
			this.lblCusName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCusName.ForeColor = System.Drawing.SystemColors.Desktop;
			this.lblCusName.Location = new System.Drawing.Point(108, 20);
			this.lblCusName.Name = "lblCusName";
			this.lblCusName.Size = new System.Drawing.Size(196, 14);
			this.lblCusName.TabIndex = 102;
			this.lblCusName.Text = "CustomerName";
			this.lblCusName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(12, 36);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(92, 14);
			this.label4.TabIndex = 101;
			this.label4.Text = "Reference #";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(12, 20);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(92, 14);
			this.label5.TabIndex = 100;
			this.label5.Text = "Customer Name";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 292);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(88, 14);
			this.label3.TabIndex = 100;
			this.label3.Text = "Resolution";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dateDueDate
			// 
			this.dateDueDate.EditValue = null;
			this.dateDueDate.Location = new System.Drawing.Point(124, 128);
			this.dateDueDate.Name = "dateDueDate";
			this.dateDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateDueDate.Properties.MaxLength = 10;
			this.dateDueDate.Size = new System.Drawing.Size(200, 20);
			this.dateDueDate.TabIndex = 0;
			this.dateDueDate.EditValueChanged += new System.EventHandler(this.dateEffeDate_EditValueChanged);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(12, 156);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(92, 16);
			this.label10.TabIndex = 112;
			this.label10.Text = "Adjusted Amount";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(12, 132);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(100, 16);
			this.label11.TabIndex = 111;
			this.label11.Text = "Adjusted Due Date";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtAmount
			// 
			this.txtAmount.EditValue = ((System.Decimal)(0));
			this.txtAmount.Location = new System.Drawing.Point(124, 152);
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.Properties.MaxLength = 12;
			this.txtAmount.Size = new System.Drawing.Size(200, 20);
			this.txtAmount.TabIndex = 113;
			this.txtAmount.EditValueChanged += new System.EventHandler(this.txtAmount_EditValueChanged);
			// 
			// chkHandled
			// 
			this.chkHandled.Location = new System.Drawing.Point(124, 176);
			this.chkHandled.Name = "chkHandled";
			this.chkHandled.Properties.Caption = "";
			this.chkHandled.Size = new System.Drawing.Size(20, 17);
			this.chkHandled.TabIndex = 114;
			this.chkHandled.CheckedChanged += new System.EventHandler(this.chkHandled_CheckedChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 180);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(92, 14);
			this.label2.TabIndex = 115;
			this.label2.Text = "Handled";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picEdit
			// 
			this.picEdit.Location = new System.Drawing.Point(0, 0);
			this.picEdit.Name = "picEdit";
			this.picEdit.Size = new System.Drawing.Size(206, 24);
			this.picEdit.TabIndex = 116;
			// 
			// dateEffeDate
			// 
			this.dateEffeDate.EditValue = null;
			this.dateEffeDate.Location = new System.Drawing.Point(124, 200);
			this.dateEffeDate.Name = "dateEffeDate";
			this.dateEffeDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEffeDate.Properties.MaxLength = 10;
			this.dateEffeDate.Size = new System.Drawing.Size(200, 20);
			this.dateEffeDate.TabIndex = 108;
			// 
			// memRes
			// 
			this.memRes.EditValue = "";
			this.memRes.Location = new System.Drawing.Point(124, 288);
			this.memRes.Name = "memRes";
			this.memRes.Properties.MaxLength = 100;
			this.memRes.Size = new System.Drawing.Size(200, 60);
			this.memRes.TabIndex = 110;
			// 
			// memDesc
			// 
			this.memDesc.EditValue = "";
			this.memDesc.Location = new System.Drawing.Point(124, 224);
			this.memDesc.Name = "memDesc";
			this.memDesc.Properties.MaxLength = 100;
			this.memDesc.Properties.ReadOnly = true;
			this.memDesc.Size = new System.Drawing.Size(200, 60);
			this.memDesc.TabIndex = 109;
			// 
			// ProcExcForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(338, 372);
			this.ControlBox = false;
			this.Controls.Add(this.butPrint);
			this.Controls.Add(this.butCancel);
			this.Controls.Add(this.butSave);
			this.Controls.Add(this.picEdit);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.chkHandled);
			this.Controls.Add(this.txtAmount);
			this.Controls.Add(this.dateDueDate);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.dateEffeDate);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.memRes);
			this.Controls.Add(this.memDesc);
			this.Controls.Add(this.label6);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProcExcForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Process Exception";
			this.Load += new System.EventHandler(this.ProcExcForm_Load);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dateDueDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkHandled.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEffeDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memRes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memDesc.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		///  Check required fields
		/// </summary>
		private void CheckRequired()
		{
			// Save is enabled only when both fields have text. txtAmount's handler blanks
			// unparseable input, so a non-numeric amount also disables Save.
			if(this.dateDueDate.Text.Equals("") 
				|| this.txtAmount.Text.Equals(""))
			{
				this.butSave.Enabled = false;
			}
			else
			{
				this.butSave.Enabled = true;
			}
		}		

		private void ProcExcForm_Load(object sender, System.EventArgs e)
		{
			// parentForm is null here unless InitData was called first.
			dataRow = parentForm.gridViewPayment.GetDataRow(parentForm.gridViewPayment.FocusedRowHandle);
			lblCusName.Text = dataRow["CustomerName"].ToString();
			lblRefNo.Text = dataRow["CustomerNumber"].ToString();
			lblService.Text = dataRow["ShortDesc"].ToString();
			lblAmount.Text = dataRow["ActualAmt"].ToString();
			// Keeps only the text before the first space, which is the date part when the value's
			// string form puts the time after a space.
			dateDueDate.Text = dataRow["DueDate"].ToString().Substring(0, dataRow["DueDate"].ToString().IndexOf(" "));		
			// The editor gets the raw amount, before the label is formatted below.
			txtAmount.Text = lblAmount.Text;
			// Pads only the label to two decimals: "12" becomes "12.00", "12.5" becomes "12.50",
			// and "12.50" is unchanged. "$" is then prefixed.
			if((lblAmount.Text.IndexOf(".") == -1))
			{
				lblAmount.Text += ".00";
			}
			else if (lblAmount.Text.IndexOf(".") == lblAmount.Text.Length - 2)
			{
				lblAmount.Text += "0";
			}
			lblAmount.Text = "$" + lblAmount.Text;
			
			OleDbConnection con = ConFactory.getConnection();
			rContract = int.Parse(dataRow["RContract"].ToString());
			string sqlPaymt = "SELECT [Exception], [Resolution], [HandleDate], [Handled] FROM Contract "
				+ "WHERE UniqueID = ?";				
			try
			{
				con.Open();				
				OleDbCommand com = new OleDbCommand(sqlPaymt, con);
				// OleDb binds "?" placeholders by position, so the parameter name is only a label.
				com.Parameters.Add("@UniqueID", OleDbType.BigInt, 0).Value = rContract;
				OleDbDataReader read = com.ExecuteReader();
				if (read.Read())
				{
					// Exception and Resolution are shown whether or not a HandleDate exists; the
					// date field is cleared when there is none.
					if(read["HandleDate"] != System.DBNull.Value)
					{
						dateEffeDate.Text = read["HandleDate"].ToString().Substring(0, read["HandleDate"].ToString().IndexOf(" "));		
					}
					else
					{
                        dateEffeDate.Text = "";
					}					
					memDesc.Text = read["Exception"].ToString();
					memRes.Text = read["Resolution"].ToString();				
				}				
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString(), "CydeTia");
			}
			finally
			{
				// Closes the connection only if Open succeeded.
				if (con.State.ToString().Equals("Open"))
				{
					con.Close();
				}			
			}
			// Runs after loading so the Save button's state matches the loaded values.
			CheckRequired();
		}

		private void butSave_Click(object sender, System.EventArgs e)
		{
			// On failed validation the form stays open for correction.
			if(!checkDates())
			{							
				return;
			}
			HandleException();	
			this.Close();
		}

		private void butCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private bool checkDates()
		{			
			// Each failure disables Save. Save comes back only when the due date is edited and
			// CheckRequired runs again.
			if(DateTime.Parse(this.dateDueDate.Text).CompareTo(DateTime.Today) < 0)
			{
				this.butSave.Enabled = false;					
				this.dateDueDate.Focus();
				MessageBox.Show("[Adjusted Due Date] should be the same as or later than today.", "CydeTia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			string lastDate = parentForm.lastDate2;
			// Only a strictly later date fails, so a due date equal to the period end passes.
			if (DateTime.Parse(this.dateDueDate.Text).CompareTo(DateTime.Parse(lastDate))	== 1)
			{
				this.butSave.Enabled = false;					
				this.dateDueDate.Focus();
				MessageBox.Show("[Adjusted Due Date] should not be later than [Period End Date(" + lastDate + ")].", "CydeTia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}			

			return true;
		}

		public void InitData(HomeForm parentForm)
		{
			this.parentForm = parentForm;	
		}

		public void HandleException()
		{		
			// CheckRequired keeps this text non-empty, and the edit handler keeps it parseable.
			decimal actAmt = decimal.Parse(this.txtAmount.Text);						
			dataRow["Handled"] = chkHandled.Checked;			
			dataRow["Processed"] = true;							
			dataRow["ActualAmt"] = actAmt;						
			dataRow["DueDate"] = DateTime.Parse(this.dateDueDate.Text);	
			decimal x1 = decimal.Parse(dataRow["TaxRate1"].ToString());
			decimal x2 = decimal.Parse(dataRow["TaxRate2"].ToString());
			decimal x3 = decimal.Parse(dataRow["TaxRate3"].ToString());
			bool compound2 = bool.Parse(dataRow["Compound2"].ToString());
			bool compound3 = bool.Parse(dataRow["Compound3"].ToString());

			// actAmt is taken as a tax-inclusive total, and the base is actAmt divided by one plus
			// the combined rates. A compound flag taxes the base plus the earlier taxes. Example
			// with no compounding: x1=0.05, x2=0.08, x3=0, actAmt=113 gives base 100, tax1 5 and
			// tax2 8. The four branches cover every flag combination.
			decimal actBase = new decimal(0);
			decimal x1_Amt = new decimal(0);
			decimal x2_Amt = new decimal(0);
			decimal x3_Amt = new decimal(0);

			if (compound2 && compound3)
			{
				actBase = actAmt / (1 + x1 + x2 + x3 + x1 * x2 + x1 * x3 + x2 * x3 + x1 * x2 * x3);
				x2_Amt = actBase * x2 * (1 + x1);
				x3_Amt = actBase * x3 * (1 + x1 + (1+x1) * x2);
			}
			else if (!compound2 && compound3)
			{
				actBase = actAmt / (1 + x1 + x2 + x3 + x1 * x3 + x2 * x3);
				x2_Amt = actBase * x2;
				x3_Amt = actBase * x3 * (1 + x1 + x2);
			}
			else if (compound2 && !compound3) 
			{
				actBase = actAmt / (1 + x1 + x2 + x3 + x1 * x2);
				x2_Amt = actBase * x2 * (1 + x1);
				x3_Amt = actBase * x3;
			}
			else if (!compound2 && !compound3)
			{
				actBase = actAmt / (1 + x1 + x2 + x3);
				x2_Amt = actBase * x2;
				x3_Amt = actBase * x3;
			}

			x1_Amt = actBase * x1;
			// Each tax is rounded to cents separately, so their sum plus the base may differ
			// slightly from actAmt. The base itself is not stored.
			x1_Amt = decimal.Round(x1_Amt, 2);
			x2_Amt = decimal.Round(x2_Amt, 2);
			x3_Amt = decimal.Round(x3_Amt, 2);

			dataRow["TaxAmt1"] = x1_Amt;
			dataRow["TaxAmt2"] = x2_Amt;
			dataRow["TaxAmt3"] = x3_Amt;

			// Commits the row edits to the grid view before the database calls.
			parentForm.gridViewPayment.UpdateCurrentRow();

			// A row without a UniqueID passes -1 to Util.SetHandled.
			long uniqueID = -1;
			if(dataRow["UniqueID"] != System.DBNull.Value)
			{
				uniqueID = int.Parse(dataRow["UniqueID"].ToString());
			}
			
			Util.SetHandled(uniqueID, chkHandled.Checked, true, DateTime.Parse(this.dateDueDate.Text), actAmt, x1_Amt, x2_Amt, x3_Amt);						
			
			string sqlUpdateMany = "UPDATE Contract SET [Exception] = ?, Resolution = ?, HandleDate = ?, Handled = ? "
				+ "WHERE UniqueID = ? ";
			
			OleDbConnection con = ConFactory.getConnection();
			try
			{
				con.Open();				
				OleDbCommand com = new OleDbCommand(sqlUpdateMany, con);			
				com.Parameters.Add("@Exception", OleDbType.VarChar, 100).Value = memDesc.Text;						
				com.Parameters.Add("@Resolution", OleDbType.VarChar, 100).Value = memRes.Text;
				
				// An empty next-action date is stored as NULL.
				if("".Equals(dateEffeDate.Text))
				{
					com.Parameters.Add("@HandleDate", OleDbType.DBDate, 0).Value = System.DBNull.Value;
				}
				else
				{
					com.Parameters.Add("@HandleDate", OleDbType.DBDate, 0).Value = DateTime.Parse(dateEffeDate.Text);
				}					
				// Parameters are added in the SQL's placeholder order, because binding is
				// positional.
				com.Parameters.Add("@Handled", OleDbType.Boolean, 0).Value = chkHandled.Checked;			
				com.Parameters.Add("@UniqueID", OleDbType.BigInt, 0).Value = rContract;
				com.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), "CydeTia");
			}
			finally
			{
				if (con.State.ToString().Equals("Open"))
				{
					con.Close();
				}			
			}
			// Closes the form here, and butSave_Click then calls Close as well.
			this.Close();
		}		

		/// <summary>
		/// Wired to dateDueDate's change event, so editing the due date re-evaluates Save.
		/// </summary>
		private void dateEffeDate_EditValueChanged(object sender, System.EventArgs e)
		{
			CheckRequired();
		}

		private void txtAmount_EditValueChanged(object sender, System.EventArgs e)
		{
			// Any text that does not parse as a decimal is cleared, which leaves Save disabled.
			try
			{
				decimal.Parse(this.txtAmount.Text);
			}
			catch (Exception)
			{
				this.txtAmount.Text = "";
			}
			CheckRequired();
		}

		private void butPrint_Click(object sender, System.EventArgs e)
		{
			// The report uses the current on-screen values, including unsaved edits, and the print
			// date is cut before the first space.
			ProcExceptionPrint report = new ProcExceptionPrint();
			report.txtCusName.Text = lblCusName.Text;
			report.txtRefNo.Text = lblRefNo.Text;		
			report.txtService.Text = lblService.Text;
			report.txtAmount.Text = lblAmount.Text;
			report.txtDueDate.Text = dateDueDate.Text;		
			report.txtAmount2.Text = txtAmount.Text;
			report.chkHandled.Checked = chkHandled.Checked;
			report.txtFollowDate.Text = dateEffeDate.Text;
			report.txtDesc.Text = memDesc.Text;
			report.txtRes.Text = memRes.Text;
			report.txtPriDate.Text = DateTime.Today.ToString().Substring(0, 
				DateTime.Today.ToString().IndexOf(" "));			
			report.txtOrgName.Text = Util.GetOrgName();
            if (!Util.isValidUser)
			{
				report.lblNag.Text = Util.nag;
				report.lblNag.NavigateUrl = "http://www.vendor-site.example";
			}
			else
			{
				report.lblNag.Text = "";
			}
			report.ShowPreview();
		}

		private void chkHandled_CheckedChanged(object sender, System.EventArgs e)
		{
			// Checking Handled clears and disables the next-action date, so saving stores a NULL
			// HandleDate.
			if (chkHandled.Checked)
			{
				dateEffeDate.Text = "";
				dateEffeDate.Enabled = false;
			}
			else
			{
				dateEffeDate.Enabled = true;
			}
		}
	}
}
