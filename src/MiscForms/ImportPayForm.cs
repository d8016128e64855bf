/*
 * Lets the user pick a CSV or text file and writes each line's amount into the ActualAmt of the
 * home form's ProcessingWIP rows whose CustomerNumber matches. Browsing or typing sets the path,
 * which enables Import. The click reads all lines and hands them to Import, which splits each with
 * SplitLine and returns a summary for the read-only memo. Changes stay in homeForm.payDataSet, and
 * homeForm.butSave is enabled once any row changes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BankPayment.MiscForms
{
	/// <summary>
	/// Imports payment amounts from a CSV file in the layout of Tools > Create Import Template
	/// (company, folder, customer name, customer number, amount; a value holding a comma is
	/// quoted). Each amount becomes the ActualAmt of the payment rows with that customer number.
	/// </summary>
	public class ImportPayForm : System.Windows.Forms.Form
	{
		private HomeForm homeForm;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.TextEdit txtFile;
		private DevExpress.XtraEditors.SimpleButton butBrowse;
		private DevExpress.XtraEditors.MemoEdit memResult;
		private DevExpress.XtraEditors.SimpleButton butCon;
		private DevExpress.XtraEditors.SimpleButton butExit;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.ComponentModel.Container components = null;

		public ImportPayForm(HomeForm homeForm)
		{
			this.homeForm = homeForm;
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
			this.txtFile = new DevExpress.XtraEditors.TextEdit();
			this.butBrowse = new DevExpress.XtraEditors.SimpleButton();
			this.memResult = new DevExpress.XtraEditors.MemoEdit();
			this.butCon = new DevExpress.XtraEditors.SimpleButton();
			this.butExit = new DevExpress.XtraEditors.SimpleButton();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.SuspendLayout();
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Size = new System.Drawing.Size(60, 20);
			this.label1.Text = "File";
			this.txtFile.Location = new System.Drawing.Point(80, 14);
			this.txtFile.Name = "txtFile";
			this.txtFile.Size = new System.Drawing.Size(300, 20);
			this.txtFile.EditValueChanged += new System.EventHandler(this.txtFile_EditValueChanged);
			this.butBrowse.Location = new System.Drawing.Point(388, 12);
			this.butBrowse.Name = "butBrowse";
			this.butBrowse.Size = new System.Drawing.Size(76, 24);
			this.butBrowse.Text = "&Browse...";
			this.butBrowse.Click += new System.EventHandler(this.butBrowse_Click);
			this.memResult.Location = new System.Drawing.Point(16, 46);
			this.memResult.Name = "memResult";
			this.memResult.Properties.ReadOnly = true;
			this.memResult.Size = new System.Drawing.Size(448, 150);
			this.butCon.Enabled = false;
			this.butCon.Location = new System.Drawing.Point(304, 206);
			this.butCon.Name = "butCon";
			this.butCon.Size = new System.Drawing.Size(76, 24);
			this.butCon.Text = "&Import";
			this.butCon.Click += new System.EventHandler(this.butCon_Click);
			this.butExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butExit.Location = new System.Drawing.Point(388, 206);
			this.butExit.Name = "butExit";
			this.butExit.Size = new System.Drawing.Size(76, 24);
			this.butExit.Text = "&Close";
			this.openFileDialog.Filter = "csv files (*.csv)|*.csv|text files (*.txt)|*.txt";
			this.CancelButton = this.butExit;
			this.ClientSize = new System.Drawing.Size(480, 242);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.label1, this.txtFile, this.butBrowse, this.memResult, this.butCon, this.butExit});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ImportPayForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Import Payments";
			this.ResumeLayout(false);
		}

		private void txtFile_EditValueChanged(object sender, System.EventArgs e)
		{
			// Import stays disabled while the path box is empty; any other text, even spaces,
			// enables it.
			butCon.Enabled = !"".Equals(txtFile.Text);
		}

		private void butBrowse_Click(object sender, System.EventArgs e)
		{
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				txtFile.Text = openFileDialog.FileName;
			}
		}

		private void butCon_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A missing or unreadable file throws here, so the message box shows and the memo
				// keeps its previous text.
				memResult.Text = Import(File.ReadAllLines(txtFile.Text));
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "BankPayment", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Puts the amounts of the lines into the batch and says how many rows changed and which
		/// lines found no payment.
		/// </summary>
		public string Import(string[] lines)
		{
			DataTable table = homeForm.payDataSet.Tables["ProcessingWIP"];
			StringBuilder notFound = new StringBuilder();
			int updated = 0;
			foreach (string line in lines)
			{
				if ("".Equals(line.Trim())) continue;
				string[] values = SplitLine(line);
				decimal amount;
				// A line with fewer than five values, or with an amount that is not an
				// invariant-culture number, is reported as not read. Example: ACME,"Folder,
				// A",Smith,1001,"1,250.50" splits into five values, and 1,250.50 parses to 1250.50
				// because NumberStyles.Number allows the thousands separator.
				if (values.Length < 5 || !decimal.TryParse(values[4], NumberStyles.Number, CultureInfo.InvariantCulture, out amount))
				{
					notFound.Append("Not read: " + line + "\r\n");
					continue;
				}
				bool found = false;
				foreach (DataRow row in table.Rows)
				{
					// Deleted rows are skipped because reading their fields throws. Every row with
					// the customer number gets the amount, so updated counts rows, not lines: two
					// rows for 1001 add two.
					if (row.RowState != DataRowState.Deleted && values[3].Equals(row["CustomerNumber"].ToString()))
					{
						row["ActualAmt"] = amount;
						found = true;
						updated++;
					}
				}
				if (!found)
				{
					notFound.Append("Not found: " + values[2] + " (" + values[3] + ")\r\n");
				}
			}
			if (updated > 0)
			{
				homeForm.butSave.Enabled = true;
			}
			return updated + " payment(s) updated.\r\n" + notFound.ToString();
		}

		/// <summary>
		/// The values of a CSV line; a value in double quotes may hold commas.
		/// </summary>
		private static string[] SplitLine(string line)
		{
			ArrayList values = new ArrayList();
			StringBuilder value = new StringBuilder();
			bool quoted = false;
			foreach (char c in line)
			{
				// Quote marks are dropped and only switch comma handling, so a doubled quote
				// leaves nothing in the value.
				if (c == '"')
					quoted = !quoted;
				else if (c == ',' && !quoted)
				{
					values.Add(value.ToString().Trim());
					value.Length = 0;
				}
				else
					value.Append(c);
			}
			values.Add(value.ToString().Trim());
			return (string[])values.ToArray(typeof(string));
		}
	}
}
