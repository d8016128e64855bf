/*
 * Runs the home screen and its payment-processing panel. Load-time setup enables commands from the
 * permissions array, loads the originator and payment lists and the open to-do items, and builds
 * the in-memory SchePay table. Picking an originator sets rOriginator and refreshes the week view.
 * Showing pnlProPay runs process(): when option is 1 it works out each contract's due payments up
 * to lastDate2, using the tax slots that getTaxRates fills; otherwise FillPayDataSet reloads the
 * stored ProcessingWIP rows. Saving writes those rows through payDataAda. Approving then records
 * approval, moves each contract's LastPayDate forward and empties ProcessingWIP.
 */
namespace BankPayment{
	using System;
	using System.Data;
	using System.Data.Common;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using DevExpress.XtraBars;
	using DevExpress.XtraNavBar;
	using DevExpress.XtraEditors;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Views;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraTreeList;
	using DevExpress.XtraGrid.Views.Grid;
	using System.Data.OleDb;
   using BankPayment.Classes;
   using BankPayment.Forms;
   using BankPayment.MiscForms;

	public partial class HomeForm : System.Windows.Forms.Form{

      /// <summary>
      /// Only the clicked item ends up checked. Its Index is matched to the string at the same
      /// position in origiArray, which is parsed into rOriginator. For example, the third menu item
      /// (Index 2) takes the third string, so the menu order must match the array order.
      /// </summary>
      public void selectOriginator(Object sender, System.EventArgs e) {
			IEnumerator myEnum;
			myEnum=conMnuOrigi.MenuItems.GetEnumerator();
			System.Windows.Forms.MenuItem mi;
			while(myEnum.MoveNext()){
				mi = (System.Windows.Forms.MenuItem) myEnum.Current;
				mi.Checked = false;
			}
			
			System.Windows.Forms.MenuItem tmp = (System.Windows.Forms.MenuItem) sender;
      	tmp.Checked = true;
			myEnum = origiArray.GetEnumerator();

			int j=0;
      	// j counts positions alongside the enumerator, and the loop runs to the end even after a
      	// match.
      	while(myEnum.MoveNext()){
      		if (tmp.Index==j) {
           		rOriginator = int.Parse((string) myEnum.Current);
     			}
     			j++;
			}
         lblROrigi.Text = tmp.Text;
			// A week is chosen if none is selected, so the week handler always has a selection to
			// work from.
			if (comBoxWeek.SelectedIndex == -1) {
				comBoxWeek.SelectedIndex = 0;
			}
			comBoxWeek_SelectedIndexChanged(null,null);
      }

		/// <summary>
		/// The navigation-bar links just reuse the matching toolbar handlers, passing nulls because
		/// those handlers do not read their arguments here.
		/// </summary>
		private void navBarItmTodo_LinkClicked(Object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
			barMyTodo_ItemClick(null, null);	
		}

		private void navBarItmUser_LinkClicked(Object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
			barSysUser_ItemClick(null, null);		
		}

		private void HomeForm_SizeChanged(Object sender, System.EventArgs e) {
			formSizeChanged();
		}

		/// <summary>
		/// isConnected keeps the browser from navigating again while the connection stays up.
		/// Losing the connection clears it, so the page loads again once the connection returns.
		/// isValid picks which of the two pages is shown.
		/// </summary>
		private void ChkInternet() {
			if(InternetCS.IsConnectedToInternet()){
				if(isConnected) return;
				// Navigate2 takes every argument by ref, and Type.Missing fills the optional ones.
				Object nullObject = System.Type.Missing;
				Object url = null;
				if (isValid) {
					url = "http://www.vendor.example/news.html";
				} else {
					url = "http://www.vendor.example/trial.html";
				}
				staticWeb.Visible = false;
				axWebBrowser.Navigate2(ref url,ref nullObject, ref nullObject,
          			ref nullObject, ref nullObject);
				txtStaInternet.Text="Internet connection is working";
				axWebBrowser.Visible = true;
				staticWeb.Visible = false;
				isConnected = true;
			} else {
				axWebBrowser.Visible = false;
				staticWeb.Visible = true;
				txtStaInternet.Text="No internet connection";
				isConnected = false;
			}
		}

