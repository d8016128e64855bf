/*
 * Prints a tax rate detail sheet with the tax ID, sequence number, rate and a compound check box
 * in the detail band. It uses the same margin layout as the site detail report: title, hidden logo
 * and organization name on top, "As of" date and lblNag at the bottom. Callers fill the public
 * fields after construction and before printing.
 */
using System;
using DevExpress.XtraReports.UI;

namespace BankPayment.Prints
{
	/// <summary>
	/// TaxRate detail print report
	/// </summary>
	public class TaxRateDetailPrint : DevExpress.XtraReports.UI.XtraReport
	{
        public DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        public DevExpress.XtraReports.UI.XRLabel txtPriDate;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        public DevExpress.XtraReports.UI.XRLabel txtOrgName;
        public DevExpress.XtraReports.UI.XRPictureBox xrPicture;
        /// <summary>
        /// Value column for the tax ID; its placeholder text prints unless a caller sets Text.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel txtTaxID;
        public DevExpress.XtraReports.UI.XRLabel txtSeqNumber;
        public DevExpress.XtraReports.UI.XRLabel txtTaxRate;
        /// <summary>
        /// Its caption "Compound" is fixed, so callers set only the checked state.
        /// </summary>
        public DevExpress.XtraReports.UI.XRCheckBox chkCompound;
        /// <summary>
        /// Same role as in the site report but placed at x 225 and 413 units wide.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel lblNag;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Builds the full layout at once, so the public fields can be set immediately afterwards.
        /// </summary>
        public TaxRateDetailPrint()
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
            // Disposes the container only when called explicitly and when it is non-null.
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TaxRateDetailPrint));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.chkCompound = new DevExpress.XtraReports.UI.XRCheckBox();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.txtTaxRate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtSeqNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtTaxID = new DevExpress.XtraReports.UI.XRLabel();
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
                                                                                        this.chkCompound,
                                                                                        this.xrLine2,
                                                                                        this.txtTaxRate,
                                                                                        this.xrLabel3,
                                                                                        this.txtSeqNumber,
                                                                                        this.xrLabel2,
                                                                                        this.txtTaxID,
                                                                                        this.xrLabel1});
            this.Detail.Height = 126;
            this.Detail.Name = "Detail";
            // 
            // chkCompound
            // 
            this.chkCompound.Location = new System.Drawing.Point(125, 83);
            this.chkCompound.Name = "chkCompound";
            this.chkCompound.Size = new System.Drawing.Size(117, 17);
            this.chkCompound.Text = "Compound";
            // 
            // xrLine2
            // 
            this.xrLine2.Location = new System.Drawing.Point(17, 108);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.ParentStyleUsing.UseBorderWidth = false;
            this.xrLine2.Size = new System.Drawing.Size(608, 8);
            // 
            // txtTaxRate
            // 
            this.txtTaxRate.Location = new System.Drawing.Point(125, 58);
            this.txtTaxRate.Name = "txtTaxRate";
            this.txtTaxRate.Size = new System.Drawing.Size(500, 17);
            this.txtTaxRate.Text = "txtTaxRate";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Location = new System.Drawing.Point(17, 58);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Size = new System.Drawing.Size(100, 17);
            this.xrLabel3.Text = "Tax Rate:";
            // 
            // txtSeqNumber
            // 
            this.txtSeqNumber.Location = new System.Drawing.Point(125, 33);
            this.txtSeqNumber.Name = "txtSeqNumber";
            this.txtSeqNumber.Size = new System.Drawing.Size(500, 17);
            this.txtSeqNumber.Text = "txtSeqNumber";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Location = new System.Drawing.Point(17, 33);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Size = new System.Drawing.Size(100, 17);
            this.xrLabel2.Text = "Seq. Number:";
            // 
            // txtTaxID
            // 
            this.txtTaxID.Location = new System.Drawing.Point(125, 8);
            this.txtTaxID.Name = "txtTaxID";
            this.txtTaxID.Size = new System.Drawing.Size(500, 17);
            this.txtTaxID.Text = "txtTaxID";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Location = new System.Drawing.Point(17, 8);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Size = new System.Drawing.Size(100, 17);
            this.xrLabel1.Text = "Tax ID:";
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
            this.xrLabel11.Text = "Tax Rate Detail";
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
            this.lblNag.Location = new System.Drawing.Point(225, 4);
            this.lblNag.Name = "lblNag";
            this.lblNag.ParentStyleUsing.UseForeColor = false;
            this.lblNag.Size = new System.Drawing.Size(413, 29);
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
            // TaxRateDetailPrint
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
