/*
 * Builds a DevExpress report page for one to-do item. The constructor runs InitializeComponent to
 * create every control and place it in one of three bands. The detail band holds label/value pairs
 * for item number, priority, completed, due date and description. The top margin holds the title,
 * the organization name and a hidden picture. The bottom margin holds an "As of" date and lblNag.
 * The public value controls show placeholder text until their Text is set.
 */
namespace BankPayment.Prints {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;


    public class TodoDetailPrint : DevExpress.XtraReports.UI.XtraReport{
        public DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        /// <summary>
        /// Sits in the bottom margin, to the right of the "As of" label.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel txtPriDate;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        public DevExpress.XtraReports.UI.XRLabel txtOrgName;
        /// <summary>
        /// Its image comes from the class resources, but it starts hidden (Visible = false).
        /// </summary>
        public DevExpress.XtraReports.UI.XRPictureBox xrPicture;
        public DevExpress.XtraReports.UI.XRLabel txtItemNo;
        public DevExpress.XtraReports.UI.XRLabel txtPri;
        public DevExpress.XtraReports.UI.XRLabel txtDueDate;
        /// <summary>
        /// A check box with no caption; the "Completed" label to its left describes it.
        /// </summary>
        public DevExpress.XtraReports.UI.XRCheckBox completed;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        /// <summary>
        /// Multiline, but only 17 high, under the "Description:" label.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel txtDesc;
        public DevExpress.XtraReports.UI.XRLabel lblNag;

        /// <summary>
        /// Stays null unless something assigns it; Dispose checks for null before using it.
        /// </summary>
        private System.ComponentModel.Container components = null;
        public TodoDetailPrint(){
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        protected override void Dispose( bool disposing ){
            // The container is released only on an explicit Dispose, not from a finalizer.
            if(disposing && (components != null)){
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        //Designer
        private void InitializeComponent(){
            //@resources to call GetObject
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TodoDetailPrint));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.txtDesc = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.completed = new DevExpress.XtraReports.UI.XRCheckBox();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtItemNo = new DevExpress.XtraReports.UI.XRLabel();
            this.txtPri = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtDueDate = new DevExpress.XtraReports.UI.XRLabel();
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
                                                                                         this.txtDesc,
                                                                                         this.xrLabel9,
                                                                                         this.completed,
                                                                                         this.xrLabel2,
                                                                                         this.txtItemNo,
                                                                                         this.txtPri,
                                                                                         this.xrLabel4,
                                                                                         this.xrLabel23,
                                                                                         this.xrLine2,
                                                                                         this.xrLabel14,
                                                                                         this.txtDueDate});
            this.Detail.Height = 580;
            this.Detail.Name = "Detail";
            // 
            // txtDesc
            // 
            this.txtDesc.Location = new System.Drawing.Point(125, 108);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(500, 17);
            this.txtDesc.Text = "txtDesc";
            // 
            // xrLabel9
            // 
            this.xrLabel9.Location = new System.Drawing.Point(17, 58);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Size = new System.Drawing.Size(100, 17);
            this.xrLabel9.Text = "Completed";
            // 
            // completed
            // 
            this.completed.Location = new System.Drawing.Point(125, 58);
            this.completed.Name = "completed";
            this.completed.Size = new System.Drawing.Size(25, 17);
            // 
            // xrLabel2
            // 
            this.xrLabel2.Location = new System.Drawing.Point(17, 8);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Size = new System.Drawing.Size(100, 17);
            this.xrLabel2.Text = "Item Number:";
            // 
            // txtItemNo
            // 
            this.txtItemNo.Location = new System.Drawing.Point(125, 8);
            this.txtItemNo.Name = "txtItemNo";
            this.txtItemNo.Size = new System.Drawing.Size(500, 17);
            this.txtItemNo.Text = "txtItemNo";
            // 
            // txtPri
            // 
            this.txtPri.Location = new System.Drawing.Point(125, 33);
            this.txtPri.Name = "txtPri";
            this.txtPri.Size = new System.Drawing.Size(500, 17);
            this.txtPri.Text = "txtPri";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Location = new System.Drawing.Point(17, 33);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Size = new System.Drawing.Size(100, 17);
            this.xrLabel4.Text = "Priority:";
            // 
            // xrLabel23
            // 
            this.xrLabel23.Location = new System.Drawing.Point(17, 108);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Size = new System.Drawing.Size(100, 17);
            this.xrLabel23.Text = "Description:";
            // 
            // xrLine2
            // 
            this.xrLine2.Location = new System.Drawing.Point(17, 192);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.ParentStyleUsing.UseBorderWidth = false;
            this.xrLine2.Size = new System.Drawing.Size(608, 8);
            // 
            // xrLabel14
            // 
            this.xrLabel14.Location = new System.Drawing.Point(17, 83);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Size = new System.Drawing.Size(100, 17);
            this.xrLabel14.Text = "Due Date:";
            // 
            // txtDueDate
            // 
            this.txtDueDate.Location = new System.Drawing.Point(125, 83);
            this.txtDueDate.Name = "txtDueDate";
            this.txtDueDate.Size = new System.Drawing.Size(500, 17);
            this.txtDueDate.Text = "txtDueDate";
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("Times New Roman", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.xrLabel11.ForeColor = System.Drawing.Color.MidnightBlue;
            this.xrLabel11.Location = new System.Drawing.Point(217, 83);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.ParentStyleUsing.UseFont = false;
            this.xrLabel11.ParentStyleUsing.UseForeColor = false;
            this.xrLabel11.Size = new System.Drawing.Size(175, 25);
            this.xrLabel11.Text = "My To-do Detail";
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
            this.lblNag.Location = new System.Drawing.Point(225, 8);
            this.lblNag.Name = "lblNag";
            this.lblNag.ParentStyleUsing.UseForeColor = false;
            this.lblNag.Size = new System.Drawing.Size(413, 30);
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
            // TodoDetailPrint
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                                                                         this.Detail,
                                                                         this.BottomMargin,
                                                                         this.TopMargin});
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