		/// <summary>
		/// Permission slots map to commands: 0 covers backup, compact, restore and update, 1 is
		/// New, 2 is Process, 3 is Approve and 4 is Generate File.
		/// </summary>
		private void HomeForm_Load(Object sender, System.EventArgs e) {
			timerChkInt.Start();
			helpProvider.HelpNamespace = Constant.hlpFilePath;

			barBackup.Enabled = permissions[0];
			barCompact.Enabled = permissions[0];
			barRestore.Enabled = permissions[0];
			butBackup.Enabled = permissions[0];
			butUpdate.Enabled = permissions[0];
			butProcess.Enabled = permissions[2];
			butAppPro.Enabled = permissions[3];
			butGenFile.Enabled = permissions[4];
			barProPay.Enabled = permissions[2];
			barAppPay.Enabled = permissions[3];
			barGenFile.Enabled = permissions[4];

			// The connection string must be set before any query below runs on oleDbCon.
			oleDbCon.ConnectionString = Constant.conString;

			OrigiList origi = new OrigiList();
			origi.loadList(this, -1);
			origi = null;
			MyPayList mypay = new MyPayList();
			mypay.LoadList(this);


			//form autosize
			pnlHomeInner.Dock = System.Windows.Forms.DockStyle.Fill;
			pnlHome.Dock = System.Windows.Forms.DockStyle.Fill;
			pnlUpper.Dock = System.Windows.Forms.DockStyle.Top;
			pnlLower.Dock = System.Windows.Forms.DockStyle.Fill;
			axWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			staticWeb.Dock = System.Windows.Forms.DockStyle.Fill;

			pnlProPay.Dock = System.Windows.Forms.DockStyle.Fill;
			pnlMyPay.Dock = System.Windows.Forms.DockStyle.Fill;
			formSizeChanged();

			butNew.Enabled = permissions[1];
		
         conDataSet.Clear();
			ChkInternet();

			// OleDb placeholders are positional, so the parameters must be added in the same order
			// as the ? marks: user first, then status. Their names are ignored.
			string sqlstr="SELECT UniqueID, ItemNumber, DueDate, Description, " + 
			"Priority, Status FROM TodoList WHERE (RSysUser = ?) AND (Status = ?) " +
			"ORDER BY DueDate";
			OleDbCommand i = new OleDbCommand(sqlstr, oleDbCon);			
			myTodoDataAda.SelectCommand = i;
			i.Parameters.Add("@RSysUser", OleDbType.BigInt, 0).Value = rSysUser; 
			i.Parameters.Add("@Status", OleDbType.Boolean, 0).Value ="False";
			myTodoDataAda.Fill(myTodoDataSet, "TodoList");

			txtStaUser.Text=userID+" logged in";

			// Columns added without a type hold strings; the amount columns are decimal and the
			// volume columns are Int16.
			schePayDataSet = new DataSet();
			schePayDataSet.Tables.Add("SchePay");
			schePayDataSet.Tables["SchePay"].Columns.Add("No");
			schePayDataSet.Tables["SchePay"].Columns.Add("Date");
			schePayDataSet.Tables["SchePay"].Columns.Add("CreditAmt", System.Type.GetType("System.Decimal"));
			schePayDataSet.Tables["SchePay"].Columns.Add("CreditFill");
			schePayDataSet.Tables["SchePay"].Columns.Add("CreditVol", System.Type.GetType("System.Int16"));
			schePayDataSet.Tables["SchePay"].Columns.Add("DebitAmt", System.Type.GetType("System.Decimal"));
			schePayDataSet.Tables["SchePay"].Columns.Add("DebitFill");
			schePayDataSet.Tables["SchePay"].Columns.Add("DebitVol", System.Type.GetType("System.Int16"));
			gridSchePay.DataSource = schePayDataSet.Tables["SchePay"];
			// The week handler is called only after gridSchePay is bound to the new table.
			comBoxWeek_SelectedIndexChanged(null,null);
		}

