/*
 * Builds a fixed-layout DevExpress report that prints one page of originator details. The detail
 * band pairs fixed caption labels with value labels in rows 25 units apart. The top margin holds a
 * heading, the organization name and a picture that starts hidden. The bottom margin holds a date
 * and a message label. The value labels are public and start with their own names as placeholder
 * text, so the caller must set their Text and the checkbox states before printing, because nothing
 * here binds data.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace BankPayment.Prints
{
	public class OriDetailPrint : DevExpress.XtraReports.UI.XtraReport
	{		
		public DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel3;
		/// <summary>
		/// Public fields like this one are the values the caller fills in, while captions stay
		/// private because their text is fixed.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel txtBankID;
		public DevExpress.XtraReports.UI.XRLabel txtTransitID;
		private DevExpress.XtraReports.UI.XRLabel xrLabel6;
		private DevExpress.XtraReports.UI.XRLabel xrLabel8;
		private DevExpress.XtraReports.UI.XRLabel xrLabel10;
		private DevExpress.XtraReports.UI.XRLabel xrLabel14;
		public DevExpress.XtraReports.UI.XRLabel txtAccNo;
		private DevExpress.XtraReports.UI.XRLabel xrLabel12;
		private DevExpress.XtraReports.UI.XRLabel xrLabel7;
		private DevExpress.XtraReports.UI.XRLabel xrLabel5;
		private DevExpress.XtraReports.UI.XRLabel xrLabel15;
		private DevExpress.XtraReports.UI.XRLine xrLine2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel23;
		private DevExpress.XtraReports.UI.XRLabel xrLabel11;		
		private DevExpress.XtraReports.UI.XRLabel xrLabel17;
		public DevExpress.XtraReports.UI.XRLabel txtPriDate;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		public DevExpress.XtraReports.UI.XRLabel txtOrgName;
		public DevExpress.XtraReports.UI.XRPictureBox xrPicture;
		public DevExpress.XtraReports.UI.XRLabel txtOriID;
		public DevExpress.XtraReports.UI.XRLabel txtDesc;
		public DevExpress.XtraReports.UI.XRLabel txtFileNo;
		public DevExpress.XtraReports.UI.XRLabel txtPayType;
		public DevExpress.XtraReports.UI.XRLabel txtCurrCode;
		public DevExpress.XtraReports.UI.XRLabel txtDataCenter;
		public DevExpress.XtraReports.UI.XRLabel txtSetAcc;
		public DevExpress.XtraReports.UI.XRLabel txtCreLimit;
		public DevExpress.XtraReports.UI.XRLabel txtDebLimit;
		/// <summary>
		/// chkCR and chkLF share the row at y 333, starting at x 125 and x 300. The caller decides
		/// whether each one is checked.
		/// </summary>
		public DevExpress.XtraReports.UI.XRCheckBox chkCR;
		public DevExpress.XtraReports.UI.XRCheckBox chkLF;
		public DevExpress.XtraReports.UI.XRLabel lblNag;
		public DevExpress.XtraReports.UI.XRLabel txtFormat;
		private DevExpress.XtraReports.UI.XRLabel xrLabel9;
    /// <summary>
    /// Stays null because InitializeComponent never assigns it, so Dispose skips disposing it.
    /// </summary>
    private System.ComponentModel.Container components = null;
    		
		public OriDetailPrint()
		{
			// Creates all bands and controls. The public fields are null until this call has run.
			InitializeComponent();		
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
      if(disposing && (components != null))
      {
        components.Dispose();
      }
			// Runs even when components is null, so the report's own bands and controls are still
			// released.
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OriDetailPrint));
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.chkLF = new DevExpress.XtraReports.UI.XRCheckBox();
			this.chkCR = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtDebLimit = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtCreLimit = new DevExpress.XtraReports.UI.XRLabel();
			this.txtSetAcc = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtDataCenter = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtCurrCode = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtPayType = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtFileNo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtAccNo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtTransitID = new DevExpress.XtraReports.UI.XRLabel();
			this.txtBankID = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtDesc = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtOriID = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPicture = new DevExpress.XtraReports.UI.XRPictureBox();
			this.txtOrgName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtPriDate = new DevExpress.XtraReports.UI.XRLabel();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.lblNag = new DevExpress.XtraReports.UI.XRLabel();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.txtFormat = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																																								this.xrLabel9,
																																								this.txtFormat,
																																								this.chkLF,
																																								this.chkCR,
																																								this.xrLabel23,
																																								this.txtDebLimit,
																																								this.xrLine2,
																																								this.xrLabel15,
																																								this.txtCreLimit,
																																								this.txtSetAcc,
																																								this.xrLabel5,
																																								this.xrLabel7,
																																								this.txtDataCenter,
																																								this.xrLabel14,
																																								this.txtCurrCode,
																																								this.xrLabel12,
																																								this.txtPayType,
																																								this.xrLabel10,
																																								this.txtFileNo,
																																								this.xrLabel8,
																																								this.txtAccNo,
																																								this.xrLabel6,
																																								this.txtTransitID,
																																								this.txtBankID,
																																								this.xrLabel3,
																																								this.txtDesc,
																																								this.xrLabel2,
																																								this.txtOriID,
																																								this.xrLabel1});
			this.Detail.Height = 378;
			this.Detail.Name = "Detail";
			// 
			// chkLF
			// 
			this.chkLF.Location = new System.Drawing.Point(300, 333);
			this.chkLF.Name = "chkLF";
			this.chkLF.Size = new System.Drawing.Size(150, 17);
			this.chkLF.Text = "Line Feed";
			// 
			// chkCR
			// 
			this.chkCR.Location = new System.Drawing.Point(125, 333);
			this.chkCR.Name = "chkCR";
			this.chkCR.Size = new System.Drawing.Size(150, 17);
			this.chkCR.Text = "Carriage Return";
			// 
			// xrLabel23
			// 
			this.xrLabel23.Location = new System.Drawing.Point(17, 308);
			this.xrLabel23.Name = "xrLabel23";
			this.xrLabel23.Size = new System.Drawing.Size(100, 17);
			this.xrLabel23.Text = "Daily Debit:";
			// 
			// txtDebLimit
			// 
			this.txtDebLimit.Location = new System.Drawing.Point(125, 308);
			this.txtDebLimit.Name = "txtDebLimit";
			this.txtDebLimit.Size = new System.Drawing.Size(500, 17);
			this.txtDebLimit.Text = "txtDebLimit";
			// 
			// xrLine2
			// 
			this.xrLine2.Location = new System.Drawing.Point(17, 358);
			this.xrLine2.Name = "xrLine2";
			this.xrLine2.ParentStyleUsing.UseBorderWidth = false;
			this.xrLine2.Size = new System.Drawing.Size(608, 8);
			// 
			// xrLabel15
			// 
			this.xrLabel15.Location = new System.Drawing.Point(17, 258);
			this.xrLabel15.Name = "xrLabel15";
			this.xrLabel15.Size = new System.Drawing.Size(100, 17);
			this.xrLabel15.Text = "Daily Credit:";
			// 
			// txtCreLimit
			// 
			this.txtCreLimit.Location = new System.Drawing.Point(125, 258);
			this.txtCreLimit.Name = "txtCreLimit";
			this.txtCreLimit.Size = new System.Drawing.Size(500, 17);
			this.txtCreLimit.Text = "txtCreLimit";
			// 
			// txtSetAcc
			// 
			this.txtSetAcc.Location = new System.Drawing.Point(125, 233);
			this.txtSetAcc.Name = "txtSetAcc";
			this.txtSetAcc.Size = new System.Drawing.Size(500, 17);
			this.txtSetAcc.Text = "txtSetAcc";
			// 
			// xrLabel5
			// 
			this.xrLabel5.Location = new System.Drawing.Point(17, 233);
			this.xrLabel5.Name = "xrLabel5";
			this.xrLabel5.Size = new System.Drawing.Size(100, 17);
			this.xrLabel5.Text = "Settlement Acc:";
			// 
			// xrLabel7
			// 
			this.xrLabel7.Location = new System.Drawing.Point(17, 208);
			this.xrLabel7.Name = "xrLabel7";
			this.xrLabel7.Size = new System.Drawing.Size(100, 17);
			this.xrLabel7.Text = "Date Center:";
			// 
			// txtDataCenter
			// 
			this.txtDataCenter.Location = new System.Drawing.Point(125, 208);
			this.txtDataCenter.Name = "txtDataCenter";
			this.txtDataCenter.Size = new System.Drawing.Size(500, 17);
			this.txtDataCenter.Text = "txtDataCenter";
			// 
			// xrLabel14
			// 
			this.xrLabel14.Location = new System.Drawing.Point(17, 183);
			this.xrLabel14.Name = "xrLabel14";
			this.xrLabel14.Size = new System.Drawing.Size(100, 17);
			this.xrLabel14.Text = "Currency Code:";
			// 
			// txtCurrCode
			// 
			this.txtCurrCode.Location = new System.Drawing.Point(125, 183);
			this.txtCurrCode.Name = "txtCurrCode";
			this.txtCurrCode.Size = new System.Drawing.Size(500, 17);
			this.txtCurrCode.Text = "txtCurrCode";
			// 
			// xrLabel12
			// 
			this.xrLabel12.Location = new System.Drawing.Point(17, 158);
			this.xrLabel12.Name = "xrLabel12";
			this.xrLabel12.Size = new System.Drawing.Size(100, 17);
			this.xrLabel12.Text = "Payment Type:";
			// 
			// txtPayType
			// 
			this.txtPayType.Location = new System.Drawing.Point(125, 158);
			this.txtPayType.Name = "txtPayType";
			this.txtPayType.Size = new System.Drawing.Size(500, 17);
			this.txtPayType.Text = "txtPayType";
			// 
			// xrLabel10
			// 
			this.xrLabel10.Location = new System.Drawing.Point(17, 133);
			this.xrLabel10.Name = "xrLabel10";
			this.xrLabel10.Size = new System.Drawing.Size(100, 17);
			this.xrLabel10.Text = "File Creation #:";
			// 
			// txtFileNo
			// 
			this.txtFileNo.Location = new System.Drawing.Point(125, 133);
			this.txtFileNo.Name = "txtFileNo";
			this.txtFileNo.Size = new System.Drawing.Size(500, 17);
			this.txtFileNo.Text = "txtFileNo";
			// 
			// xrLabel8
			// 
			this.xrLabel8.Location = new System.Drawing.Point(17, 108);
			this.xrLabel8.Name = "xrLabel8";
			this.xrLabel8.Size = new System.Drawing.Size(100, 17);
			this.xrLabel8.Text = "Acc. Number:";
			// 
			// txtAccNo
			// 
			this.txtAccNo.Location = new System.Drawing.Point(125, 108);
			this.txtAccNo.Name = "txtAccNo";
			this.txtAccNo.Size = new System.Drawing.Size(500, 17);
			this.txtAccNo.Text = "txtAccNo";
			// 
			// xrLabel6
			// 
			this.xrLabel6.Location = new System.Drawing.Point(17, 83);
			this.xrLabel6.Name = "xrLabel6";
			this.xrLabel6.Size = new System.Drawing.Size(100, 17);
			this.xrLabel6.Text = "Return Tran ID:";
			// 
			// txtTransitID
			// 
			this.txtTransitID.Location = new System.Drawing.Point(125, 83);
			this.txtTransitID.Name = "txtTransitID";
			this.txtTransitID.Size = new System.Drawing.Size(500, 17);
			this.txtTransitID.Text = "txtTransitID";
			// 
			// txtBankID
			// 
			this.txtBankID.Location = new System.Drawing.Point(125, 58);
			this.txtBankID.Name = "txtBankID";
			this.txtBankID.Size = new System.Drawing.Size(500, 17);
			this.txtBankID.Text = "txtBankID";
			// 
			// xrLabel3
			// 
			this.xrLabel3.Location = new System.Drawing.Point(17, 58);
			this.xrLabel3.Name = "xrLabel3";
			this.xrLabel3.Size = new System.Drawing.Size(100, 17);
			this.xrLabel3.Text = "Return Bank ID:";
			// 
			// txtDesc
			// 
			this.txtDesc.Location = new System.Drawing.Point(125, 33);
			this.txtDesc.Name = "txtDesc";
			this.txtDesc.Size = new System.Drawing.Size(500, 17);
			this.txtDesc.Text = "txtDesc";
			// 
			// xrLabel2
			// 
			this.xrLabel2.Location = new System.Drawing.Point(17, 33);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Size = new System.Drawing.Size(100, 17);
			this.xrLabel2.Text = "Description:";
			// 
			// txtOriID
			// 
			this.txtOriID.Location = new System.Drawing.Point(125, 8);
			this.txtOriID.Name = "txtOriID";
			this.txtOriID.Size = new System.Drawing.Size(500, 17);
			this.txtOriID.Text = "txtOriID";
			// 
			// xrLabel1
			// 
			this.xrLabel1.Location = new System.Drawing.Point(17, 8);
			this.xrLabel1.Name = "xrLabel1";
			this.xrLabel1.Size = new System.Drawing.Size(100, 17);
			this.xrLabel1.Text = "Originator ID:";
			// 
			// xrLabel11
			// 
			this.xrLabel11.Font = new System.Drawing.Font("Times New Roman", 11.25F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel11.ForeColor = System.Drawing.Color.MidnightBlue;
			this.xrLabel11.Location = new System.Drawing.Point(217, 83);
			this.xrLabel11.Name = "xrLabel11";
			this.xrLabel11.ParentStyleUsing.UseFont = false;
			this.xrLabel11.ParentStyleUsing.UseForeColor = false;
			this.xrLabel11.Size = new System.Drawing.Size(175, 25);
			this.xrLabel11.Text = "Originator Detail";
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
			this.lblNag.Location = new System.Drawing.Point(217, 8);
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
			this.TopMargin.Height = 119;
			this.TopMargin.Name = "TopMargin";
			// 
			// txtFormat
			// 
			this.txtFormat.Location = new System.Drawing.Point(125, 283);
			this.txtFormat.Name = "txtFormat";
			this.txtFormat.Size = new System.Drawing.Size(500, 17);
			this.txtFormat.Text = "txtFormat";
			// 
			// xrLabel9
			// 
			this.xrLabel9.Location = new System.Drawing.Point(17, 283);
			this.xrLabel9.Name = "xrLabel9";
			this.xrLabel9.Size = new System.Drawing.Size(100, 17);
			this.xrLabel9.Text = "Output Format:";
			// 
			// OriDetailPrint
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
