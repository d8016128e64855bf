/*
 * Prints a one-page company detail sheet. The caption/value rows go in the detail band, the report
 * title, a hidden logo and an organization name go in the top margin, and an "As of" date and the
 * lblNag label go in the bottom margin. The constructor builds the whole layout through
 * InitializeComponent. Callers then overwrite the public fields' Text (or Visible) before
 * printing, so any value they skip prints its placeholder text, such as "txtCity".
 */
using System;
using DevExpress.XtraReports.UI;

namespace BankPayment.Prints
{
    /// <summary>
    /// Site detail print report
    /// </summary>
    public class SiteDetailPrint : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Public so callers can reach the band that holds the left-column captions (x 17) and the
        /// right-column values (x 125), spaced 25 units apart.
        /// </summary>
        public DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        /// <summary>
        /// Placed in the bottom margin right after the "As of" caption, so the date repeats in
        /// every page's margin area.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel txtPriDate;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        public DevExpress.XtraReports.UI.XRLabel txtOrgName;
        /// <summary>
        /// Image comes from the class's embedded resources but starts hidden, so the logo prints
        /// only if a caller sets Visible to true.
        /// </summary>
        public DevExpress.XtraReports.UI.XRPictureBox xrPicture;
        public DevExpress.XtraReports.UI.XRLabel txtLongName;
        public DevExpress.XtraReports.UI.XRLabel txtShortName;
        public DevExpress.XtraReports.UI.XRLabel txtPhoneNo;
        public DevExpress.XtraReports.UI.XRLabel txtConName;
        public DevExpress.XtraReports.UI.XRLabel txtEmailAdd;
        public DevExpress.XtraReports.UI.XRLabel txtCity;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        public DevExpress.XtraReports.UI.XRLabel txtStreet;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        public DevExpress.XtraReports.UI.XRLabel txtCountry;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        /// <summary>
        /// Blue text in the bottom margin that prints the literal text "lblNag" unless a caller
        /// replaces it.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel lblNag;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Every control field is assigned in InitializeComponent, so all public fields are
        /// non-null once the constructor returns.
        /// </summary>
        public SiteDetailPrint()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container only on explicit disposal and only when it exists;
            // base.Dispose runs in either case.
            if (disposing && (components != null)) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
		
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SiteDetailPrint));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtCountry = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtStreet = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtCity = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtEmailAdd = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtPhoneNo = new DevExpress.XtraReports.UI.XRLabel();
            this.txtConName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtLongName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtShortName = new DevExpress.XtraReports.UI.XRLabel();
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
                                                                                        this.xrLabel20,
                                                                                        this.txtCountry,
                                                                                        this.xrLabel22,
                                                                                        this.txtStreet,
                                                                                        this.xrLabel18,
                                                                                        this.txtCity,
                                                                                        this.xrLine2,
                                                                                        this.xrLabel8,
                                                                                        this.txtEmailAdd,
                                                                                        this.xrLabel6,
                                                                                        this.txtPhoneNo,
                                                                                        this.txtConName,
                                                                                        this.xrLabel3,
                                                                                        this.txtLongName,
                                                                                        this.xrLabel2,
                                                                                        this.txtShortName,
                                                                                        this.xrLabel1});
            this.Detail.Height = 240;
            this.Detail.Name = "Detail";
            // 
            // xrLabel20
            // 
            this.xrLabel20.Location = new System.Drawing.Point(17, 158);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Size = new System.Drawing.Size(100, 17);
            this.xrLabel20.Text = "City, Province:";
            // 
            // txtCountry
            // 
            this.txtCountry.Location = new System.Drawing.Point(125, 183);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new System.Drawing.Size(500, 17);
            this.txtCountry.Text = "txtCountry";
            // 
            // xrLabel22
            // 
            this.xrLabel22.Location = new System.Drawing.Point(17, 183);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Size = new System.Drawing.Size(100, 33);
            this.xrLabel22.Text = "Postal Code, Country";
            // 
            // txtStreet
            // 
            this.txtStreet.Location = new System.Drawing.Point(125, 133);
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.Size = new System.Drawing.Size(500, 17);
            this.txtStreet.Text = "txtStreet";
            // 
            // xrLabel18
            // 
            this.xrLabel18.Location = new System.Drawing.Point(17, 133);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Size = new System.Drawing.Size(100, 17);
            this.xrLabel18.Text = "Unit, Street:";
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(125, 158);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(500, 17);
            this.txtCity.Text = "txtCity";
            // 
            // xrLine2
            // 
            this.xrLine2.Location = new System.Drawing.Point(17, 225);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.ParentStyleUsing.UseBorderWidth = false;
            this.xrLine2.Size = new System.Drawing.Size(608, 8);
            // 
            // xrLabel8
            // 
            this.xrLabel8.Location = new System.Drawing.Point(17, 108);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Size = new System.Drawing.Size(100, 17);
            this.xrLabel8.Text = "Email Address:";
            // 
            // txtEmailAdd
            // 
            this.txtEmailAdd.Location = new System.Drawing.Point(125, 108);
            this.txtEmailAdd.Name = "txtEmailAdd";
            this.txtEmailAdd.Size = new System.Drawing.Size(500, 17);
            this.txtEmailAdd.Text = "txtEmailAdd";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Location = new System.Drawing.Point(17, 83);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Size = new System.Drawing.Size(100, 17);
            this.xrLabel6.Text = "Phone Number:";
            // 
            // txtPhoneNo
            // 
            this.txtPhoneNo.Location = new System.Drawing.Point(125, 83);
            this.txtPhoneNo.Name = "txtPhoneNo";
            this.txtPhoneNo.Size = new System.Drawing.Size(500, 17);
            this.txtPhoneNo.Text = "txtPhoneNo";
            // 
            // txtConName
            // 
            this.txtConName.Location = new System.Drawing.Point(125, 58);
            this.txtConName.Name = "txtConName";
            this.txtConName.Size = new System.Drawing.Size(500, 17);
            this.txtConName.Text = "txtConName";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Location = new System.Drawing.Point(17, 58);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Size = new System.Drawing.Size(100, 17);
            this.xrLabel3.Text = "Contact Name:";
            // 
            // txtLongName
            // 
            this.txtLongName.Location = new System.Drawing.Point(125, 33);
            this.txtLongName.Name = "txtLongName";
            this.txtLongName.Size = new System.Drawing.Size(500, 17);
            this.txtLongName.Text = "txtLongName";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Location = new System.Drawing.Point(17, 33);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Size = new System.Drawing.Size(100, 17);
            this.xrLabel2.Text = "Long Name:";
            // 
            // txtShortName
            // 
            this.txtShortName.Location = new System.Drawing.Point(125, 8);
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new System.Drawing.Size(500, 17);
            this.txtShortName.Text = "txtShortName";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Location = new System.Drawing.Point(17, 8);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Size = new System.Drawing.Size(100, 17);
            this.xrLabel1.Text = "Short Name:";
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
            this.xrLabel11.Text = "Company Detail";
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
            // SiteDetailPrint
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
