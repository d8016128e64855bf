/*
 * Defines a DevExpress report that prints one contract's details, with a table of scheduled
 * payments below them. The report header shows the contract and customer fields. Calling code
 * fills them through the public labels and check boxes before printing, since the designer gives
 * them only placeholder text. The Detail band repeats once per ProcessingWIP row of
 * paymentDataSet, which is the report's DataSource. The top and bottom margins hold the title,
 * organization name, optional logo, print date and lblNag.
 */
namespace BankPayment.Prints
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using DevExpress.XtraReports.UI;

	/// <summary>
	/// Summary description for ConDetailPrint.
	/// </summary>
	public class ConDetailPrint : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Holds three labels bound to ProcessingWIP.DueDate, ActualAmt and Balance. The two money
		/// columns use the "{0:$0.00}" format, so 12.5 prints as $12.50.
		/// </summary>
		public DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		/// <summary>
		/// Public txt labels start with their own name as Text (for example "txtService"). A label
		/// the caller never sets prints that name.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel txtService;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		public DevExpress.XtraReports.UI.XRLabel txtCusName;
		public DevExpress.XtraReports.UI.XRLabel txtRefNo;
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
		private DevExpress.XtraReports.UI.XRLabel xrLabel3;
		public DevExpress.XtraReports.UI.XRLabel txtBankID;
		public DevExpress.XtraReports.UI.XRLabel txtTransitID;
		private DevExpress.XtraReports.UI.XRLabel xrLabel8;
		private DevExpress.XtraReports.UI.XRLabel xrLabel10;
		private DevExpress.XtraReports.UI.XRLabel xrLabel14;
		public DevExpress.XtraReports.UI.XRLabel txtAccNo;
		public DevExpress.XtraReports.UI.XRLabel txtStartDate;
		public DevExpress.XtraReports.UI.XRLabel txtEndDate;
		private DevExpress.XtraReports.UI.XRLabel xrLabel12;
		public DevExpress.XtraReports.UI.XRLabel txtFre;
		public DevExpress.XtraReports.UI.XRLabel txtType;
		private DevExpress.XtraReports.UI.XRLabel xrLabel7;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel5;
		public DevExpress.XtraReports.UI.XRLabel txtRate;
		public DevExpress.XtraReports.UI.XRLabel txtTaxRate1;
		/// <summary>
		/// Each of the three tax rows has a caption label (lblTaxRateN), a rate label at x 112 and
		/// an amount label (txtTaxN) at x 204. The amount labels are right-aligned like txtRate and
		/// txtAmount, so the figures line up in one column.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel lblTaxRate1;
		public DevExpress.XtraReports.UI.XRLabel lblCompound2;
		public DevExpress.XtraReports.UI.XRLabel txtTaxRate2;
		public DevExpress.XtraReports.UI.XRLabel lblTaxRate2;
		/// <summary>
		/// Only tax rows 2 and 3 have a "Compound:" check box, placed at x 388 on their row.
		/// </summary>
		public DevExpress.XtraReports.UI.XRCheckBox compound2;
		public DevExpress.XtraReports.UI.XRLabel lblCompound3;
		public DevExpress.XtraReports.UI.XRCheckBox compound3;
		public DevExpress.XtraReports.UI.XRLabel txtTaxRate3;
		public DevExpress.XtraReports.UI.XRLabel lblTaxRate3;
		public DevExpress.XtraReports.UI.XRLabel txtAmount;
		private DevExpress.XtraReports.UI.XRLabel xrLabel15;
		private DevExpress.XtraReports.UI.XRLine xrLine2;
		public DevExpress.XtraReports.UI.XRLabel txtPhoneNo;
		private DevExpress.XtraReports.UI.XRLabel xrLabel23;
		private DevExpress.XtraReports.UI.XRLabel xrLabel16;
		private DevExpress.XtraReports.UI.XRLabel xrLabel18;
		private DevExpress.XtraReports.UI.XRLabel xrLabel20;
		private DevExpress.XtraReports.UI.XRLabel xrLabel22;
		public DevExpress.XtraReports.UI.XRLabel txtStreet;
		public DevExpress.XtraReports.UI.XRLabel txtCity;
		public DevExpress.XtraReports.UI.XRLabel txtEmailAdd;
		public DevExpress.XtraReports.UI.XRLabel txtCountry;
		private DevExpress.XtraReports.UI.XRLabel xrLabel9;
		/// <summary>
		/// Sits beside the "Perpetual:" caption on the same row as Frequency, at y 92.
		/// </summary>
		public DevExpress.XtraReports.UI.XRCheckBox perpetual;
		private DevExpress.XtraReports.UI.XRLabel xrLabel11;
		private DevExpress.XtraReports.UI.XRLabel xrLabel17;
		public DevExpress.XtraReports.UI.XRLabel txtPriDate;
		private DevExpress.XtraReports.UI.XRLine xrLine3;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		public DevExpress.XtraReports.UI.XRLabel txtOrgName;
		/// <summary>
		/// Loads its image from the class's resources but starts hidden, so the logo prints only if
		/// the caller sets Visible to true.
		/// </summary>
		public DevExpress.XtraReports.UI.XRPictureBox xrPicture;
		public DevExpress.XtraReports.UI.XRLabel txtTax1;
		public DevExpress.XtraReports.UI.XRLabel txtTax2;
		public DevExpress.XtraReports.UI.XRLabel txtTax3;
		/// <summary>
		/// The adapter is assigned as the report's DataAdapter. Its SelectCom reads DueDate and
		/// ActualAmt from ProcessingWIP through this connection into the ProcessingWIP table.
		/// </summary>
		public System.Data.OleDb.OleDbConnection oleDbCon;
		private System.Data.OleDb.OleDbDataAdapter PaymentDataAda;
		private System.Data.OleDb.OleDbCommand SelectCom;
		/// <summary>
		/// All Detail bindings point at this data set, so a caller can fill its ProcessingWIP table
		/// before printing to set the payment rows.
		/// </summary>
		public PaymentDataSet paymentDataSet;
		private DevExpress.XtraReports.UI.XRLabel xrLabel6;
		private DevExpress.XtraReports.UI.XRLabel xrLabel13;
		private DevExpress.XtraReports.UI.XRLabel xrLabel21;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.XRLabel xrLabel24;
		private DevExpress.XtraReports.UI.XRLabel xrLabel25;
		private DevExpress.XtraReports.UI.XRLabel xrLabel19;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		/// <summary>
		/// Blue text in the bottom margin, beside the "As of" date, printing "lblNag" until the
		/// caller sets it.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel lblNag;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Every band, control and binding is created in InitializeComponent, so all fields are
		/// null until this constructor runs.
		/// </summary>
		public ConDetailPrint()
		{
			//
			// Required for Windows Forms Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Nothing in this class assigns components, so it stays null and only base.Dispose
			// runs.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ConDetailPrint));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.paymentDataSet = new BankPayment.Prints.PaymentDataSet();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtTax3 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtTax2 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtTax1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.perpetual = new DevExpress.XtraReports.UI.XRCheckBox();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtCountry = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtCity = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtStreet = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtEmailAdd = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtPhoneNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.compound3 = new DevExpress.XtraReports.UI.XRCheckBox();
            this.lblCompound3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTaxRate3 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtTaxRate3 = new DevExpress.XtraReports.UI.XRLabel();
            this.compound2 = new DevExpress.XtraReports.UI.XRCheckBox();
            this.lblTaxRate2 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtTaxRate2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompound2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTaxRate1 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtTaxRate1 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtRate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtType = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtFre = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtEndDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtStartDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtAccNo = new DevExpress.XtraReports.UI.XRLabel();
            this.txtTransitID = new DevExpress.XtraReports.UI.XRLabel();
            this.txtBankID = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtRefNo = new DevExpress.XtraReports.UI.XRLabel();
            this.txtCusName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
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
            this.oleDbCon = new System.Data.OleDb.OleDbConnection();
            this.PaymentDataAda = new System.Data.OleDb.OleDbDataAdapter();
            this.SelectCom = new System.Data.OleDb.OleDbCommand();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();            
            ((System.ComponentModel.ISupportInitialize)(this.paymentDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                                                            this.xrLabel19,
                                                            this.xrLabel13,
                                                            this.xrLabel6});
            this.Detail.Height = 22;
            this.Detail.Name = "Detail";
            // 
            // xrLabel19
            // 
            this.xrLabel19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                             new DevExpress.XtraReports.UI.XRBinding("Text", this.paymentDataSet, "ProcessingWIP.Balance", "{0:$0.00}")});
            this.xrLabel19.Location = new System.Drawing.Point(367, 4);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Size = new System.Drawing.Size(100, 17);
            this.xrLabel19.Text = "xrLabel19";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // paymentDataSet
            // 
            this.paymentDataSet.DataSetName = "PaymentDataSet";
            this.paymentDataSet.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // xrLabel13
            // 
            this.xrLabel13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                               new DevExpress.XtraReports.UI.XRBinding("Text", this.paymentDataSet, "ProcessingWIP.ActualAmt", "{0:$0.00}")});
            this.xrLabel13.Location = new System.Drawing.Point(188, 4);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Size = new System.Drawing.Size(100, 17);
            this.xrLabel13.Text = "xrLabel13";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                              new DevExpress.XtraReports.UI.XRBinding("Text", this.paymentDataSet, "ProcessingWIP.DueDate", "")});
            this.xrLabel6.Location = new System.Drawing.Point(50, 4);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Size = new System.Drawing.Size(100, 17);
            this.xrLabel6.Text = "xrLabel6";
            // 
            // txtTax3
            // 
            this.txtTax3.Location = new System.Drawing.Point(204, 188);
            this.txtTax3.Name = "txtTax3";
            this.txtTax3.Size = new System.Drawing.Size(83, 17);
            this.txtTax3.Text = "txtTax3";
            this.txtTax3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // txtTax2
            // 
            this.txtTax2.Location = new System.Drawing.Point(204, 167);
            this.txtTax2.Name = "txtTax2";
            this.txtTax2.Size = new System.Drawing.Size(83, 17);
            this.txtTax2.Text = "txtTax2";
            this.txtTax2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // txtTax1
            // 
            this.txtTax1.Location = new System.Drawing.Point(204, 146);
            this.txtTax1.Name = "txtTax1";
            this.txtTax1.Size = new System.Drawing.Size(83, 17);
            this.txtTax1.Text = "txtTax1";
            this.txtTax1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine3
            // 
            this.xrLine3.Location = new System.Drawing.Point(8, 342);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.ParentStyleUsing.UseBorderWidth = false;
            this.xrLine3.Size = new System.Drawing.Size(634, 8);
            // 
            // xrLabel9
            // 
            this.xrLabel9.Location = new System.Drawing.Point(346, 92);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Size = new System.Drawing.Size(100, 17);
            this.xrLabel9.Text = "Perpetual:";
            // 
            // perpetual
            // 
            this.perpetual.Location = new System.Drawing.Point(454, 92);
            this.perpetual.Name = "perpetual";
            this.perpetual.Size = new System.Drawing.Size(25, 17);
            // 
            // xrLabel22
            // 
            this.xrLabel22.Location = new System.Drawing.Point(8, 304);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Size = new System.Drawing.Size(100, 33);
            this.xrLabel22.Text = "Postal Code, Country:";
            // 
            // txtCountry
            // 
            this.txtCountry.Location = new System.Drawing.Point(112, 304);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new System.Drawing.Size(534, 17);
            this.txtCountry.Text = "txtCountry";
            // 
            // xrLabel20
            // 
            this.xrLabel20.Location = new System.Drawing.Point(8, 283);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Size = new System.Drawing.Size(100, 17);
            this.xrLabel20.Text = "City, Province:";
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(112, 283);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(534, 17);
            this.txtCity.Text = "txtCity";
            // 
            // xrLabel18
            // 
            this.xrLabel18.Location = new System.Drawing.Point(8, 262);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Size = new System.Drawing.Size(100, 17);
            this.xrLabel18.Text = "Unit, Street:";
            // 
            // txtStreet
            // 
            this.txtStreet.Location = new System.Drawing.Point(112, 262);
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.Size = new System.Drawing.Size(533, 17);
            this.txtStreet.Text = "txtStreet";
            // 
            // xrLabel16
            // 
            this.xrLabel16.Location = new System.Drawing.Point(312, 242);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Size = new System.Drawing.Size(100, 17);
            this.xrLabel16.Text = "Email Address:";
            // 
            // txtEmailAdd
            // 
            this.txtEmailAdd.Location = new System.Drawing.Point(417, 242);
            this.txtEmailAdd.Name = "txtEmailAdd";
            this.txtEmailAdd.Size = new System.Drawing.Size(229, 17);
            this.txtEmailAdd.Text = "txtEmailAdd";
            // 
            // xrLabel23
            // 
            this.xrLabel23.Location = new System.Drawing.Point(8, 242);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Size = new System.Drawing.Size(100, 17);
            this.xrLabel23.Text = "Phone Number:";
            // 
            // txtPhoneNo
            // 
            this.txtPhoneNo.Location = new System.Drawing.Point(112, 242);
            this.txtPhoneNo.Name = "txtPhoneNo";
            this.txtPhoneNo.Size = new System.Drawing.Size(196, 17);
            this.txtPhoneNo.Text = "txtPhoneNo";
            // 
            // xrLine2
            // 
            this.xrLine2.Location = new System.Drawing.Point(8, 229);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.ParentStyleUsing.UseBorderWidth = false;
            this.xrLine2.Size = new System.Drawing.Size(634, 8);
            // 
            // xrLabel15
            // 
            this.xrLabel15.Location = new System.Drawing.Point(8, 208);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Size = new System.Drawing.Size(100, 17);
            this.xrLabel15.Text = "Amount:";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(204, 208);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(83, 17);
            this.txtAmount.Text = "txtAmount";
            this.txtAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // compound3
            // 
            this.compound3.Location = new System.Drawing.Point(388, 188);
            this.compound3.Name = "compound3";
            this.compound3.Size = new System.Drawing.Size(25, 17);
            // 
            // lblCompound3
            // 
            this.lblCompound3.Location = new System.Drawing.Point(296, 188);
            this.lblCompound3.Name = "lblCompound3";
            this.lblCompound3.Size = new System.Drawing.Size(75, 17);
            this.lblCompound3.Text = "Compound:";
            // 
            // lblTaxRate3
            // 
            this.lblTaxRate3.Location = new System.Drawing.Point(8, 188);
            this.lblTaxRate3.Name = "lblTaxRate3";
            this.lblTaxRate3.Size = new System.Drawing.Size(100, 17);
            this.lblTaxRate3.Text = "lblTaxRate3:";
            // 
            // txtTaxRate3
            // 
            this.txtTaxRate3.Location = new System.Drawing.Point(112, 188);
            this.txtTaxRate3.Name = "txtTaxRate3";
            this.txtTaxRate3.Size = new System.Drawing.Size(83, 17);
            this.txtTaxRate3.Text = "txtTaxRate3";
            // 
            // compound2
            // 
            this.compound2.Location = new System.Drawing.Point(388, 167);
            this.compound2.Name = "compound2";
            this.compound2.Size = new System.Drawing.Size(25, 17);
            // 
            // lblTaxRate2
            // 
            this.lblTaxRate2.Location = new System.Drawing.Point(8, 167);
            this.lblTaxRate2.Name = "lblTaxRate2";
            this.lblTaxRate2.Size = new System.Drawing.Size(100, 17);
            this.lblTaxRate2.Text = "lblTaxRate2:";
            // 
            // txtTaxRate2
            // 
            this.txtTaxRate2.Location = new System.Drawing.Point(112, 167);
            this.txtTaxRate2.Name = "txtTaxRate2";
            this.txtTaxRate2.Size = new System.Drawing.Size(83, 17);
            this.txtTaxRate2.Text = "txtTaxRate2";
            // 
            // lblCompound2
            // 
            this.lblCompound2.Location = new System.Drawing.Point(296, 167);
            this.lblCompound2.Name = "lblCompound2";
            this.lblCompound2.Size = new System.Drawing.Size(75, 17);
            this.lblCompound2.Text = "Compound:";
            // 
            // lblTaxRate1
            // 
            this.lblTaxRate1.Location = new System.Drawing.Point(8, 146);
            this.lblTaxRate1.Name = "lblTaxRate1";
            this.lblTaxRate1.Size = new System.Drawing.Size(100, 17);
            this.lblTaxRate1.Text = "lblTaxRate1:";
            // 
            // txtTaxRate1
            // 
            this.txtTaxRate1.Location = new System.Drawing.Point(112, 146);
            this.txtTaxRate1.Name = "txtTaxRate1";
            this.txtTaxRate1.Size = new System.Drawing.Size(83, 17);
            this.txtTaxRate1.Text = "txtTaxRate1";
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(204, 125);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(83, 17);
            this.txtRate.Text = "txtRate";
            this.txtRate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Location = new System.Drawing.Point(8, 125);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Size = new System.Drawing.Size(100, 17);
            this.xrLabel5.Text = "Rate:";
            // 
            // xrLine1
            // 
            this.xrLine1.Location = new System.Drawing.Point(8, 112);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.ParentStyleUsing.UseBorderWidth = false;
            this.xrLine1.Size = new System.Drawing.Size(638, 8);
            // 
            // xrLabel7
            // 
            this.xrLabel7.Location = new System.Drawing.Point(346, 8);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Size = new System.Drawing.Size(100, 17);
            this.xrLabel7.Text = "Type:";
            // 
            // txtType
            // 
            this.txtType.Location = new System.Drawing.Point(450, 8);
            this.txtType.Name = "txtType";
            this.txtType.Size = new System.Drawing.Size(83, 17);
            this.txtType.Text = "txtType";
            // 
            // xrLabel14
            // 
            this.xrLabel14.Location = new System.Drawing.Point(8, 92);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Size = new System.Drawing.Size(100, 17);
            this.xrLabel14.Text = "Frequency:";
            // 
            // txtFre
            // 
            this.txtFre.Location = new System.Drawing.Point(112, 92);
            this.txtFre.Name = "txtFre";
            this.txtFre.Size = new System.Drawing.Size(221, 17);
            this.txtFre.Text = "txtFre";
            // 
            // xrLabel12
            // 
            this.xrLabel12.Location = new System.Drawing.Point(346, 71);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Size = new System.Drawing.Size(100, 17);
            this.xrLabel12.Text = "End Date:";
            // 
            // txtEndDate
            // 
            this.txtEndDate.Location = new System.Drawing.Point(450, 71);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(83, 17);
            this.txtEndDate.Text = "txtEndDate";
            // 
            // xrLabel10
            // 
            this.xrLabel10.Location = new System.Drawing.Point(8, 71);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Size = new System.Drawing.Size(100, 17);
            this.xrLabel10.Text = "Start Date:";
            // 
            // txtStartDate
            // 
            this.txtStartDate.Location = new System.Drawing.Point(112, 71);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(88, 17);
            this.txtStartDate.Text = "txtStartDate";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Location = new System.Drawing.Point(346, 50);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Size = new System.Drawing.Size(100, 17);
            this.xrLabel8.Text = "Acc. Number:";
            // 
            // txtAccNo
            // 
            this.txtAccNo.Location = new System.Drawing.Point(450, 50);
            this.txtAccNo.Name = "txtAccNo";
            this.txtAccNo.Size = new System.Drawing.Size(196, 17);
            this.txtAccNo.Text = "txtAccNo";
            // 
            // txtTransitID
            // 
            this.txtTransitID.Location = new System.Drawing.Point(112, 50);
            this.txtTransitID.Name = "txtTransitID";
            this.txtTransitID.Size = new System.Drawing.Size(41, 17);
            this.txtTransitID.Text = "txtTransitID";
            // 
            // txtBankID
            // 
            this.txtBankID.Location = new System.Drawing.Point(154, 50);
            this.txtBankID.Name = "txtBankID";
            this.txtBankID.Size = new System.Drawing.Size(45, 17);
            this.txtBankID.Text = "txtBankID";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Location = new System.Drawing.Point(8, 50);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Size = new System.Drawing.Size(100, 17);
            this.xrLabel3.Text = "Bank ID:";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Location = new System.Drawing.Point(346, 29);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Size = new System.Drawing.Size(100, 17);
            this.xrLabel4.Text = "Reference #:";
            // 
            // txtRefNo
            // 
            this.txtRefNo.Location = new System.Drawing.Point(450, 29);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(196, 17);
            this.txtRefNo.Text = "txtRefNo";
            // 
            // txtCusName
            // 
            this.txtCusName.Location = new System.Drawing.Point(112, 29);
            this.txtCusName.Name = "txtCusName";
            this.txtCusName.Size = new System.Drawing.Size(230, 17);
            this.txtCusName.Text = "txtCusName";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Location = new System.Drawing.Point(8, 29);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Size = new System.Drawing.Size(100, 17);
            this.xrLabel2.Text = "Customer Name:";
            // 
            // txtService
            // 
            this.txtService.Location = new System.Drawing.Point(112, 8);
            this.txtService.Name = "txtService";
            this.txtService.Size = new System.Drawing.Size(230, 17);
            this.txtService.Text = "txtService";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Location = new System.Drawing.Point(8, 8);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Size = new System.Drawing.Size(67, 17);
            this.xrLabel1.Text = "Folder:";
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("Times New Roman", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel11.ForeColor = System.Drawing.Color.MidnightBlue;
            this.xrLabel11.Location = new System.Drawing.Point(217, 17);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.ParentStyleUsing.UseFont = false;
            this.xrLabel11.ParentStyleUsing.UseForeColor = false;
            this.xrLabel11.Size = new System.Drawing.Size(175, 25);
            this.xrLabel11.Text = "Contract Detail";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPicture
            // 
            this.xrPicture.Image = ((System.Drawing.Image)(resources.GetObject("xrPicture.Image")));
            this.xrPicture.Location = new System.Drawing.Point(17, 8);
            this.xrPicture.Name = "xrPicture";
            this.xrPicture.Size = new System.Drawing.Size(150, 42);
            this.xrPicture.Visible = false;
            // 
            // txtOrgName
            // 
            this.txtOrgName.Location = new System.Drawing.Point(458, 25);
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
            this.BottomMargin.Height = 71;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // lblNag
            // 
            this.lblNag.ForeColor = System.Drawing.Color.Blue;
            this.lblNag.Location = new System.Drawing.Point(233, 8);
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
            this.TopMargin.Height = 55;
            this.TopMargin.Name = "TopMargin";
            // 
            // oleDbCon
            // 
            this.oleDbCon.ConnectionString = @"Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database Locking Mode=1;Jet OLEDB:Database Password=DB_PASSWORD;Data Source=""C:\CydeTia\BankPayment\bin\Debug\database\CydeTia.mdb"";Jet OLEDB:Engine Type=5;Jet OLEDB:Global Bulk Transactions=1;Provider=""Microsoft.Jet.OLEDB.4.0"";Jet OLEDB:System database=""C:\CydeTia\BankPayment\bin\Debug\database\SYSTEM.mdw"";Jet OLEDB:SFP=False;Extended Properties=;Mode=Share Deny None;Jet OLEDB:New Database Password=;Jet OLEDB:Create System Database=False;Jet OLEDB:Don't Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;User ID=Admin;Jet OLEDB:Encrypt Database=False";
            // 
            // PaymentDataAda
            // 
            this.PaymentDataAda.SelectCommand = this.SelectCom;
            this.PaymentDataAda.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                     new System.Data.Common.DataTableMapping("Table", "ProcessingWIP", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("DueDate", "DueDate"),
                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("ActualAmt", "ActualAmt")})});
            // 
            // SelectCom
            // 
            this.SelectCom.CommandText = "SELECT DueDate, ActualAmt FROM ProcessingWIP";
            this.SelectCom.Connection = this.oleDbCon;
            // 
            // xrLabel21
            // 
            this.xrLabel21.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel21.Location = new System.Drawing.Point(54, 4);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.ParentStyleUsing.UseFont = false;
            this.xrLabel21.Size = new System.Drawing.Size(75, 17);
            this.xrLabel21.Text = "Due Date";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                                                                    this.xrLabel25,
                                                                    this.xrLabel24,
                                                                    this.xrLabel21});
            this.PageHeader.Height = 22;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel25
            // 
            this.xrLabel25.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel25.Location = new System.Drawing.Point(362, 4);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.ParentStyleUsing.UseFont = false;
            this.xrLabel25.Size = new System.Drawing.Size(112, 17);
            this.xrLabel25.Text = "Running Balance";
            // 
            // xrLabel24
            // 
            this.xrLabel24.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel24.Location = new System.Drawing.Point(229, 4);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.ParentStyleUsing.UseFont = false;
            this.xrLabel24.Size = new System.Drawing.Size(58, 17);
            this.xrLabel24.Text = "Amount";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                                                                     this.xrLabel1,
                                                                     this.txtService,
                                                                     this.xrLabel2,
                                                                     this.txtCusName,
                                                                     this.txtRefNo,
                                                                     this.xrLabel4,
                                                                     this.xrLabel3,
                                                                     this.txtBankID,
                                                                     this.txtTransitID,
                                                                     this.txtAccNo,
                                                                     this.xrLabel8,
                                                                     this.txtStartDate,
                                                                     this.xrLabel10,
                                                                     this.txtEndDate,
                                                                     this.xrLabel12,
                                                                     this.txtFre,
                                                                     this.xrLabel14,
                                                                     this.txtType,
                                                                     this.xrLabel7,
                                                                     this.xrLine1,
                                                                     this.xrLabel5,
                                                                     this.txtRate,
                                                                     this.txtTaxRate1,
                                                                     this.lblTaxRate1,
                                                                     this.lblCompound2,
                                                                     this.txtTaxRate2,
                                                                     this.lblTaxRate2,
                                                                     this.compound2,
                                                                     this.txtTaxRate3,
                                                                     this.lblTaxRate3,
                                                                     this.lblCompound3,
                                                                     this.compound3,
                                                                     this.txtAmount,
                                                                     this.xrLabel15,
                                                                     this.xrLine2,
                                                                     this.txtPhoneNo,
                                                                     this.xrLabel23,
                                                                     this.txtEmailAdd,
                                                                     this.xrLabel16,
                                                                     this.txtStreet,
                                                                     this.xrLabel18,
                                                                     this.txtCity,
                                                                     this.xrLabel20,
                                                                     this.txtCountry,
                                                                     this.xrLabel22,
                                                                     this.perpetual,
                                                                     this.xrLabel9,
                                                                     this.xrLine3,
                                                                     this.txtTax1,
                                                                     this.txtTax2,
                                                                     this.txtTax3});
            this.ReportHeader.Height = 354;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ConDetailPrint
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                                        this.Detail,
                                        this.BottomMargin,
                                        this.TopMargin,
                                        this.PageHeader,
                                        this.ReportHeader});
            this.DataAdapter = this.PaymentDataAda;
            this.DataSource = this.paymentDataSet;
            ((System.ComponentModel.ISupportInitialize)(this.paymentDataSet)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
        #endregion Designer generated code
    }
}
