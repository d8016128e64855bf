/*
 * Defines a printable DevExpress report of one system user's details. The detail band lists user
 * ID, first, last and middle names, phone and email as label and value rows, plus five permission
 * checkboxes. The top margin holds the title, a hidden logo and an organization name, and the
 * bottom margin holds a date and a message label. Calling code fills the public controls before
 * printing.
 */
using DevExpress.XtraReports.UI;
using System.Drawing;

namespace BankPayment.Prints
{
	/// <summary>
	/// Summary description for UserDetailPrint.
	/// </summary>
	public class UserDetailPrint : DevExpress.XtraReports.UI.XtraReport
	{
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
		/// Public controls keep their designer Text, such as "txtPriDate", unless calling code
		/// overwrites it.
		/// </summary>
		public DevExpress.XtraReports.UI.XRLabel txtPriDate;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		public DevExpress.XtraReports.UI.XRLabel txtOrgName;
		/// <summary>
		/// The image is loaded from resources but starts hidden, so it prints only if the caller
		/// sets Visible to true.
		/// </summary>
		public DevExpress.XtraReports.UI.XRPictureBox xrPicture;
		public DevExpress.XtraReports.UI.XRLabel txtPhoneNo;
		public DevExpress.XtraReports.UI.XRLabel txtEmailAdd;
		public DevExpress.XtraReports.UI.XRLabel txtUserID;
		public DevExpress.XtraReports.UI.XRLabel txtLastName;
		public DevExpress.XtraReports.UI.XRLabel txtFirstName;
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
		public DevExpress.XtraReports.UI.XRLabel txtMiddleName;
		public DevExpress.XtraReports.UI.XRCheckBox chkAdmin;
		public DevExpress.XtraReports.UI.XRCheckBox chkContr;
		public DevExpress.XtraReports.UI.XRCheckBox chkProcess;
		public DevExpress.XtraReports.UI.XRCheckBox chkApprove;
		public DevExpress.XtraReports.UI.XRCheckBox chkGenerate;
		public DevExpress.XtraReports.UI.XRLabel lblNag;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UserDetailPrint()
		{
			//
			// Required for Designer support
			//
			InitializeComponent();
		}


