/*
 * Defines a DevExpress report that lists CPA transaction codes. The page header holds column
 * titles, the detail band prints one CPATranCode row per line, and the bottom margin carries an
 * "As of" date, page info and a notice label. Rows come from an OLE DB adapter that fills a typed
 * dataset, which is the report's data source.
 */
namespace BankPayment.GridPrints
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;

    public class CPAList : XtraReport
    {
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabel14;
        private XRLabel xrLabel15;
        public XRLabel txtOrgName;
        public XRPictureBox xrPicture;
        private XRLabel xrLabel11;
        private XRLabel xrLabel9;
        private XRLabel xrLabel17;
        public XRLabel txtPriDate;
        private XRPageInfo xrPageInfo;
        public System.Data.OleDb.OleDbConnection oleDbCon;
        /// <summary>
        /// This adapter is assigned as the report's DataAdapter. Its select orders rows by
        /// SeqNumber, then TranCode.
        /// </summary>
        public System.Data.OleDb.OleDbDataAdapter tranTypeDataAda;
        private System.Data.OleDb.OleDbCommand tranTypeDeleteCom;
        private System.Data.OleDb.OleDbCommand tranTypeInsertCom;
        private System.Data.OleDb.OleDbCommand tranTypeSelectCom;
        private System.Data.OleDb.OleDbCommand tranTypeUpdateCom;
        public BankPayment.Forms.tranTypeDataSet tranTypeDataSet;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        public XRLabel lblNag;
        /// <summary>
        /// InitializeComponent never assigns this field, so Dispose only passes through to the base
        /// class.
        /// </summary>
        private Container components = null;

        public CPAList()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CPAList));
            this.Detail = new DetailBand();
            this.xrLabel3 = new XRLabel();
            this.tranTypeDataSet = new BankPayment.Forms.tranTypeDataSet();
            this.xrLabel2 = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.PageHeader = new PageHeaderBand();
            this.xrLabel9 = new XRLabel();
            this.xrLabel11 = new XRLabel();
            this.xrPicture = new XRPictureBox();
            this.txtOrgName = new XRLabel();
            this.xrLabel15 = new XRLabel();
            this.xrLabel14 = new XRLabel();
            this.BottomMargin = new BottomMarginBand();
            this.xrPageInfo = new XRPageInfo();
            this.txtPriDate = new XRLabel();
            this.xrLabel17 = new XRLabel();
            this.oleDbCon = new System.Data.OleDb.OleDbConnection();
            this.tranTypeDataAda = new System.Data.OleDb.OleDbDataAdapter();
            this.tranTypeDeleteCom = new System.Data.OleDb.OleDbCommand();
            this.tranTypeInsertCom = new System.Data.OleDb.OleDbCommand();
            this.tranTypeSelectCom = new System.Data.OleDb.OleDbCommand();
            this.tranTypeUpdateCom = new System.Data.OleDb.OleDbCommand();
            this.lblNag = new XRLabel();
            ((ISupportInitialize) this.tranTypeDataSet).BeginInit();
            ((ISupportInitialize) this).BeginInit();
            XRControl[] controls = new XRControl[] { this.xrLabel3, this.xrLabel2, this.xrLabel1 };
            this.Detail.Controls.AddRange(controls);
            this.Detail.Height = 0x16;
            this.Detail.Name = "Detail";
            XRBinding[] bindings = new XRBinding[] { new XRBinding("Text", this.tranTypeDataSet, "CPATranCode.SeqNumber", "") };
            this.xrLabel3.DataBindings.AddRange(bindings);
            this.xrLabel3.Location = new Point(12, 4);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Size = new Size(0x3f, 0x11);
            this.xrLabel3.Text = "xrLabel3";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tranTypeDataSet.DataSetName = "tranTypeDataSet";
            this.tranTypeDataSet.Locale = new System.Globalization.CultureInfo("en-US");
            bindings = new XRBinding[] { new XRBinding("Text", this.tranTypeDataSet, "CPATranCode.Description", "") };
            this.xrLabel2.DataBindings.AddRange(bindings);
            this.xrLabel2.Location = new Point(0xaf, 4);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Size = new Size(0x1d7, 0x11);
            this.xrLabel2.Text = "xrLabel2";
            bindings = new XRBinding[] { new XRBinding("Text", this.tranTypeDataSet, "CPATranCode.TranCode", "") };
            this.xrLabel1.DataBindings.AddRange(bindings);
            this.xrLabel1.Location = new Point(0x6c, 4);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Size = new Size(0x2d, 0x11);
            this.xrLabel1.Text = "xrLabel1";
            XRControl[] controlArray2 = new XRControl[] { this.xrLabel9, this.xrLabel11, this.xrPicture, this.txtOrgName, this.xrLabel15, this.xrLabel14 };
            this.PageHeader.Controls.AddRange(controlArray2);
            this.PageHeader.Height = 0x4c;
            this.PageHeader.Name = "PageHeader";
            this.xrLabel9.Font = new Font("Times New Roman", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.xrLabel9.Location = new Point(4, 0x3a);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.ParentStyleUsing.UseFont = false;
            this.xrLabel9.Size = new Size(0x5c, 0x11);
            this.xrLabel9.Text = "Seq. Number";
            this.xrLabel11.Font = new Font("Times New Roman", 11.25f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.xrLabel11.ForeColor = Color.MidnightBlue;
            this.xrLabel11.Location = new Point(0xf6, 8);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.ParentStyleUsing.UseFont = false;
            this.xrLabel11.ParentStyleUsing.UseForeColor = false;
            this.xrLabel11.Size = new Size(0xaf, 0x19);
            this.xrLabel11.Text = "CPA Codes";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrPicture.Image = (Image) resources.GetObject("xrPicture.Image");
            this.xrPicture.Location = new Point(8, 0);
            this.xrPicture.Name = "xrPicture";
            this.xrPicture.Size = new Size(150, 0x2a);
            this.xrPicture.Visible = false;
            this.txtOrgName.Location = new Point(0x1ce, 0x11);
            this.txtOrgName.Name = "txtOrgName";
            this.txtOrgName.Size = new Size(0xb7, 0x11);
            this.txtOrgName.Text = "txtOrgName";
            this.xrLabel15.Font = new Font("Times New Roman", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.xrLabel15.Location = new Point(0xaf, 0x3a);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.ParentStyleUsing.UseFont = false;
            this.xrLabel15.Size = new Size(0x4b, 0x11);
            this.xrLabel15.Text = "Description";
            this.xrLabel14.Font = new Font("Times New Roman", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.xrLabel14.Location = new Point(0x6c, 0x3a);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.ParentStyleUsing.UseFont = false;
            this.xrLabel14.Size = new Size(0x2e, 0x11);
            this.xrLabel14.Text = "Code";
            XRControl[] controlArray3 = new XRControl[] { this.lblNag, this.xrPageInfo, this.txtPriDate, this.xrLabel17 };
            this.BottomMargin.Controls.AddRange(controlArray3);
            this.BottomMargin.Name = "BottomMargin";
            this.xrPageInfo.Location = new Point(0x247, 8);
            this.xrPageInfo.Name = "xrPageInfo";
            this.xrPageInfo.Size = new Size(50, 0x11);
            this.txtPriDate.Location = new Point(0x43, 8);
            this.txtPriDate.Name = "txtPriDate";
            this.txtPriDate.Size = new Size(0x53, 0x11);
            this.txtPriDate.Text = "txtPriDate";
            this.xrLabel17.Location = new Point(0x15, 8);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Size = new Size(0x2a, 0x11);
            this.xrLabel17.Text = "As of";
            this.oleDbCon.ConnectionString = "Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database Locking Mode=1;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;Data Source=\"C:\\MoneyPenny\\BankPayment\\bin\\Debug\\database\\MoneyPenny.mdb\";Jet OLEDB:Engine Type=5;Jet OLEDB:Global Bulk Transactions=1;Provider=\"Microsoft.Jet.OLEDB.4.0\";Jet OLEDB:System database=\"C:\\MoneyPenny\\BankPayment\\bin\\Debug\\database\\SYSTEM.mdw\";Jet OLEDB:SFP=False;Extended Properties=;Mode=Share Deny None;Jet OLEDB:New Database Password=;Jet OLEDB:Create System Database=False;Jet OLEDB:Don't Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;User ID=Admin;Jet OLEDB:Encrypt Database=False";
            this.tranTypeDataAda.DeleteCommand = this.tranTypeDeleteCom;
            this.tranTypeDataAda.InsertCommand = this.tranTypeInsertCom;
            this.tranTypeDataAda.SelectCommand = this.tranTypeSelectCom;
            this.tranTypeDataAda.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] { new System.Data.Common.DataTableMapping("Table", "CPATranCode", new System.Data.Common.DataColumnMapping[] { new System.Data.Common.DataColumnMapping("UniqueID", "UniqueID"), new System.Data.Common.DataColumnMapping("RSite", "RSite"), new System.Data.Common.DataColumnMapping("TranCode", "TranCode"), new System.Data.Common.DataColumnMapping("Description", "Description") }) });
            this.tranTypeDataAda.UpdateCommand = this.tranTypeUpdateCom;
            this.tranTypeDeleteCom.CommandText = "DELETE FROM CPATranCode WHERE (UniqueID = ?)";
            this.tranTypeDeleteCom.Connection = this.oleDbCon;
            this.tranTypeDeleteCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("UniqueID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, 0, 0, "UniqueID", System.Data.DataRowVersion.Original, null));
            this.tranTypeInsertCom.CommandText = "INSERT INTO CPATranCode (TranCode, Description, SeqNumber) VALUES (?, ?, ?)";
            this.tranTypeInsertCom.Connection = this.oleDbCon;
            this.tranTypeInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TranCode", System.Data.OleDb.OleDbType.VarWChar, 3, "TranCode"));
            this.tranTypeInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Description", System.Data.OleDb.OleDbType.VarWChar, 50, "Description"));
            this.tranTypeInsertCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("SeqNumber", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "SeqNumber"));
            this.tranTypeSelectCom.CommandText = "SELECT UniqueID, TranCode, Description, SeqNumber FROM CPATranCode ORDER BY SeqNumber, TranCode";
            this.tranTypeSelectCom.Connection = this.oleDbCon;
            this.tranTypeUpdateCom.CommandText = "UPDATE CPATranCode SET TranCode = ?, Description = ?, SeqNumber = ? WHERE (UniqueID = ?)";
            this.tranTypeUpdateCom.Connection = this.oleDbCon;
            this.tranTypeUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("TranCode", System.Data.OleDb.OleDbType.VarWChar, 3, "TranCode"));
            this.tranTypeUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Description", System.Data.OleDb.OleDbType.VarWChar, 50, "Description"));
            this.tranTypeUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("SeqNumber", System.Data.OleDb.OleDbType.UnsignedTinyInt, 0, "SeqNumber"));
            this.tranTypeUpdateCom.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_UniqueID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, 0, 0, "UniqueID", System.Data.DataRowVersion.Original, null));
            this.lblNag.ForeColor = Color.Blue;
            this.lblNag.Location = new Point(0xa2, 8);
            this.lblNag.Name = "lblNag";
            this.lblNag.ParentStyleUsing.UseForeColor = false;
            this.lblNag.Size = new Size(0x19c, 0x1d);
            this.lblNag.Text = "lblNag";
            DevExpress.XtraReports.UI.Band[] bands = new DevExpress.XtraReports.UI.Band[] { this.Detail, this.PageHeader, this.BottomMargin };
            this.Bands.AddRange(bands);
            base.DataAdapter = this.tranTypeDataAda;
            base.DataSource = this.tranTypeDataSet;
            ((ISupportInitialize) this.tranTypeDataSet).EndInit();
            ((ISupportInitialize) this).EndInit();
        }
    }
}
