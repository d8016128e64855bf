/*
 * A DevExpress report prints one record as a column of caption and value label pairs in its detail
 * band. It shows a heading, a hidden picture and an organization name in the top margin, and an
 * "As of" date and a message label in the bottom margin. Value labels start with placeholder text
 * and are public so code outside the class can fill them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using DevExpress.Utils;

namespace BankPayment.Prints
{
	/// <summary>
	/// Summary description for SerDetailPrint.
	/// </summary>
	public class SerDetailPrint : DevExpress.XtraReports.UI.XtraReport
	{
		public DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel3;
		private DevExpress.XtraReports.UI.XRLabel xrLabel6;
		private DevExpress.XtraReports.UI.XRLabel xrLabel8;
		private DevExpress.XtraReports.UI.XRLabel xrLabel10;
		private DevExpress.XtraReports.UI.XRLabel xrLabel12;
		private DevExpress.XtraReports.UI.XRLine xrLine2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel11;
		private DevExpress.XtraReports.UI.XRLabel xrLabel17;
		public DevExpress.XtraReports.UI.XRLabel txtPriDate;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		public DevExpress.XtraReports.UI.XRLabel txtOrgName;
		/// <summary>
		/// Hidden at start and loaded from this class's resource file.
		/// </summary>
		public DevExpress.XtraReports.UI.XRPictureBox xrPicture;
		public DevExpress.XtraReports.UI.XRLabel txtShortDesc;
		public DevExpress.XtraReports.UI.XRLabel txtOriginator;
		public DevExpress.XtraReports.UI.XRLabel txtCPACode;
		public DevExpress.XtraReports.UI.XRLabel txtType;
		public DevExpress.XtraReports.UI.XRLabel txtRate;
		public DevExpress.XtraReports.UI.XRLabel txtEffDate;
		public DevExpress.XtraReports.UI.XRLabel txtLongDesc;
		public DevExpress.XtraReports.UI.XRLabel lblNag;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run first, or every public label field is still null.
		/// </summary>
		public SerDetailPrint()
		{
			//
			// Required for Visual Designer support
			//
			InitializeComponent();
		}
			
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Rows are placed 25 units apart from y=8, captions at x=17 and values at x=125. BeginInit
		/// and EndInit bracket the whole setup.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SerDetailPrint));
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.txtLongDesc = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtEffDate = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtRate = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtType = new DevExpress.XtraReports.UI.XRLabel();
			this.txtCPACode = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtOriginator = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtShortDesc = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPicture = new DevExpress.XtraReports.UI.XRPictureBox();
			this.txtOrgName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtPriDate = new DevExpress.XtraReports.UI.XRLabel();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.lblNag = new DevExpress.XtraReports.UI.XRLabel();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																						this.txtLongDesc,
																						this.xrLine2,
																						this.xrLabel12,
																						this.xrLabel10,
																						this.txtEffDate,
																						this.xrLabel8,
																						this.txtRate,
																						this.xrLabel6,
																						this.txtType,
																						this.txtCPACode,
																						this.xrLabel3,
																						this.txtOriginator,
																						this.xrLabel2,
																						this.txtShortDesc,
																						this.xrLabel1});
			this.Detail.Height = 269;
			this.Detail.Name = "Detail";
			// 
			// txtLongDesc
			// 
			this.txtLongDesc.Location = new System.Drawing.Point(125, 158);
			this.txtLongDesc.Multiline = true;
			this.txtLongDesc.Name = "txtLongDesc";
			this.txtLongDesc.Size = new System.Drawing.Size(500, 17);
			this.txtLongDesc.Text = "txtLongDesc";
			// 
			// xrLine2
			// 
			this.xrLine2.Location = new System.Drawing.Point(17, 250);
			this.xrLine2.Name = "xrLine2";
			this.xrLine2.ParentStyleUsing.UseBorderWidth = false;
			this.xrLine2.Size = new System.Drawing.Size(608, 8);
			// 
			// xrLabel12
			// 
			this.xrLabel12.Location = new System.Drawing.Point(17, 158);
			this.xrLabel12.Name = "xrLabel12";
			this.xrLabel12.Size = new System.Drawing.Size(100, 17);
			this.xrLabel12.Text = "Long Desc:";
			// 
			// xrLabel10
			// 
			this.xrLabel10.Location = new System.Drawing.Point(17, 133);
			this.xrLabel10.Name = "xrLabel10";
			this.xrLabel10.Size = new System.Drawing.Size(100, 17);
			this.xrLabel10.Text = "Effective Date:";
			// 
			// txtEffDate
			// 
			this.txtEffDate.Location = new System.Drawing.Point(125, 133);
			this.txtEffDate.Name = "txtEffDate";
			this.txtEffDate.Size = new System.Drawing.Size(500, 17);
			this.txtEffDate.Text = "txtEffDate";
			// 
			// xrLabel8
			// 
			this.xrLabel8.Location = new System.Drawing.Point(17, 108);
			this.xrLabel8.Name = "xrLabel8";
			this.xrLabel8.Size = new System.Drawing.Size(100, 17);
			this.xrLabel8.Text = "Rate:";
			// 
			// txtRate
			// 
			this.txtRate.Location = new System.Drawing.Point(125, 108);
			this.txtRate.Name = "txtRate";
			this.txtRate.Size = new System.Drawing.Size(500, 17);
			this.txtRate.Text = "txtRate";
			// 
			// xrLabel6
			// 
			this.xrLabel6.Location = new System.Drawing.Point(17, 83);
			this.xrLabel6.Name = "xrLabel6";
			this.xrLabel6.Size = new System.Drawing.Size(100, 17);
			this.xrLabel6.Text = "Type:";
			// 
			// txtType
			// 
			this.txtType.Location = new System.Drawing.Point(125, 83);
			this.txtType.Name = "txtType";
			this.txtType.Size = new System.Drawing.Size(500, 17);
			this.txtType.Text = "txtType";
			// 
			// txtCPACode
			// 
			this.txtCPACode.Location = new System.Drawing.Point(125, 58);
			this.txtCPACode.Name = "txtCPACode";
			this.txtCPACode.Size = new System.Drawing.Size(500, 17);
			this.txtCPACode.Text = "txtCPACode";
			// 
			// xrLabel3
			// 
			this.xrLabel3.Location = new System.Drawing.Point(17, 58);
			this.xrLabel3.Name = "xrLabel3";
			this.xrLabel3.Size = new System.Drawing.Size(100, 17);
			this.xrLabel3.Text = "CPA Code:";
			// 
			// txtOriginator
			// 
			this.txtOriginator.Location = new System.Drawing.Point(125, 33);
			this.txtOriginator.Name = "txtOriginator";
			this.txtOriginator.Size = new System.Drawing.Size(500, 17);
			this.txtOriginator.Text = "txtOriginator";
			// 
			// xrLabel2
			// 
			this.xrLabel2.Location = new System.Drawing.Point(17, 33);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Size = new System.Drawing.Size(100, 17);
			this.xrLabel2.Text = "Originator:";
			// 
			// txtShortDesc
			// 
			this.txtShortDesc.Location = new System.Drawing.Point(125, 8);
			this.txtShortDesc.Name = "txtShortDesc";
			this.txtShortDesc.Size = new System.Drawing.Size(500, 17);
			this.txtShortDesc.Text = "txtShortDesc";
			// 
			// xrLabel1
			// 
			this.xrLabel1.Location = new System.Drawing.Point(17, 8);
			this.xrLabel1.Name = "xrLabel1";
			this.xrLabel1.Size = new System.Drawing.Size(100, 17);
			this.xrLabel1.Text = "Short Desc:";
			// 
			// xrLabel11
			// 
			this.xrLabel11.Font = new System.Drawing.Font("Times New Roman", 11.25F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel11.ForeColor = System.Drawing.Color.MidnightBlue;
			this.xrLabel11.Location = new System.Drawing.Point(217, 83);
			this.xrLabel11.Name = "xrLabel11";
			this.xrLabel11.ParentStyleUsing.UseFont = false;
			this.xrLabel11.ParentStyleUsing.UseForeColor = false;
			this.xrLabel11.Size = new System.Drawing.Size(175, 25);
			this.xrLabel11.Text = "Folder Detail";
			this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrPicture
			// 
			this.xrPicture.Image = ((System.Drawing.Image)(resources.GetObject("xrPicture.Image")));
			this.xrPicture.Location = new System.Drawing.Point(17, 75);
			this.xrPicture.Name = "xrPicture";
			this.xrPicture.Size = new System.Drawing.Size(150, 42);
			this.xrPicture.Visible = false;
			// 
			// txtOrgName
			// 
			this.txtOrgName.Location = new System.Drawing.Point(467, 92);
			this.txtOrgName.Name = "txtOrgName";
			this.txtOrgName.Size = new System.Drawing.Size(183, 17);
			this.txtOrgName.Text = "Organization Name";
			// 
			// xrLabel17
			// 
			this.xrLabel17.Location = new System.Drawing.Point(25, 8);
			this.xrLabel17.Name = "xrLabel17";
			this.xrLabel17.Size = new System.Drawing.Size(42, 17);
			this.xrLabel17.Text = "As of";
			// 
			// txtPriDate
			// 
			this.txtPriDate.Location = new System.Drawing.Point(71, 8);
			this.txtPriDate.Name = "txtPriDate";
			this.txtPriDate.Size = new System.Drawing.Size(83, 17);
			this.txtPriDate.Text = "txtPriDate";
			// 
			// BottomMargin
			// 
			this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																							  this.lblNag,
																							  this.xrLabel17,
																							  this.txtPriDate});
			this.BottomMargin.Name = "BottomMargin";
			// 
			// lblNag
			// 
			this.lblNag.ForeColor = System.Drawing.Color.Blue;
			this.lblNag.Location = new System.Drawing.Point(212, 4);
			this.lblNag.Name = "lblNag";
			this.lblNag.ParentStyleUsing.UseForeColor = false;
			this.lblNag.Size = new System.Drawing.Size(412, 29);
			this.lblNag.Text = "lblNag";
			// 
			// TopMargin
			// 
			this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																						   this.txtOrgName,
																						   this.xrPicture,
																						   this.xrLabel11});
			this.TopMargin.Height = 119;
			this.TopMargin.Name = "TopMargin";
			// 
			// SerDetailPrint
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
																		 this.Detail,
																		 this.BottomMargin,
																		 this.TopMargin});
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