		/// <summary>
		/// The designer container is disposed only when disposing is true; the base report is
		/// disposed in both cases.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds every control, places it in its band and adds the bands to the report inside
		/// BeginInit and EndInit.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UserDetailPrint));
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.chkGenerate = new DevExpress.XtraReports.UI.XRCheckBox();
			this.chkApprove = new DevExpress.XtraReports.UI.XRCheckBox();
			this.chkProcess = new DevExpress.XtraReports.UI.XRCheckBox();
			this.chkContr = new DevExpress.XtraReports.UI.XRCheckBox();
			this.chkAdmin = new DevExpress.XtraReports.UI.XRCheckBox();
			this.txtMiddleName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtEmailAdd = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtPhoneNo = new DevExpress.XtraReports.UI.XRLabel();
			this.txtLastName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtFirstName = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtUserID = new DevExpress.XtraReports.UI.XRLabel();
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
																						this.chkGenerate,
																						this.chkApprove,
																						this.chkProcess,
																						this.chkContr,
																						this.chkAdmin,
																						this.txtMiddleName,
																						this.xrLabel4,
																						this.xrLine2,
																						this.xrLabel8,
																						this.txtEmailAdd,
																						this.xrLabel6,
																						this.txtPhoneNo,
																						this.txtLastName,
																						this.xrLabel3,
																						this.txtFirstName,
																						this.xrLabel2,
																						this.txtUserID,
																						this.xrLabel1});
			this.Detail.Height = 227;
			this.Detail.Name = "Detail";
			this.Detail.Visible = true;
			// 
			// chkGenerate
			// 
			this.chkGenerate.Location = new System.Drawing.Point(292, 183);
			this.chkGenerate.Name = "chkGenerate";
			this.chkGenerate.Size = new System.Drawing.Size(117, 17);
			this.chkGenerate.Text = "Generate File";
			// 
			// chkApprove
			// 
			this.chkApprove.Location = new System.Drawing.Point(125, 183);
			this.chkApprove.Name = "chkApprove";
			this.chkApprove.Size = new System.Drawing.Size(117, 17);
			this.chkApprove.Text = "Approve Payment";
			// 
			// chkProcess
			// 
			this.chkProcess.Location = new System.Drawing.Point(458, 158);
			this.chkProcess.Name = "chkProcess";
			this.chkProcess.Size = new System.Drawing.Size(117, 17);
			this.chkProcess.Text = "Process Payment";
			// 
			// chkContr
			// 
			this.chkContr.Location = new System.Drawing.Point(292, 158);
			this.chkContr.Name = "chkContr";
			this.chkContr.Size = new System.Drawing.Size(117, 17);
			this.chkContr.Text = "Manage Contract";
			// 
			// chkAdmin
			// 
			this.chkAdmin.Location = new System.Drawing.Point(125, 158);
			this.chkAdmin.Name = "chkAdmin";
			this.chkAdmin.Size = new System.Drawing.Size(117, 17);
			this.chkAdmin.Text = "Administration";
			// 
			// txtMiddleName
			// 
			this.txtMiddleName.Location = new System.Drawing.Point(125, 83);
			this.txtMiddleName.Name = "txtMiddleName";
			this.txtMiddleName.Size = new System.Drawing.Size(500, 17);
			this.txtMiddleName.Text = "txtMiddleName";
			// 
			// xrLabel4
			// 
			this.xrLabel4.Location = new System.Drawing.Point(17, 83);
			this.xrLabel4.Name = "xrLabel4";
			this.xrLabel4.Size = new System.Drawing.Size(100, 17);
			this.xrLabel4.Text = "Middle Name";
			// 
			// xrLine2
			// 
			this.xrLine2.Location = new System.Drawing.Point(17, 208);
			this.xrLine2.Name = "xrLine2";
			this.xrLine2.ParentStyleUsing.UseBorderWidth = false;
			this.xrLine2.Size = new System.Drawing.Size(608, 8);
			// 
			// xrLabel8
			// 
			this.xrLabel8.Location = new System.Drawing.Point(17, 133);
			this.xrLabel8.Name = "xrLabel8";
			this.xrLabel8.Size = new System.Drawing.Size(100, 17);
			this.xrLabel8.Text = "Email Address:";
			// 
			// txtEmailAdd
			// 
			this.txtEmailAdd.Location = new System.Drawing.Point(125, 133);
			this.txtEmailAdd.Name = "txtEmailAdd";
			this.txtEmailAdd.Size = new System.Drawing.Size(500, 17);
			this.txtEmailAdd.Text = "txtEmailAdd";
			// 
			// xrLabel6
			// 
			this.xrLabel6.Location = new System.Drawing.Point(17, 108);
			this.xrLabel6.Name = "xrLabel6";
			this.xrLabel6.Size = new System.Drawing.Size(100, 17);
			this.xrLabel6.Text = "Phone Number:";
			// 
			// txtPhoneNo
			// 
			this.txtPhoneNo.Location = new System.Drawing.Point(125, 108);
			this.txtPhoneNo.Name = "txtPhoneNo";
			this.txtPhoneNo.Size = new System.Drawing.Size(500, 17);
			this.txtPhoneNo.Text = "txtPhoneNo";
			// 
			// txtLastName
			// 
			this.txtLastName.Location = new System.Drawing.Point(125, 58);
			this.txtLastName.Name = "txtLastName";
			this.txtLastName.Size = new System.Drawing.Size(500, 17);
			this.txtLastName.Text = "txtLastName";
			// 
			// xrLabel3
			// 
			this.xrLabel3.Location = new System.Drawing.Point(17, 58);
			this.xrLabel3.Name = "xrLabel3";
			this.xrLabel3.Size = new System.Drawing.Size(100, 17);
			this.xrLabel3.Text = "Last Name:";
			// 
			// txtFirstName
			// 
			this.txtFirstName.Location = new System.Drawing.Point(125, 33);
			this.txtFirstName.Name = "txtFirstName";
			this.txtFirstName.Size = new System.Drawing.Size(500, 17);
			this.txtFirstName.Text = "txtFirstName";
			// 
			// xrLabel2
			// 
			this.xrLabel2.Location = new System.Drawing.Point(17, 33);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Size = new System.Drawing.Size(100, 17);
			this.xrLabel2.Text = "First Name:";
			// 
			// txtUserID
			// 
			this.txtUserID.Location = new System.Drawing.Point(125, 8);
			this.txtUserID.Name = "txtUserID";
			this.txtUserID.Size = new System.Drawing.Size(500, 17);
			this.txtUserID.Text = "txtUserID";
			// 
			// xrLabel1
			// 
			this.xrLabel1.Location = new System.Drawing.Point(17, 8);
			this.xrLabel1.Name = "xrLabel1";
			this.xrLabel1.Size = new System.Drawing.Size(100, 17);
			this.xrLabel1.Text = "User ID:";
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
			this.xrLabel11.Text = "System User Detail";
			this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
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
			this.lblNag.Location = new System.Drawing.Point(221, 8);
			this.lblNag.Name = "lblNag";
			this.lblNag.ParentStyleUsing.UseForeColor = false;
			this.lblNag.Size = new System.Drawing.Size(412, 30);
			this.lblNag.Text = "lblNag";
			this.lblNag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
			// UserDetailPrint
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
																		 this.Detail,
																		 this.BottomMargin,
																		 this.TopMargin});
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}
