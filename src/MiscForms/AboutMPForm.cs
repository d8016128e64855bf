/*
 * Shows a borderless about dialog that reads the registration row from the Organization table,
 * decides whether this copy is licensed or how many of its 30 evaluation days remain, and arranges
 * its labels to match. The load handler resets and recomputes isValid and daysLeft on every load,
 * keeps them in static fields here and copies them into SplashForm. A key-sequence handler reveals
 * a hidden label and link. Two link handlers start a browser with a fixed address.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Diagnostics;
using BankPayment.Classes;

namespace BankPayment.MiscForms {
    /// <summary>
	/// About box page
	/// </summary>
    public class AboutMPForm : System.Windows.Forms.Form {
        #region Private and Public variables

        /// <summary>
        /// Filled by the load handler from the first Organization row. Because they are static, the
        /// values outlive the form and are shared by every instance.
        /// </summary>
        public static string OrgName;
        public static string UserName;
        public static string PIDKey;
        /// <summary>
        /// Reset to false and 0 at the start of every load, then recomputed from the stored key and
        /// trial date.
        /// </summary>
        public static bool isValid;
        public static int daysLeft;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkLblWeb;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblNotReg;
        private System.Windows.Forms.Label lblOver;
        private System.Windows.Forms.Label lblDayLeft;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label lblKey;
        public System.Windows.Forms.Label lblUserName;
        
        private DevExpress.XtraEditors.SimpleButton butExit;
        /// <summary>
		/// Hidden field allows us to differentiate ZENVAFEN's software release and normal release
		/// </summary>
        private System.Windows.Forms.LinkLabel linkZENVAFEN;
        private System.Windows.Forms.Label lblZENVAFEN;
        /// <summary>
        /// These flags record how far a typed Q, R, S sequence has got. Any key out of order clears
        /// all three.
        /// </summary>
        private bool QIsPressed = false;
        private bool RIsPressed = false;
        private bool SIsPressed = false;
        private System.ComponentModel.Container components = null;
        

        #endregion

        #region Constructor

        public AboutMPForm() {
            InitializeComponent();
		}

        
    #endregion
        #region Dispose

        protected override void Dispose(bool disposing) {
            if (disposing) {
                // The null check keeps Dispose from failing when the container was never created.
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AboutMPForm));
            this.label1 = new System.Windows.Forms.Label();
            this.linkLblWeb = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblNotReg = new System.Windows.Forms.Label();
            this.lblOver = new System.Windows.Forms.Label();
            this.lblDayLeft = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblKey = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.butExit = new DevExpress.XtraEditors.SimpleButton();
            this.lblZENVAFEN = new System.Windows.Forms.Label();
            this.linkZENVAFEN = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label1.Location = new System.Drawing.Point(36, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(304, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "For the latest product information, visit us at ";
            // 
            // linkLblWeb
            // 
            this.linkLblWeb.BackColor = System.Drawing.Color.Transparent;
            this.linkLblWeb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.linkLblWeb.Location = new System.Drawing.Point(36, 48);
            this.linkLblWeb.Name = "linkLblWeb";
            this.linkLblWeb.Size = new System.Drawing.Size(304, 20);
            this.linkLblWeb.TabIndex = 1;
            this.linkLblWeb.TabStop = true;
            this.linkLblWeb.Text = "http://www.product-site.example";
            this.linkLblWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblWeb_LinkClicked);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label2.Location = new System.Drawing.Point(36, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(304, 40);
            this.label2.TabIndex = 13;
            this.label2.Text = "label2";
            // 
            // lblNotReg
            // 
            this.lblNotReg.BackColor = System.Drawing.Color.Transparent;
            this.lblNotReg.Location = new System.Drawing.Point(28, 332);
            this.lblNotReg.Name = "lblNotReg";
            this.lblNotReg.Size = new System.Drawing.Size(260, 14);
            this.lblNotReg.TabIndex = 15;
            this.lblNotReg.Text = "Not registered.";
            // 
            // lblOver
            // 
            this.lblOver.BackColor = System.Drawing.Color.Transparent;
            this.lblOver.Location = new System.Drawing.Point(28, 352);
            this.lblOver.Name = "lblOver";
            this.lblOver.Size = new System.Drawing.Size(340, 14);
            this.lblOver.TabIndex = 19;
            this.lblOver.Text = "Evaluation period is over.";
            this.lblOver.Visible = false;
            // 
            // lblDayLeft
            // 
            this.lblDayLeft.BackColor = System.Drawing.Color.Transparent;
            this.lblDayLeft.Location = new System.Drawing.Point(28, 352);
            this.lblDayLeft.Name = "lblDayLeft";
            this.lblDayLeft.Size = new System.Drawing.Size(340, 14);
            this.lblDayLeft.TabIndex = 17;
            this.lblDayLeft.Text = "Day XX.";
            this.lblDayLeft.Visible = false;
            // 
            // lblVersion
            // 
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Location = new System.Drawing.Point(376, 352);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(122, 14);
            this.lblVersion.TabIndex = 20;
            this.lblVersion.Text = "lblVersion";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(80, 224);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(168, 14);
            this.label3.TabIndex = 14;
            this.label3.Text = "This software copy is licensed to";
            // 
            // lblKey
            // 
            this.lblKey.BackColor = System.Drawing.Color.Transparent;
            this.lblKey.Location = new System.Drawing.Point(376, 332);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(180, 14);
            this.lblKey.TabIndex = 18;
            this.lblKey.Text = "Licence Key: XXXXX-XXXXX-XXXXX";
            // 
            // lblUserName
            // 
            this.lblUserName.BackColor = System.Drawing.Color.Transparent;
            this.lblUserName.Location = new System.Drawing.Point(80, 252);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(320, 14);
            this.lblUserName.TabIndex = 16;
            this.lblUserName.Text = "user name";
            // 
            // butExit
            // 
            this.butExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butExit.Location = new System.Drawing.Point(36, 176);
            this.butExit.Name = "butExit";
            this.butExit.Size = new System.Drawing.Size(68, 22);
            this.butExit.TabIndex = 0;
            this.butExit.Text = "&Close";
            this.butExit.Click += new System.EventHandler(this.butExit_Click);
            // 
            // lblZENVAFEN
            // 
            this.lblZENVAFEN.BackColor = System.Drawing.Color.Transparent;
            this.lblZENVAFEN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblZENVAFEN.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblZENVAFEN.Location = new System.Drawing.Point(36, 112);
            this.lblZENVAFEN.Name = "lblZENVAFEN";
            this.lblZENVAFEN.Size = new System.Drawing.Size(304, 32);
            this.lblZENVAFEN.TabIndex = 23;
            this.lblZENVAFEN.Text = "This software is developed by  Northbridge Systems Inc. For more information, visit at";
            this.lblZENVAFEN.Visible = false;
            // 
            // linkZENVAFEN
            // 
            this.linkZENVAFEN.BackColor = System.Drawing.Color.Transparent;
            this.linkZENVAFEN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.linkZENVAFEN.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(192)));
            this.linkZENVAFEN.Location = new System.Drawing.Point(36, 148);
            this.linkZENVAFEN.Name = "linkZENVAFEN";
            this.linkZENVAFEN.Size = new System.Drawing.Size(168, 20);
            this.linkZENVAFEN.TabIndex = 2;
            this.linkZENVAFEN.TabStop = true;
            this.linkZENVAFEN.Text = "http://partner-developer.example";
            this.linkZENVAFEN.Visible = false;
            this.linkZENVAFEN.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkZENVAFEN_LinkClicked);
            // 
            // AboutMPForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(582, 402);
            this.Controls.Add(this.lblZENVAFEN);
            this.Controls.Add(this.linkZENVAFEN);
            this.Controls.Add(this.butExit);
            this.Controls.Add(this.lblNotReg);
            this.Controls.Add(this.lblOver);
            this.Controls.Add(this.lblDayLeft);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblKey);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.linkLblWeb);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutMPForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About CydeTia";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AboutMPForm_KeyPress);
            this.Load += new System.EventHandler(this.AboutMPForm_Load);
            this.ResumeLayout(false);

        }
        #endregion

        #region Event Handling

        private void linkLblWeb_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            try {
                // Starts Internet Explorer by process name with the address as its argument. If
                // the launch throws, the full exception text and then a warning are shown, and the
                // method returns early, so the link is marked visited only after a successful
                // launch.
                Process.Start("IExplore", "http://www.product-site.example");
            } catch (Exception exc) {
                MessageBox.Show(exc.ToString(), "CydeTia");
                MessageBox.Show("Unable to open the link that was clicked.", "CydeTia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            linkLblWeb.LinkVisited = true;
        }

        private void AboutMPForm_Load(object sender, System.EventArgs e) {
            label2.Text = "Copyright ® 2005 CydeTia Software Corporation. All rights Reserved.";
           
            string TrialDB = "";
            isValid = false;
            daysLeft = 0;

            //Get data from db
            OleDbConnection MPcon = ConFactory.getConnection();
            // Only the first row is read. With no row, the static fields keep whatever they held
            // before and TrialDB stays empty.
            string OrgQuery = "SELECT OrgName, RegUserName, PIDKey, TrialDate FROM Organization ";
            try {
                MPcon.Open();
                OleDbCommand cmdOrgQry = new OleDbCommand(OrgQuery, MPcon);
                OleDbDataReader dataReader = cmdOrgQry.ExecuteReader();
                if (dataReader.Read()) {
                    OrgName = dataReader["OrgName"].ToString();
                    UserName = dataReader["RegUserName"].ToString();
                    PIDKey = dataReader["PIDKey"].ToString();
                    TrialDB = dataReader["TrialDate"].ToString();
                }
            } catch (Exception exc) {
                MessageBox.Show(exc.ToString(), "CydeTia");
            } finally {
                // Closes only an open connection, so a failed Open inside the try does not raise a
                // second error here.
                if (MPcon.State.ToString().Equals("Open"))
                    MPcon.Close();
            }

            //Check if software is valid
            if (PIDKey.Length == 14 && Util.isValidKey(PIDKey)) {
                isValid = true;
            } else {
                if ("".Equals(TrialDB)) {
                    //First time running unregistered, set trial date
                    Util.UpdateTrialDate(DateTime.Today);
                    daysLeft = 30;
                } else {
                    //Calculate number of trial days left
                    TimeSpan tSpan = DateTime.Today.Subtract(DateTime.Parse(TrialDB));
                    // The stored string goes through DateTime.Parse. For example, a trial start 12
                    // days ago gives 30 - 12 = 18. One 31 days ago gives -1, which the label logic
                    // below treats as expired.
                    daysLeft = 30 - tSpan.Days;
                }
            }

            // The results are handed to SplashForm each time the dialog loads.
            SplashForm.isValid = isValid;
            // Copied on every load, so SplashForm sees the latest result each time this dialog
            // opens.
            SplashForm.daysLeft = daysLeft;


            //Update label with software version
            this.lblVersion.Text = "Version: " + System.Windows.Forms.Application.ProductVersion;

            //Not registered text
            if (!isValid) {
                lblNotReg.Text = "This software copy is not registered.";
                lblDayLeft.Text = "You are on day " + daysLeft + " of your 30 day evaluation period.";
                lblOver.Text = "Evaluation period is over. Software functionality has been disabled.";
                // lblOver and lblDayLeft share one location, so only one is made visible. A
                // negative count shows the expiry text, while zero or more shows the day text.
                if (daysLeft < 0) {
                    lblOver.Visible = true;
                } else {
                    lblDayLeft.Visible = true;
                }
                lblUserName.Visible = false;
                lblKey.Visible = false;
                label3.Visible = false;
            } else {
                lblNotReg.Visible = false;
                lblOver.Visible = false;
                lblDayLeft.Visible = false;
                // label3 and lblUserName move into the slots of the hidden lblNotReg and lblOver.
                // The licence details then fill the bottom rows instead of sitting at their
                // designer positions higher up.
                label3.Left = lblNotReg.Left;
                label3.Top = lblNotReg.Top;
                lblUserName.Left = lblOver.Left;
                lblUserName.Top = lblOver.Top;
                lblKey.Text = "Licence Key: " + PIDKey;
                lblUserName.Text = UserName + ", " + OrgName;
            }
		}

		private void butExit_Click(object sender, System.EventArgs e) {
            this.Close();
		}

		/// <summary>
		/// KeyPreview lets the form see keys before the focused control does, and ToUpper makes
		/// case irrelevant. Typing q, r, s shows lblZENVAFEN and linkZENVAFEN, but q, x, s does
		/// not, because x clears the flags. Once shown, they stay visible while the form is open.
		/// </summary>
		private void AboutMPForm_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			string key = e.KeyChar.ToString().ToUpper();

			if(key.Equals("Q")) {
				this.QIsPressed = true;
				this.RIsPressed = false;
				this.SIsPressed = false;
			}else if(key.Equals("R")) {
				if(this.QIsPressed) {
					this.RIsPressed = true;
					this.SIsPressed = false;
				}else{
					QIsPressed = false;
					RIsPressed = false;
					SIsPressed = false;
				}
			}else if(key.Equals("S")) {
				if(this.QIsPressed && this.RIsPressed) {
					this.lblZENVAFEN.Visible = true;
					this.linkZENVAFEN.Visible = true;
				}else{
					QIsPressed = false;
					RIsPressed = false;
					SIsPressed = false;
				}
			}else{
				QIsPressed = false;
				RIsPressed = false;
				SIsPressed = false;
			}
		}

		/// <summary>
		/// Same launch-and-mark pattern as the web link handler, for the hidden link.
		/// </summary>
		private void linkZENVAFEN_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            try {
                Process.Start("IExplore", "http://partner-developer.example");
            } catch (Exception exc) {
                MessageBox.Show(exc.ToString(), "CydeTia");
                MessageBox.Show("Unable to open the link that was clicked.", "CydeTia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            linkZENVAFEN.LinkVisited = true;
		}

        #endregion

    }
}
