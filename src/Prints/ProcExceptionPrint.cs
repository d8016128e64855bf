/*
 * Defines a DevExpress report that prints one process exception as a single page of caption and
 * value pairs, with no data binding. The page has three bands. The top margin holds the title, the
 * organization name and a hidden picture. The detail band lists the customer, reference, folder
 * and amounts, then the adjusted dates and amounts, the handled flag, the description and the
 * resolution. The bottom margin carries an "As of" date and lblNag. The value controls are public
 * fields, so the caller fills in their Text or check state after construction and before printing.
 * Any value left unset prints its designer text, such as "txtRes".
 */
namespace BankPayment.Prints {
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing.Drawing2D;
	using DevExpress.XtraReports.UI;

	/// <summary>
	/// Summary description for ProcExceptionPrint.
	/// </summary>
	public class ProcExceptionPrint : DevExpress.XtraReports.UI.XtraReport {
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		public DevExpress.XtraReports.UI.DetailBand Detail;
		public DevExpress.XtraReports.UI.XRLabel txtService;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		public DevExpress.XtraReports.UI.XRLabel txtCusName;
		public DevExpress.XtraReports.UI.XRLabel txtRefNo;
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
		private DevExpress.XtraReports.UI.XRLabel xrLabel10;
		private DevExpress.XtraReports.UI.XRLabel xrLabel12;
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
		/// Created with Visible set to false, so the embedded resource image only prints if a
		/// caller turns it on.
		/// </summary>
		public DevExpress.XtraReports.UI.XRPictureBox xrPicture;
		public DevExpress.XtraReports.UI.XRLabel txtDueDate;
		public DevExpress.XtraReports.UI.XRLabel txtAmount2;
		public DevExpress.XtraReports.UI.XRLabel txtFollowDate;
		private DevExpress.XtraReports.UI.XRLabel xrLabel9;
		public DevExpress.XtraReports.UI.XRCheckBox chkHandled;
		/// <summary>
		/// Multiline but only 17 high, so longer descriptions depend on the label growing to fit;
		/// txtRes is sized the same way.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel txtDesc;
		public DevExpress.XtraReports.UI.XRLabel txtRes;
		public DevExpress.XtraReports.UI.XRLabel lblNag;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run here, because every public control field is null until it
		/// does.
		/// </summary>
		public ProcExceptionPrint() {
			//
			// Required for Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// The designer container is disposed only on explicit disposal and only when one was
			// created.
			if(disposing && components != null) {
				components.Dispose();
			}
			// Runs in every case, so the report's own cleanup happens even without a container.
			base.Dispose(disposing);
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ProcExceptionPrint));
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.txtRes = new DevExpress.XtraReports.UI.XRLabel();
			this.txtDesc = new DevExpress.XtraReports.UI.XRLabel();
			this.chkHandled = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtCusName = new DevExpress.XtraReports.UI.XRLabel();
			this.txtRefNo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtAmount = new DevExpress.XtraReports.UI.XRLabel();
			this.txtFollowDate = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtAmount2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtDueDate = new DevExpress.XtraReports.UI.XRLabel();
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
																						this.chkHandled,
																						this.xrLabel9,
																						this.xrLabel2,
																						this.txtCusName,
																						this.txtRefNo,
																						this.xrLabel4,
																						this.xrLabel16,
																						this.xrLabel23,
																						this.xrLine2,
																						this.xrLabel15,
																						this.txtAmount,
																						this.txtFollowDate,
																						this.xrLabel5,
																						this.xrLine1,
																						this.xrLabel12,
																						this.txtAmount2,
																						this.xrLabel10,
																						this.txtDueDate,
																						this.txtService,
																						this.xrLabel1});
			this.Detail.Height = 464;
			this.Detail.Name = "Detail";
			// 
			// txtRes
			// 
			this.txtRes.Location = new System.Drawing.Point(125, 342);
			this.txtRes.Multiline = true;
			this.txtRes.Name = "txtRes";
			this.txtRes.Size = new System.Drawing.Size(500, 17);
			this.txtRes.Text = "txtRes";
			// 
			// txtDesc
			// 
			this.txtDesc.Location = new System.Drawing.Point(125, 258);
			this.txtDesc.Multiline = true;
			this.txtDesc.Name = "txtDesc";
			this.txtDesc.Size = new System.Drawing.Size(500, 17);
			this.txtDesc.Text = "txtDesc";
			// 
			// chkHandled
			// 
			this.chkHandled.Location = new System.Drawing.Point(124, 208);
			this.chkHandled.Name = "chkHandled";
			this.chkHandled.Size = new System.Drawing.Size(25, 17);
			// 
			// xrLabel9
			// 
			this.xrLabel9.Location = new System.Drawing.Point(17, 208);
			this.xrLabel9.Name = "xrLabel9";
			this.xrLabel9.Size = new System.Drawing.Size(100, 17);
			this.xrLabel9.Text = "Handled";
			// 
			// xrLabel2
			// 
			this.xrLabel2.Location = new System.Drawing.Point(17, 8);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Size = new System.Drawing.Size(100, 17);
			this.xrLabel2.Text = "Customer Name:";
			// 
			// txtCusName
			// 
			this.txtCusName.Location = new System.Drawing.Point(125, 8);
			this.txtCusName.Name = "txtCusName";
			this.txtCusName.Size = new System.Drawing.Size(500, 17);
			this.txtCusName.Text = "txtCusName";
			// 
			// txtRefNo
			// 
			this.txtRefNo.Location = new System.Drawing.Point(125, 33);
			this.txtRefNo.Name = "txtRefNo";
			this.txtRefNo.Size = new System.Drawing.Size(500, 17);
			this.txtRefNo.Text = "txtRefNo";
			// 
			// xrLabel4
			// 
			this.xrLabel4.Location = new System.Drawing.Point(17, 33);
			this.xrLabel4.Name = "xrLabel4";
			this.xrLabel4.Size = new System.Drawing.Size(100, 17);
			this.xrLabel4.Text = "Reference #:";
			// 
			// xrLabel16
			// 
			this.xrLabel16.Location = new System.Drawing.Point(17, 342);
			this.xrLabel16.Name = "xrLabel16";
			this.xrLabel16.Size = new System.Drawing.Size(100, 17);
			this.xrLabel16.Text = "Resolution:";
			// 
			// xrLabel23
			// 
			this.xrLabel23.Location = new System.Drawing.Point(17, 258);
			this.xrLabel23.Name = "xrLabel23";
			this.xrLabel23.Size = new System.Drawing.Size(100, 17);
			this.xrLabel23.Text = "Exception Desc:";
			// 
			// xrLine2
			// 
			this.xrLine2.Location = new System.Drawing.Point(17, 442);
			this.xrLine2.Name = "xrLine2";
			this.xrLine2.ParentStyleUsing.UseBorderWidth = false;
			this.xrLine2.Size = new System.Drawing.Size(608, 8);
			// 
			// xrLabel15
			// 
			this.xrLabel15.Location = new System.Drawing.Point(17, 83);
			this.xrLabel15.Name = "xrLabel15";
			this.xrLabel15.Size = new System.Drawing.Size(100, 17);
			this.xrLabel15.Text = "Amount:";
			// 
			// txtAmount
			// 
			this.txtAmount.Location = new System.Drawing.Point(125, 83);
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.Size = new System.Drawing.Size(500, 17);
			this.txtAmount.Text = "txtAmount";
			// 
			// txtFollowDate
			// 
			this.txtFollowDate.Location = new System.Drawing.Point(125, 233);
			this.txtFollowDate.Name = "txtFollowDate";
			this.txtFollowDate.Size = new System.Drawing.Size(500, 17);
			this.txtFollowDate.Text = "txtFollowDate";
			// 
			// xrLabel5
			// 
			this.xrLabel5.Location = new System.Drawing.Point(17, 233);
			this.xrLabel5.Name = "xrLabel5";
			this.xrLabel5.Size = new System.Drawing.Size(100, 17);
			this.xrLabel5.Text = "Follow-up Date:";
			// 
			// xrLine1
			// 
			this.xrLine1.Location = new System.Drawing.Point(17, 108);
			this.xrLine1.Name = "xrLine1";
			this.xrLine1.ParentStyleUsing.UseBorderWidth = false;
			this.xrLine1.Size = new System.Drawing.Size(608, 8);
			// 
			// xrLabel12
			// 
			this.xrLabel12.Location = new System.Drawing.Point(17, 167);
			this.xrLabel12.Name = "xrLabel12";
			this.xrLabel12.Size = new System.Drawing.Size(100, 33);
			this.xrLabel12.Text = "Adjusted Amount:";
			// 
			// txtAmount2
			// 
			this.txtAmount2.Location = new System.Drawing.Point(125, 167);
			this.txtAmount2.Name = "txtAmount2";
			this.txtAmount2.Size = new System.Drawing.Size(500, 17);
			this.txtAmount2.Text = "txtAmount2";
			// 
			// xrLabel10
			// 
			this.xrLabel10.Location = new System.Drawing.Point(17, 125);
			this.xrLabel10.Name = "xrLabel10";
			this.xrLabel10.Size = new System.Drawing.Size(100, 33);
			this.xrLabel10.Text = "Adjusted Due Date:";
			// 
			// txtDueDate
			// 
			this.txtDueDate.Location = new System.Drawing.Point(125, 125);
			this.txtDueDate.Name = "txtDueDate";
			this.txtDueDate.Size = new System.Drawing.Size(500, 17);
			this.txtDueDate.Text = "txtDueDate";
			// 
			// txtService
			// 
			this.txtService.Location = new System.Drawing.Point(125, 58);
			this.txtService.Name = "txtService";
			this.txtService.Size = new System.Drawing.Size(500, 17);
			this.txtService.Text = "txtService";
			// 
			// xrLabel1
			// 
			this.xrLabel1.Location = new System.Drawing.Point(17, 58);
			this.xrLabel1.Name = "xrLabel1";
			this.xrLabel1.Size = new System.Drawing.Size(67, 17);
			this.xrLabel1.Text = "Folder:";
			// 
			// xrLabel11
			// 
			this.xrLabel11.Font = new System.Drawing.Font("Times New Roman", 11.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
				| System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel11.ForeColor = System.Drawing.Color.MidnightBlue;
			this.xrLabel11.Location = new System.Drawing.Point(208, 83);
			this.xrLabel11.Name = "xrLabel11";
			this.xrLabel11.ParentStyleUsing.UseFont = false;
			this.xrLabel11.ParentStyleUsing.UseForeColor = false;
			this.xrLabel11.Size = new System.Drawing.Size(200, 25);
			this.xrLabel11.Text = "Process Exception Detail";
			this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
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
			this.lblNag.Location = new System.Drawing.Point(217, 4);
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
			// ProcExceptionPrint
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
