/*
 * Lays out a whole DevExpress list report in code, so subclasses only pass a title, a data set, a
 * table name and paired caption and field arrays. The constructor puts the title and organisation
 * label in the page header. For each caption it adds a bold header caption and, at the same x, a
 * detail label bound to the matching field. The bottom margin gets the date, the nag label and the
 * page number. Binding the report to the table makes the detail band print once for each row.
 */
namespace BankPayment.Reports
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using DevExpress.XtraReports.UI;

	/// <summary>
	/// A report that lists the rows of one table: a page header with the organisation, the title
	/// and the column captions, a detail line a row, and the date and the evaluation nag at the
	/// bottom. The public labels print their placeholder text unless the caller replaces it.
	/// </summary>
	public class ListReport : XtraReport
	{
		protected DetailBand Detail;
		protected PageHeaderBand PageHeader;
		protected BottomMarginBand BottomMargin;
		public System.Data.OleDb.OleDbConnection oleDbCon;
		public XRLabel txtOrgName;
		public XRLabel txtPriDate;
		public XRLabel lblNag;
		private XRLabel lblTitle;
		private XRLabel lblAsOf;
		private XRPageInfo xrPageInfo;

		/// <summary>
		/// fields are "Column" or "Column|format" of the table; the columns share the page width.
		/// </summary>
		protected ListReport(string title, DataSet dataSet, string table, string[] captions, string[] fields)
		{
			this.Detail = new DetailBand();
			this.PageHeader = new PageHeaderBand();
			this.BottomMargin = new BottomMarginBand();
			this.oleDbCon = new System.Data.OleDb.OleDbConnection();
			this.txtOrgName = new XRLabel();
			this.txtPriDate = new XRLabel();
			this.lblNag = new XRLabel();
			this.lblTitle = new XRLabel();
			this.lblAsOf = new XRLabel();
			this.xrPageInfo = new XRPageInfo();
			((ISupportInitialize)this).BeginInit();
			this.txtOrgName.Location = new Point(460, 8);
			this.txtOrgName.Name = "txtOrgName";
			this.txtOrgName.Size = new Size(183, 17);
			this.txtOrgName.Text = "txtOrgName";
			this.lblTitle.Font = new Font("Times New Roman", 11.25f, FontStyle.Bold | FontStyle.Underline);
			this.lblTitle.Location = new Point(8, 8);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new Size(400, 25);
			this.lblTitle.Text = title;
			this.PageHeader.Controls.AddRange(new XRControl[] { this.lblTitle, this.txtOrgName });
			// Every column gets an equal share of 640 pixels, integer-divided: seven captions give
			// 91 each, so each label is 87 wide with a 4-pixel gap; an empty captions array
			// divides by zero and throws.
			int width = 640 / captions.Length;
			for (int i = 0; i < captions.Length; i++)
			{
				XRLabel caption = new XRLabel();
				caption.Font = new Font("Times New Roman", 9.75f, FontStyle.Bold);
				caption.Location = new Point(4 + i * width, 50);
				caption.Size = new Size(width - 4, 17);
				caption.Text = captions[i];
				this.PageHeader.Controls.Add(caption);
				// Fields are read by the caption's index, so fields needs at least as many entries
				// as captions; "BaseRate|{0:N2}" splits into the column BaseRate and the format
				// {0:N2}, and a field with no bar gets an empty format string.
				string[] field = fields[i].Split('|');
				XRLabel value = new XRLabel();
				value.Location = new Point(4 + i * width, 4);
				value.Size = new Size(width - 4, 17);
				value.DataBindings.Add(new XRBinding("Text", dataSet, table + "." + field[0], field.Length > 1 ? field[1] : ""));
				this.Detail.Controls.Add(value);
			}
			// 72 pixels fit the captions placed at 50 and 17 high.
			this.PageHeader.Height = 72;
			this.PageHeader.Name = "PageHeader";
			this.Detail.Height = 22;
			this.Detail.Name = "Detail";
			this.lblAsOf.Location = new Point(21, 8);
			this.lblAsOf.Size = new Size(42, 17);
			this.lblAsOf.Text = "As of";
			this.txtPriDate.Location = new Point(67, 8);
			this.txtPriDate.Name = "txtPriDate";
			this.txtPriDate.Size = new Size(83, 17);
			this.txtPriDate.Text = "txtPriDate";
			this.lblNag.ForeColor = Color.Blue;
			this.lblNag.Location = new Point(162, 8);
			this.lblNag.Name = "lblNag";
			this.lblNag.Size = new Size(412, 29);
			this.lblNag.Text = "lblNag";
			this.xrPageInfo.Location = new Point(583, 8);
			this.xrPageInfo.Size = new Size(50, 17);
			this.BottomMargin.Controls.AddRange(new XRControl[] { this.lblAsOf, this.txtPriDate, this.lblNag, this.xrPageInfo });
			this.BottomMargin.Name = "BottomMargin";
			this.Bands.AddRange(new Band[] { this.PageHeader, this.Detail, this.BottomMargin });
			this.DataSource = dataSet;
			this.DataMember = table;
			((ISupportInitialize)this).EndInit();
		}
	}
}