		private void butCloProPay_Click(object sender, System.EventArgs e) {
			// butSave is enabled only while generated rows are unsaved, so that is the only case
			// that asks before closing.
			if (butSave.Enabled == true) {
				if (MessageBox.Show("You have not saved changes to payment data. \nDo you want to quit without saving?", 
					"CydeTia", System.Windows.Forms.MessageBoxButtons.YesNo, 
					System.Windows.Forms.MessageBoxIcon.Question)==System.Windows.Forms.DialogResult.No) {
				return;
				}
			}
         
         // Hiding the panel fires pnlProPay_VisibleChanged, which shows the home panel again;
         // clearing the table drops any unsaved rows.
         pnlProPay.Visible = false;
         payDataSet.Tables["ProcessingWIP"].Clear();
		}

      private void butProcess_Click(object sender, System.EventArgs e) {
      	this.barProPay_ItemClick(null,null);
      }

		private bool originatorSelected() {
			// -1 means no originator has been picked yet.
			if (rOriginator == -1) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// The home panel always takes the opposite visibility. Every time the payment panel is
		/// shown, process() rebuilds ProcessingWIP from scratch. The close button is placed 26
		/// pixels in from the panel's right edge.
		/// </summary>
		private void pnlProPay_VisibleChanged(object sender, System.EventArgs e) {
			pnlHome.Visible=!pnlProPay.Visible;
			if (pnlProPay.Visible) {
				butCloProPay.Left = pnlProPay.Width - 26;
				lblProPay.Text = "Process Payments - "+lastDate2;
				process();
				linkLabel2_LinkClicked(null,null);
			} else {
				formSizeChanged();
			}
		}

		/// <summary>
		/// The service tree also stays enabled while the My Payments panel is showing.
		/// </summary>
		private void pnlHome_VisibleChanged(object sender, System.EventArgs e) {
			pnlSpdBut.Enabled=pnlHome.Visible;
			barOrg.Enabled=pnlHome.Visible;
			barMyCom.Enabled=pnlHome.Visible;
			barSubItePro.Enabled=pnlHome.Visible;
			barSubIteTool.Enabled=pnlHome.Visible;
			navBarOrg.Enabled=pnlHome.Visible;
			navBarCom.Enabled=pnlHome.Visible;
			treeService.Enabled=(pnlHome.Visible || pnlMyPay.Visible);
		}

		/// <summary>
		/// All three slots are reset first, so a service with fewer than three tax rows has empty
		/// IDs, zero rates and no compounding in the rest, which gives zero tax for those slots.
		/// Rows fill the slots in SeqNumber order. If an error occurs, the slots keep whatever was
		/// read before it.
		/// </summary>
		private void getTaxRates(long rService) {
			int i;
			for (i=0;i<3;i++) {
				rateID[i]="";
				rate[i]=0;
				compound[i]=false;
			}
			string sqlstr="SELECT SeqNumber, TaxID, Compound, TaxRate FROM TaxRate WHERE RService = "+rService+" ORDER BY SeqNumber ";
			OleDbConnection Cn = ConFactory.getConnection();
			try{
				Cn.Open();
				OleDbCommand Cm = new OleDbCommand(sqlstr,Cn);
				OleDbDataReader dr = Cm.ExecuteReader();
				i=0;
				while(dr.Read()) {
					rateID[i] = dr["TaxID"].ToString();
					rate[i] = decimal.Parse(dr["TaxRate"].ToString());
					compound[i] = bool.Parse(dr["Compound"].ToString());
					i++;
				}
			}catch(Exception ex){
				MessageBox.Show(ex.ToString(), "CydeTia");
			}finally{
				if (Cn.State.ToString().Equals("Open")) {
            	Cn.Close();
				}
			}
		}

		/// <summary>
		/// The query runs twice: the first pass only counts rows to size the progress bar, and the
		/// second builds the rows. The maximum is set to at least 1 so the bar still has a range
		/// when nothing matches. inString supplies the rest of the condition on RService.
		/// </summary>
		private void process() {
			payDataSet.Tables["ProcessingWIP"].Clear();
			this.Refresh();
			if (option==1){
				string sqlstr=@"SELECT (O.OriginatorID + ' - ' + O.BankName) AS OriginatorID, (S.ShortName + ' - ' + SER.ShortDesc + '(' + SER.ServiceType + ')') AS ServiceDesc, SER.UniqueID AS RService, S.ShortName, SER.ShortDesc, SER.BaseRate As SerBaseRate, PF.FrequencyID, PF.Rule, C.UniqueID AS RContract, C.CustomerName, C.CustomerNumber, C.EffectiveDate, C.TerminationDate, C.BaseRate AS BaseRate, C.RateDriven, C.LastPayDate, C.HandleDate, C.Handled FROM Site S INNER JOIN ((Originator O INNER JOIN Service SER ON O.UniqueID = SER.PrimaryAccount) INNER JOIN (PaymentFreq PF INNER JOIN Contract C ON PF.UniqueID = C.RPaymentFreq) ON SER.UniqueID = C.RService) ON S.UniqueID = SER.RSite WHERE RService "+inString+

				" ORDER BY RService ";
				oleDbCon.Open();
				OleDbCommand cmd=new OleDbCommand(sqlstr,oleDbCon);
				OleDbDataReader dr;
				dr=cmd.ExecuteReader();
				int i=0;
				while(dr.Read()) {
					i++;
				}
				barProg.Properties.ShowTitle = true;
				barProg.Properties.Maximum = i;
				if (i==0) {
					barProg.Properties.Maximum = 1;
				}
				barProg.Properties.Step = 1;
				dr.Close();
				dr=cmd.ExecuteReader();
				
				byte Rule=0;
				decimal BaseRate = 0, TaxAmt1 = 0, TaxAmt2 =0, TaxAmt3 = 0;
				long RService = -1;
				bool isNow=false;
				DateTime TerminationDate, StartDate, CalDate;
				DataRow newRow;
				DueDateFac dueDateFac = new DueDateFac();
				while(dr.Read()) {
					// Rows arrive ordered by RService, so tax rates are reloaded only when the
					// service changes.
					if (RService==-1 || RService!=int.Parse(dr["RService"].ToString())) {
						RService = int.Parse(dr["RService"].ToString());
						getTaxRates(RService);//load these rates to array
					}
					Rule = byte.Parse(dr["Rule"].ToString());
					if (dr["TerminationDate"] != System.DBNull.Value) {
						// Only the text before the first space is parsed, which drops the time
						// part. A missing termination date becomes a far-future date, so it never
						// ends the loop.
						TerminationDate = DateTime.Parse(dr["TerminationDate"].ToString().Substring(0, dr["TerminationDate"].ToString().IndexOf(" ")));
					} else {
						TerminationDate = DateTime.Parse("1/1/2199");
					}

					// DateTime's minimum value marks that no due date has been computed yet for
					// this contract.
					CalDate = DateTime.Parse("1/1/0001");

					// An unhandled contract whose HandleDate falls on or before lastDate2 first
					// gets one row dated on HandleDate, without any due-date calculation.
					if (bool.Parse(dr["Handled"].ToString()) == false && dr["HandleDate"] != System.DBNull.Value ) {
					//if contract is not handled and handle date is not empty
						if (DateTime.Parse(dr["HandleDate"].ToString()).CompareTo(DateTime.Parse(lastDate2))<=0) {
						//handle date is due or over due
							isNow = true;
						} else {
							isNow = false;
						}
					} else {
						isNow = false;
					}
					// With no LastPayDate, the first date is EffectiveDate. Otherwise each date is
					// getDueDate applied to LastPayDate, and after that to the previous date. The
					// loop stops once a date passes TerminationDate or lastDate2. For example, if
					// two periods fit between LastPayDate and lastDate2, two rows are added.
					while (true) {
					//loop until all due payments for the same contract are computed
						if (isNow != true) {
							if (CalDate.CompareTo(DateTime.Parse("1/1/0001"))==0 
								&& "".Equals(dr["LastPayDate"].ToString())) { //first payment
								CalDate = DateTime.Parse(dr["EffectiveDate"].ToString()); //effective date
							} else {
								if (CalDate.CompareTo(DateTime.Parse("1/1/0001"))==0) {
									StartDate = DateTime.Parse(dr["LastPayDate"].ToString()); //last pay date
								} else {
									StartDate = CalDate; //last cal date
								}
								CalDate = dueDateFac.getDueDate(Rule, StartDate); //cal date
							}
							//no need to compute due date for those already handled
							if (CalDate.CompareTo(TerminationDate)>0 || CalDate.CompareTo(DateTime.Parse(lastDate2))>0) {
								break; //too late
							}
						}
						newRow = payDataSet.Tables["ProcessingWIP"].NewRow();
						newRow["RContract"] = dr["RContract"];
						newRow["OriginatorID"] = dr["OriginatorID"];
						newRow["ServiceDesc"] = dr["ServiceDesc"];
						newRow["ShortDesc"] = dr["ShortDesc"];
						newRow["ShortName"] = dr["ShortName"];
						newRow["RateDriven"] = dr["RateDriven"];
						newRow["FrequencyID"] = dr["FrequencyID"];
						newRow["Handled"] = dr["Handled"];
						newRow["Processed"] = false;
						newRow["CustomerNumber"] = dr["CustomerNumber"];
						newRow["CustomerName"] = dr["CustomerName"];
						// For rate-driven contracts the service's base rate replaces the
						// contract's own rate.
						if (bool.Parse(dr["RateDriven"].ToString())) {
							newRow["BaseRate"] = dr["SerBaseRate"];
							BaseRate = decimal.Parse(dr["SerBaseRate"].ToString());
						} else {
							newRow["BaseRate"] = dr["BaseRate"];
							BaseRate = decimal.Parse(dr["BaseRate"].ToString());
						}
						// Each tax is rounded to two places before the next one uses it. Example:
						// base 100 with rates 0.05 and 0.08, and slot 2 compound: Tax1 = 5.00 and
						// Tax2 = 105 × 0.08 = 8.40. With a zero third rate the planned amount is
						// 113.40. decimal.Round defaults to rounding half to even.
						TaxAmt1 = BaseRate*rate[0];
						TaxAmt1 = decimal.Round(TaxAmt1,2);
						if (compound[1]) {
							TaxAmt2 = (BaseRate + TaxAmt1)* rate[1];
						} else {
							TaxAmt2 = BaseRate* rate[1];
						}
						TaxAmt2 = decimal.Round(TaxAmt2,2);
						if (compound[2]) {
							TaxAmt3 = (BaseRate + TaxAmt1 + TaxAmt2)* rate[2];
						} else {
							TaxAmt3 = BaseRate* rate[2];
						}
						TaxAmt3 = decimal.Round(TaxAmt3,2);

						newRow["TaxAmt1"] = TaxAmt1;
						newRow["TaxAmt2"] = TaxAmt2;
						newRow["TaxAmt3"] = TaxAmt3;
						newRow["TaxID1"] = rateID[0];
						newRow["TaxID2"] = rateID[1];
						newRow["TaxID3"] = rateID[2];
						newRow["TaxRate1"] = rate[0];
						newRow["TaxRate2"] = rate[1];
						newRow["TaxRate3"] = rate[2];
						newRow["Compound2"] = compound[1];
						newRow["Compound3"] = compound[2];
						// The planned and actual amounts start out equal.
						newRow["PlannedAmt"] = BaseRate+TaxAmt1+TaxAmt2+TaxAmt3;
						newRow["ActualAmt"] = BaseRate+TaxAmt1+TaxAmt2+TaxAmt3;
						newRow["AccountingDate"] = DateTime.Today;
						// Clearing isNow here makes the next pass compute the following due date
						// from CalDate.
						if (isNow!=true) {
							newRow["DueDate"] = CalDate;
							isNow = false;
						} else {
							newRow["DueDate"] = dr["HandleDate"];
					  		isNow = false;
						}
						payDataSet.Tables["ProcessingWIP"].Rows.Add(newRow);
					   gridViewPayment.UpdateCurrentRow();
					}
					// The bar advances once per contract row, not once per generated payment.
					barProg.Increment(1);
					barProg.Refresh();
				}
				oleDbCon.Close();
				gridViewPayment.MoveFirst();

			} else {
				FillPayDataSet();
			}
   		// Setting descending and then ascending leaves the grid sorted ascending by originator.
   		gridViewPayment.Columns["OriginatorID"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
   		gridViewPayment.Columns["OriginatorID"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
			// Freshly generated rows (option 1) can be saved or imported. Reloaded rows are
			// already stored, so only Approve is enabled. An empty grid disables all three
			// buttons.
			if (gridViewPayment.RowCount>0) {
				if (option==1){
					butSave.Enabled = true;
					butImport.Enabled = true;
				} else {
					butSave.Enabled = false;
					butImport.Enabled = false;
					butApprove.Enabled = true;
				}
			} else {
				butSave.Enabled = false;
				butImport.Enabled = false;
				butApprove.Enabled = false;
			}
         barProg.Properties.ShowTitle = false;
         barProg.Position = 0;
		}

		/// <summary>
		/// Reloads the stored ProcessingWIP rows, joined to contract, service and originator
		/// details. It counts rows first for the progress bar, as process() does. AccountingDate is
		/// reset to today rather than read from the table.
		/// </summary>
		private void FillPayDataSet() {
			payDataSet.Tables["ProcessingWIP"].Clear();
			string strsql="SELECT (O.OriginatorID + ' - ' + O.BankName) AS OriginatorID, (S.ShortName + ' - ' + SER.ShortDesc + '(' + SER.ServiceType + ')') AS ServiceDesc, SER.ShortDesc, PF.FrequencyID, WIP.UniqueID AS RWIP, WIP.RContract, C.RateDriven, C.CustomerNumber, C.CustomerName, WIP.BaseRate, WIP.PlannedAmt, WIP.ActualAmt, WIP.AccountingDate, WIP.DueDate, WIP.Handled, WIP.Processed, WIP.TaxAmt1, WIP.TaxAmt2, WIP.TaxAmt3, WIP.TaxID1, WIP.TaxID2, WIP.TaxID3, WIP.TaxRate1, WIP.TaxRate2, WIP.TaxRate3, WIP.Compound2, WIP.Compound3 FROM Site S INNER JOIN ((Originator O INNER JOIN Service SER ON O.UniqueID = SER.PrimaryAccount) INNER JOIN (PaymentFreq PF INNER JOIN (Contract C INNER JOIN ProcessingWIP WIP ON C.UniqueID = WIP.RContract) ON PF.UniqueID = C.RPaymentFreq) ON SER.UniqueID = C.RService) ON S.UniqueID = SER.RSite ";
			oleDbCon.Open();
			OleDbCommand cmd=new OleDbCommand(strsql, oleDbCon);
			OleDbDataReader dr;
			dr = cmd.ExecuteReader();

         DataRow newRow;
			int i=0;
         while (dr.Read()) {
				i++;
			}
			barProg.Properties.ShowTitle = true;
			barProg.Properties.Maximum = i;
			if (i==0) {
				barProg.Properties.Maximum = 1;
			}
			barProg.Properties.Step = 1;
			dr.Close();
			dr = cmd.ExecuteReader();

			while (dr.Read()) {
				newRow = payDataSet.Tables["ProcessingWIP"].NewRow();
            newRow["UniqueID"] = dr["RWIP"];
            newRow["RContract"] = dr["RContract"];
            newRow["OriginatorID"] = dr["OriginatorID"];
            newRow["ServiceDesc"] = dr["ServiceDesc"];
            newRow["ShortDesc"] = dr["ShortDesc"];
				newRow["RateDriven"] = dr["RateDriven"];
				newRow["FrequencyID"] = dr["FrequencyID"];
				newRow["Handled"] = dr["Handled"];
				newRow["Processed"] = dr["Processed"];
				newRow["BaseRate"] = dr["BaseRate"];
				newRow["TaxAmt1"] = dr["TaxAmt1"];
				newRow["TaxAmt2"] = dr["TaxAmt2"];
				newRow["TaxAmt3"] = dr["TaxAmt3"];
				newRow["TaxID1"] = dr["TaxID1"];
				newRow["TaxID2"] = dr["TaxID2"];
				newRow["TaxID3"] = dr["TaxID3"];
				newRow["TaxRate1"] = dr["TaxRate1"];
				newRow["TaxRate2"] = dr["TaxRate2"];
				newRow["TaxRate3"] = dr["TaxRate3"];
				newRow["Compound2"] = dr["Compound2"];
				newRow["Compound3"] = dr["Compound3"];
				newRow["PlannedAmt"] = dr["PlannedAmt"];
				newRow["ActualAmt"] = dr["ActualAmt"];
				newRow["AccountingDate"] = DateTime.Today;
            newRow["DueDate"] = dr["DueDate"];
				newRow["CustomerNumber"] = dr["CustomerNumber"];
				newRow["CustomerName"] = dr["CustomerName"];

            payDataSet.Tables["ProcessingWIP"].Rows.Add(newRow);
				gridViewPayment.UpdateCurrentRow();
            barProg.Increment(1);
            barProg.Refresh();
			}
			gridViewPayment.MoveFirst();
			oleDbCon.Close();
			// The loaded rows stand for what is stored, so a later save updates them.
			payDataSet.Tables["ProcessingWIP"].AcceptChanges();
         barProg.Properties.ShowTitle = false;
         barProg.Position = 0;
		}

		private void butSave_Click(object sender, System.EventArgs e) {
			if (MessageBox.Show("Save payments data?", 
				"CydeTia", System.Windows.Forms.MessageBoxButtons.YesNo, 
				System.Windows.Forms.MessageBoxIcon.Question)==System.Windows.Forms.DialogResult.No) {
				return;
			}
			// Save and Import are disabled before writing, so the same rows cannot be sent twice
			// while the save runs.
			butSave.Enabled = false;
			butImport.Enabled = false;

			// DeleteWIP runs only while deleted is false, and the flag is then set so later saves
			// skip it.
			if (deleted==false) {
				Util.DeleteWIP();
				deleted = true;
			}

         OleDbCommandBuilder cb=null;
			try {
            // The command builder derives the insert, update and delete commands from payDataAda's
            // select command. Update then applies each row according to its RowState.
            cb = new OleDbCommandBuilder(payDataAda);
				payDataAda.Update(payDataSet, "ProcessingWIP");
				// Generated rows are reloaded from the database so they carry their stored
				// UniqueID and read as unchanged, which stops a later save from inserting them
				// again.
				if (option==1) {
					FillPayDataSet();
				}
			} catch (Exception ex) {
				MessageBox.Show(ex.ToString(), "CydeTia");
				MessageBox.Show("Payment data has not been saved. Please try again later.", 
					"CydeTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
			} finally {
         cb.Dispose();
			}



         // Runs only after a successful save; a failed save returns early inside the catch block.
         Util.UpdateApproved(false, DateTime.Parse(lastDate2));

			MessageBox.Show("Payment data has been saved.", 
				"CydeTia", MessageBoxButtons.OK, MessageBoxIcon.Information);
			butApprove.Enabled = true;
		}

		/// <summary>
		/// For each distinct contract that has a Handled row in ProcessingWIP, sets
		/// Contract.Handled to true. Updates go through a second connection because the open reader
		/// keeps the first connection busy.
		/// </summary>
		private void UpdateHandled() {
			string sqlstr = "SELECT DISTINCT RContract FROM ProcessingWIP WHERE Handled ";
			OleDbConnection Cn2 = ConFactory.getConnection();
			OleDbConnection Cn3 = ConFactory.getConnection();
			long RContract=-1;
			try{
				Cn2.Open();
				OleDbCommand Cm2 = new OleDbCommand(sqlstr,Cn2);
				OleDbDataReader dr2 = Cm2.ExecuteReader();
				Cn3.Open();
				sqlstr="UPDATE Contract SET Handled = ? WHERE UniqueID = ? ";
				OleDbCommand Cm3 = null;
				while(dr2.Read()) {
					RContract=int.Parse(dr2["RContract"].ToString());
					Cm3 = new OleDbCommand(sqlstr,Cn3);
					Cm3.Parameters.Add("@Handled", OleDbType.Boolean, 0).Value = true;
					Cm3.Parameters.Add("@UniqueID", OleDbType.BigInt, 0).Value = RContract;
					Cm3.ExecuteNonQuery();
				}
			}catch(Exception ex){
			System.Windows.Forms.MessageBox.Show(ex.ToString(), "CydeTia");
			}finally{
				if (Cn2.State.ToString().Equals("Open")) {
					Cn2.Close();
				}
				if (Cn3.State.ToString().Equals("Open")) {
					Cn3.Close();
				}
			}
		}

		private void UpdateLastDueDate() {
			// For each contract, LastPayDate becomes its latest due date in ProcessingWIP.
			// process() later starts stepping from that date, so already-processed periods are not
			// generated again.
			string sqlstr = "SELECT RContract, MAX(DueDate) AS DueDate FROM ProcessingWIP GROUP BY RContract ";
			OleDbConnection Cn2 = ConFactory.getConnection();
			OleDbConnection Cn3 = ConFactory.getConnection();
			long RContract=-1;
			try{
				Cn2.Open();
				DateTime DueDate;
				OleDbCommand Cm2 = new OleDbCommand(sqlstr,Cn2);
				OleDbDataReader dr2 = Cm2.ExecuteReader();
				Cn3.Open();
				sqlstr="UPDATE Contract SET LastPayDate = ? WHERE UniqueID = ? ";
				OleDbCommand Cm3 = null;
				while(dr2.Read()) {
					RContract=int.Parse(dr2["RContract"].ToString());
					DueDate=DateTime.Parse(dr2["DueDate"].ToString());
					Cm3 = new OleDbCommand(sqlstr,Cn3);
					Cm3.Parameters.Add("@LastPayDate", OleDbType.DBDate, 0).Value = DueDate;
					Cm3.Parameters.Add("@UniqueID", OleDbType.BigInt, 0).Value = RContract;
					Cm3.ExecuteNonQuery();
				}
			}catch(Exception ex){
			System.Windows.Forms.MessageBox.Show(ex.ToString(), "CydeTia");
			}finally{
				if (Cn2.State.ToString().Equals("Open")) {
					Cn2.Close();
				}
				if (Cn3.State.ToString().Equals("Open")) {
					Cn3.Close();
				}
			}
		}

		/// <summary>
		/// For a user without approve permission, isAuthoed is cleared and then checked after
		/// AuthoForm closes; only a true value lets approval continue.
		/// </summary>
		private void butApprove_Click(object sender, System.EventArgs e) {
         //approval
         if (permissions[3]==false) {//if not approver, need authorization by approver
            isAuthoed = false;
            AuthoForm authoForm = new AuthoForm(this);
            authoForm.ShowDialog();
            if (isAuthoed==false) return;
         }

			if (MessageBox.Show("Approve payments data?", 
				"CydeTia", System.Windows.Forms.MessageBoxButtons.YesNo, 
				System.Windows.Forms.MessageBoxIcon.Question)==System.Windows.Forms.DialogResult.No) {
				return;
			}

			// If CreateProPay returns false, nothing is marked approved.
			if (!CreateProPay()) return;
         
			//approved process
			Util.UpdateApproved(true, DateTime.Parse(lastDate2));
			// UpdateLastDueDate reads ProcessingWIP, so it must run before DeleteWIP empties that
			// table.
			UpdateLastDueDate();
			Util.DeleteWIP();
			MessageBox.Show("Payment data has been approved.", 
				"CydeTia", MessageBoxButtons.OK, MessageBoxIcon.Information);

			// Hiding the panel returns to the home screen through pnlProPay_VisibleChanged.
			pnlProPay.Visible = false;
		}
	}
}
