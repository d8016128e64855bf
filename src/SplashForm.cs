/*
 * Shows a borderless, centered splash screen that reports either the licensee or the evaluation
 * status, then closes itself. Callers set the static licence fields before the form loads, because
 * the Load handler reads them once to choose which labels to show. A two-second timer, started at
 * the end of loading, closes the form on its first tick.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BankPayment
{
	public class SplashForm : System.Windows.Forms.Form
	{
		#region settings
		/// <summary>
		/// These static fields are shared by every instance and must be filled before the form is
		/// shown, since only the Load handler reads them.
		/// </summary>
		public static string OrgName;
		public static string UserName;
		public static string PIDKey;
		public static bool isValid;
		public static int daysLeft;
		private System.Windows.Forms.Label lblOver;
		private System.Windows.Forms.Label lblDayLeft;
		public System.Windows.Forms.Timer timerShow;
		private System.Windows.Forms.Label lblNotReg;
		public System.Windows.Forms.Label lblUserName;
		private System.Windows.Forms.Label label3;
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.Label lblKey;
		private System.Windows.Forms.Label lblVersion;
		#endregion
		public SplashForm()
		{
			//
			// Required for Windows Form Designer support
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
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SplashForm));
			this.timerShow = new System.Windows.Forms.Timer(this.components);
			this.lblOver = new System.Windows.Forms.Label();
			this.lblDayLeft = new System.Windows.Forms.Label();
			this.lblNotReg = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblKey = new System.Windows.Forms.Label();
			this.lblUserName = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.SuspendLayout();

			this.timerShow.Enabled = true;
			this.timerShow.Interval = 2000;
			this.timerShow.Tick += new System.EventHandler(this.timerShow_Tick);

			this.lblOver.BackColor = System.Drawing.Color.Transparent;
			this.lblOver.Location = new System.Drawing.Point(28, 354);
			this.lblOver.Name = "lblOver";
			this.lblOver.Size = new System.Drawing.Size(338, 14);
			this.lblOver.TabIndex = 2;
			this.lblOver.Text = "Evaluation period is over.";
			this.lblOver.Visible=false;

			this.lblDayLeft.BackColor = System.Drawing.Color.Transparent;
			this.lblDayLeft.Location = new System.Drawing.Point(28, 354);
			this.lblDayLeft.Name = "lblDayLeft";
			this.lblDayLeft.Size = new System.Drawing.Size(338, 14);
			this.lblDayLeft.TabIndex = 1;
			this.lblDayLeft.Text = "Day XX.";
			this.lblDayLeft.Visible=false;
			
			
			this.lblNotReg.BackColor = System.Drawing.Color.Transparent;
			this.lblNotReg.Location = new System.Drawing.Point(28, 334);
			this.lblNotReg.Name = "lblNotReg";
			this.lblNotReg.Size = new System.Drawing.Size(270, 14);
			this.lblNotReg.TabIndex = 0;
			this.lblNotReg.Text = "Not registered.";
			
			this.lblVersion.BackColor = System.Drawing.Color.Transparent;
			this.lblVersion.Location = new System.Drawing.Point(378, 354);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(122, 14);
			this.lblVersion.TabIndex = 11;
			this.lblVersion.Text = "lblVersion";
			
			this.lblKey.BackColor = System.Drawing.Color.Transparent;
			this.lblKey.Location = new System.Drawing.Point(378, 334);
			this.lblKey.Name = "lblKey";
			this.lblKey.Size = new System.Drawing.Size(180, 14);
			this.lblKey.TabIndex = 2;
			this.lblKey.Text = "Licence Key: XXXXX-XXXXX-XXXXX";

			this.lblUserName.BackColor = System.Drawing.Color.Transparent;
			this.lblUserName.Location = new System.Drawing.Point(106, 274);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Size = new System.Drawing.Size(320, 14);
			this.lblUserName.TabIndex = 1;
			this.lblUserName.Text = "user name";

			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(108, 248);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(168, 14);
			this.label3.TabIndex = 0;
			this.label3.Text = "This software copy is licensed to";
			
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(582, 402);
			this.ControlBox = false;
			this.Controls.Add(this.lblNotReg);
			this.Controls.Add(this.lblOver);
			this.Controls.Add(this.lblDayLeft);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.lblKey);
			this.Controls.Add(this.lblUserName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SplashForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.SplashForm_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void SplashForm_Load(object sender, System.EventArgs e)
		{
			lblVersion.Text = "Version: "+System.Windows.Forms.Application.ProductVersion;
			if(isValid==false)
			{
				lblNotReg.Text = "This software copy is not registered.";
				lblDayLeft.Text = "You are on day "+daysLeft+" of your 30 day evaluation period.";
                lblOver.Text = "Evaluation period is over. Software functionality has been disabled.";
                // A negative count, such as -1, shows the expired message; zero or more, such as
                // 0, shows the day message in the same spot.
                if (daysLeft<0)
                {
                    lblOver.Visible = true;
                }
                else
                {
                    lblDayLeft.Visible = true;
                }
				lblUserName.Visible =false;
				lblKey.Visible =false;
				label3.Visible =false;
			}
			else
			{
				lblNotReg.Visible=false;
				lblOver.Visible=false;
				lblDayLeft.Visible=false;
				// The licensee labels move into the bottom-left rows freed by the hidden
				// evaluation labels, at (28, 334) and (28, 354).
				label3.Left=lblNotReg.Left;
				label3.Top=lblNotReg.Top;
				lblUserName.Left=lblOver.Left;
				lblUserName.Top=lblOver.Top;
				lblKey.Text = "Licence Key: "+PIDKey;
				lblUserName.Text=UserName+", "+OrgName;
			}
			this.timerShow.Start();
		}

		private void timerShow_Tick(object sender, System.EventArgs e)
		{
			// The timer is stopped before closing so the tick handler runs only once.
			this.timerShow.Stop();
			this.Close();
		}
	}
}
