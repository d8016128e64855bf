/*
 * Lays out one exception record as a DevExpress report. The detail band pairs caption labels at
 * x=17 with 500-wide value labels at x=125, covering customer, reference, folder, frequency,
 * dates, amount, description and resolution. The top margin holds the heading, organization name
 * and a hidden picture, and the bottom margin holds an "As of" date and a blue label. Value labels
 * are public so a caller can set their Text, and each shows its own field name until it does.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace BankPayment.Prints
{
	/// <summary>
	/// Summary description for ExceptionPrint.
	/// </summary>
	public class ExceptionPrint : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Band of 495 units that holds every caption and value pair in the record.
		/// </summary>
		public DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		public DevExpress.XtraReports.UI.XRLabel txtService;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		public DevExpress.XtraReports.UI.XRLabel txtCusName;
		public DevExpress.XtraReports.UI.XRLabel txtRefNo;
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
		private DevExpress.XtraReports.UI.XRLabel xrLabel10;
		private DevExpress.XtraReports.UI.XRLabel xrLabel14;
		public DevExpress.XtraReports.UI.XRLabel txtStartDate;
		/// <summary>
		/// Only 100 wide, unlike the other value labels in the detail band.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel txtEndDate;
		private DevExpress.XtraReports.UI.XRLabel xrLabel12;
		public DevExpress.XtraReports.UI.XRLabel txtFre;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel5;
		public DevExpress.XtraReports.UI.XRLabel txtAmount;
		private DevExpress.XtraReports.UI.XRLabel xrLabel15;
		private DevExpress.XtraReports.UI.XRLine xrLine2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel23;
		private DevExpress.XtraReports.UI.XRLabel xrLabel16;
		private DevExpress.XtraReports.UI.XRLabel xrLabel11;
		private DevExpress.XtraReports.UI.XRLabel xrLabel17;
		public DevExpress.XtraReports.UI.XRLabel txtPriDate;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		public DevExpress.XtraReports.UI.XRLabel txtOrgName;
		/// <summary>
		/// Image comes from the resource key "xrPicture.Image" and starts with Visible false.
		/// </summary>
		public DevExpress.XtraReports.UI.XRPictureBox xrPicture;
		public DevExpress.XtraReports.UI.XRLabel txtEffDate;
		/// <summary>
		/// Multiline, with the same 17-unit height as the single-line labels.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel txtDesc;
		public DevExpress.XtraReports.UI.XRLabel txtRes;
		public DevExpress.XtraReports.UI.XRLabel lblNag;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Public fields stay null until InitializeComponent has run.
		/// </summary>
		public ExceptionPrint()
		{
			//
			// Required for designer support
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
				// The components field is never assigned here, so this check keeps Dispose from
				// throwing.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs whether or not disposing is true.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ExceptionPrint));
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.txtRes = new DevExpress.XtraReports.UI.XRLabel();
			this.txtDesc = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtCusName = new DevExpress.XtraReports.UI.XRLabel();
			this.txtRefNo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtAmount = new DevExpress.XtraReports.UI.XRLabel();
			this.txtEffDate = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtFre = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtEndDate = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtStartDate = new DevExpress.XtraReports.UI.XRLabel();
			this.txtService = new DevExpress.XtraReports.UI.XRLabel();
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
																						this.txtRes,
																						this.txtDesc,
																						this.xrLabel2,
																						this.txtCusName,
																						this.txtRefNo,
																						this.xrLabel4,
																						this.xrLabel16,
																						this.xrLabel23,
																						this.xrLine2,
																						this.xrLabel15,
																						this.txtAmount,
																						this.txtEffDate,
																						this.xrLabel5,
																						this.xrLine1,
																						this.xrLabel14,
																						this.txtFre,
																						this.xrLabel12,
																						this.txtEndDate,
																						this.xrLabel10,
																						this.txtStartDate,
																						this.txtService,
																						this.xrLabel1});
			this.Detail.Height = 495;
			this.Detail.Name = "Detail";
			// 
			// txtRes
			// 
			this.txtRes.Location = new System.Drawing.Point(121, 321);
			this.txtRes.Multiline = true;
			this.txtRes.Name = "txtRes";
			this.txtRes.Size = new System.Drawing.Size(500, 17);
			this.txtRes.Text = "txtRes";
			// 
			// txtDesc
			// 
			this.txtDesc.Location = new System.Drawing.Point(125, 188);
			this.txtDesc.Multiline = true;
			this.txtDesc.Name = "txtDesc";
			this.txtDesc.Size = new System.Drawing.Size(500, 17);
			this.txtDesc.Text = "txtDesc";
			// 
			// xrLabel2
			// 
			this.xrLabel2.Location = new System.Drawing.Point(17, 4);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Size = new System.Drawing.Size(100, 17);
			this.xrLabel2.Text = "Customer Name:";
			// 
			// txtCusName
			// 
			this.txtCusName.Location = new System.Drawing.Point(125, 4);
			this.txtCusName.Name = "txtCusName";
			this.txtCusName.Size = new System.Drawing.Size(500, 17);
			this.txtCusName.Text = "txtCusName";
			// 
			// txtRefNo
			// 
			this.txtRefNo.Location = new System.Drawing.Point(125, 25);
			this.txtRefNo.Name = "txtRefNo";
			this.txtRefNo.Size = new System.Drawing.Size(500, 17);
			this.txtRefNo.Text = "txtRefNo";
			// 
			// xrLabel4
			// 
			this.xrLabel4.Location = new System.Drawing.Point(17, 25);
			this.xrLabel4.Name = "xrLabel4";
			this.xrLabel4.Size = new System.Drawing.Size(100, 17);
			this.xrLabel4.Text = "Reference #:";
			// 
			// xrLabel16
			// 
			this.xrLabel16.Location = new System.Drawing.Point(17, 321);
			this.xrLabel16.Name = "xrLabel16";
			this.xrLabel16.Size = new System.Drawing.Size(100, 17);
			this.xrLabel16.Text = "Resolution:";
			// 
			// xrLabel23
			// 
			this.xrLabel23.Location = new System.Drawing.Point(17, 188);
			this.xrLabel23.Name = "xrLabel23";
			this.xrLabel23.Size = new System.Drawing.Size(100, 17);
			this.xrLabel23.Text = "Exception Desc:";
			// 
			// xrLine2
			// 
			this.xrLine2.Location = new System.Drawing.Point(17, 479);
			this.xrLine2.Name = "xrLine2";
			this.xrLine2.ParentStyleUsing.UseBorderWidth = false;
			this.xrLine2.Size = new System.Drawing.Size(608, 8);
			// 
			// xrLabel15
			// 
			this.xrLabel15.Location = new System.Drawing.Point(17, 129);
			this.xrLabel15.Name = "xrLabel15";
			this.xrLabel15.Size = new System.Drawing.Size(100, 17);
			this.xrLabel15.Text = "Amount:";
			// 
			// txtAmount
			// 
			this.txtAmount.Location = new System.Drawing.Point(125, 129);
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.Size = new System.Drawing.Size(500, 17);
			this.txtAmount.Text = "txtAmount";
			// 
			// txtEffDate
			// 
			this.txtEffDate.Location = new System.Drawing.Point(125, 162);
			this.txtEffDate.Name = "txtEffDate";
			this.txtEffDate.Size = new System.Drawing.Size(500, 17);
			this.txtEffDate.Text = "txtEffDate";
			// 
			// xrLabel5
			// 
			this.xrLabel5.Location = new System.Drawing.Point(17, 162);
			this.xrLabel5.Name = "xrLabel5";
			this.xrLabel5.Size = new System.Drawing.Size(100, 17);
			this.xrLabel5.Text = "Effective Date:";
			// 
			// xrLine1
			// 
			this.xrLine1.Location = new System.Drawing.Point(17, 150);
			this.xrLine1.Name = "xrLine1";
			this.xrLine1.ParentStyleUsing.UseBorderWidth = false;
			this.xrLine1.Size = new System.Drawing.Size(608, 8);
			// 
			// xrLabel14
			// 
			this.xrLabel14.Location = new System.Drawing.Point(17, 67);
			this.xrLabel14.Name = "xrLabel14";
			this.xrLabel14.Size = new System.Drawing.Size(100, 17);
			this.xrLabel14.Text = "Frequency:";
			// 
			// txtFre
			// 
			this.txtFre.Location = new System.Drawing.Point(125, 67);
			this.txtFre.Name = "txtFre";
			this.txtFre.Size = new System.Drawing.Size(500, 17);
			this.txtFre.Text = "txtFre";
			// 
			// xrLabel12
			// 
			this.xrLabel12.Location = new System.Drawing.Point(17, 108);
			this.xrLabel12.Name = "xrLabel12";
			this.xrLabel12.Size = new System.Drawing.Size(100, 17);
			this.xrLabel12.Text = "End Date:";
			// 
			// txtEndDate
			// 
			this.txtEndDate.Location = new System.Drawing.Point(125, 108);
			this.txtEndDate.Name = "txtEndDate";
			this.txtEndDate.Size = new System.Drawing.Size(100, 17);
			this.txtEndDate.Text = "txtEndDate";
			// 
			// xrLabel10
			// 
			this.xrLabel10.Location = new System.Drawing.Point(17, 88);
			this.xrLabel10.Name = "xrLabel10";
			this.xrLabel10.Size = new System.Drawing.Size(100, 17);
			this.xrLabel10.Text = "Start Date:";
			// 
			// txtStartDate
			// 
			this.txtStartDate.Location = new System.Drawing.Point(125, 88);
			this.txtStartDate.Name = "txtStartDate";
			this.txtStartDate.Size = new System.Drawing.Size(500, 17);
			this.txtStartDate.Text = "txtStartDate";
			// 
			// txtService
			// 
			this.txtService.Location = new System.Drawing.Point(125, 46);
			this.txtService.Name = "txtService";
			this.txtService.Size = new System.Drawing.Size(500, 17);
			this.txtService.Text = "txtService";
			// 
			// xrLabel1
			// 
			this.xrLabel1.Location = new System.Drawing.Point(17, 46);
			this.xrLabel1.Name = "xrLabel1";
			this.xrLabel1.Size = new System.Drawing.Size(67, 17);
			this.xrLabel1.Text = "Folder:";
			// 
			// xrLabel11
			// 
			this.xrLabel11.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel11.ForeColor = System.Drawing.Color.MidnightBlue;
			this.xrLabel11.Location = new System.Drawing.Point(217, 25);
			this.xrLabel11.Name = "xrLabel11";
			this.xrLabel11.ParentStyleUsing.UseFont = false;
			this.xrLabel11.ParentStyleUsing.UseForeColor = false;
			this.xrLabel11.Size = new System.Drawing.Size(175, 25);
			this.xrLabel11.Text = "Exception Detail";
			this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrPicture
			// 
			this.xrPicture.Image = ((System.Drawing.Image)(resources.GetObject("xrPicture.Image")));
			this.xrPicture.Location = new System.Drawing.Point(17, 17);
			this.xrPicture.Name = "xrPicture";
			this.xrPicture.Size = new System.Drawing.Size(150, 42);
			this.xrPicture.Visible = false;
			// 
			// txtOrgName
			// 
			this.txtOrgName.Location = new System.Drawing.Point(467, 33);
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
			this.lblNag.Location = new System.Drawing.Point(221, 8);
			this.lblNag.Name = "lblNag";
			this.lblNag.ParentStyleUsing.UseForeColor = false;
			this.lblNag.Size = new System.Drawing.Size(412, 30);
			this.lblNag.Text = "lblNag";
			// 
			// TopMargin
			// 
			this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																						   this.txtOrgName,
																						   this.xrPicture,
																						   this.xrLabel11});
			this.TopMargin.Height = 91;
			this.TopMargin.Name = "TopMargin";
			// 
			// ExceptionPrint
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
