/*
 * Asks what to do with an unapproved saved batch and leaves the choice in homeForm.option once the
 * form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BankPayment.MiscForms
{
	/// <summary>
	/// Asked when Process Payments finds a saved batch that is not approved yet: go on with it
	/// (homeForm.option 0), start a new one (1), or cancel (2).
	/// </summary>
	public class OptionForm : System.Windows.Forms.Form
	{
		private HomeForm homeForm;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton radContinue;
		private System.Windows.Forms.RadioButton radNew;
		private DevExpress.XtraEditors.SimpleButton butCon;
		private DevExpress.XtraEditors.SimpleButton butExit;
		private System.ComponentModel.Container components = null;

		public OptionForm(HomeForm homeForm)
		{
			this.homeForm = homeForm;
			// Closing the window any other way than Continue cancels.
			homeForm.option = 2;
			// homeForm.lastDate2 is read into the label text during InitializeComponent, so it
			// must be set before this form is built.
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.radContinue = new System.Windows.Forms.RadioButton();
			this.radNew = new System.Windows.Forms.RadioButton();
			this.butCon = new DevExpress.XtraEditors.SimpleButton();
			this.butExit = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(330, 32);
			this.label1.Text = "There are saved payments in the workspace that have not been approved (end date " + homeForm.lastDate2 + ").";
			// 
			// radContinue
			// 
			this.radContinue.Checked = true;
			this.radContinue.Location = new System.Drawing.Point(24, 50);
			this.radContinue.Name = "radContinue";
			this.radContinue.Size = new System.Drawing.Size(320, 20);
			this.radContinue.Text = "Continue with the saved payments";
			// 
			// radNew
			// 
			this.radNew.Location = new System.Drawing.Point(24, 74);
			this.radNew.Name = "radNew";
			this.radNew.Size = new System.Drawing.Size(320, 20);
			this.radNew.Text = "Discard them and process new payments";
			// 
			// butCon
			// 
			this.butCon.Location = new System.Drawing.Point(176, 108);
			this.butCon.Name = "butCon";
			this.butCon.Size = new System.Drawing.Size(80, 24);
			this.butCon.Text = "&Continue";
			this.butCon.Click += new System.EventHandler(this.butCon_Click);
			// 
			// butExit
			// 
			this.butExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butExit.Location = new System.Drawing.Point(264, 108);
			this.butExit.Name = "butExit";
			this.butExit.Size = new System.Drawing.Size(80, 24);
			this.butExit.Text = "C&ancel";
			this.butExit.Click += new System.EventHandler(this.butExit_Click);
			// 
			// OptionForm
			// 
			this.AcceptButton = this.butCon;
			this.CancelButton = this.butExit;
			this.ClientSize = new System.Drawing.Size(360, 144);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.radContinue);
			this.Controls.Add(this.radNew);
			this.Controls.Add(this.butCon);
			this.Controls.Add(this.butExit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OptionForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Process Payments";
			this.ResumeLayout(false);
		}

		private void butCon_Click(object sender, System.EventArgs e)
		{
			// Continue gives 1 with radNew checked and 0 otherwise; the Cancel button leaves the 2
			// set in the constructor.
			homeForm.option = radNew.Checked ? 1 : 0;
			this.Close();
		}

		private void butExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
