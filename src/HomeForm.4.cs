/*
 * Handlers on the main window that open the program's dialog forms, switch the payment panel
 * between processing and approving, and load the contracts of the selected site or service with
 * their tax-inclusive amounts. They also copy approved work-in-progress payments into
 * ProcessedPayment, save to-do edits, and back up or restore the database files. The handlers
 * share the form's OleDb connection, data adapters and data sets. Dialogs that receive this form
 * pass their choices back through the option and lastDate2 fields, which the handlers read once
 * the dialog closes. Contract editing reads selRSite, which the service tree click sets, and its
 * read-only state comes from permissions[1].
 */
namespace BankPayment
{
	using System;
	using System.Windows.Forms;
	using System.Drawing;
	using System.Data;
	using System.Data.OleDb;
	using System.IO;
	using BankPayment.Classes;

	#region HomeForm
	///<summary>
	/// HomeForm GUI class for BankPayment .
	///</summary>
	public partial class HomeForm: System.Windows.Forms.Form
	{	
		/// <summary>
		/// Builds ProcessedPayment rows from the unapproved work-in-progress payments, one control
		/// group per originator, and saves them through the adapter. False when that fails, after
		/// saying why.
		/// </summary>
		private bool CreateProPay()
		{
			//use datareader to loop thru the data
			string sql;
			// Rows are ordered by originator unique ID, so each originator's rows come one after
			// another. The loop below depends on that, because it starts a new control group
			// whenever ROriginator changes.
			sql = "SELECT WIP.RContract, WIP.ActualAmt, WIP.AccountingDate, WIP.TaxID1, WIP.TaxID2, "
				+ "WIP.TaxID3, WIP.TaxAmt1, WIP.TaxAmt2, WIP.TaxAmt3, WIP.DueDate, WIP.Handled, O.UniqueID AS ROriginator, "
				+ "O.OriginatorID "
				+ "FROM Originator O INNER JOIN "
				+ "(Site S INNER JOIN (Service SER INNER JOIN (Contract C INNER JOIN ProcessingWIP WIP ON C.UniqueID = WIP.RContract) "
				+ "ON SER.UniqueID = C.RService) ON S.UniqueID = SER.RSite) ON O.UniqueID = SER.PrimaryAccount "
				+ "ORDER BY O.UniqueID ";
			try
			{
				oleDbCon.Open();
				OleDbCommand cmd = new OleDbCommand(sql, oleDbCon);
				OleDbDataReader dReader = cmd.ExecuteReader();
				// A data reader only moves forward, so this first pass just counts rows for the
				// progress bar. The reader is then closed and the command is run again to read the
				// data.
				int i = 0; 
				while(dReader.Read())
				{
					i++;
				}
				barProg.Properties.ShowTitle = true;
				barProg.Properties.Maximum= i;
				// With no rows the maximum would be 0, so it is raised to 1 to keep the bar's
				// range valid.
				if(i == 0) barProg.Properties.Maximum = 1;
				barProg.Properties.Step = 1;
				dReader.Close();
				dReader = cmd.ExecuteReader();
				// -1 means no originator has been seen yet, so the first row always opens a
				// control group.
				long rOri = -1;
				string controlGrpID = null;
			
				while(dReader.Read())
				{
					DataRow row;
					DateTime createDate;
					// One control group is made per run of equal ROriginator values, dated by the
					// AccountingDate of the run's first row. For originators 5, 5, 7 this makes
					// two groups, for 5 and for 7, and controlGrpID holds the latest one. A group
					// is created even if every row in its run has a zero amount.
					if(rOri == -1 || int.Parse(dReader["ROriginator"].ToString()) != rOri)
					{
						createDate = DateTime.Parse(dReader["AccountingDate"].ToString());
						controlGrpID = Util.InsertCtrlGrp(int.Parse(dReader["ROriginator"].ToString()), createDate);
					}
					rOri = int.Parse(dReader["ROriginator"].ToString());
					// Zero-amount rows are skipped and do not advance the bar. The bar's maximum
					// counted every row, so it can stop short of full.
					if(decimal.Parse(dReader["ActualAmt"].ToString()) != 0)
					{
						//add record
						row = proPayDataSet.Tables["ProcessedPayment"].NewRow();
						row["RContract"] = dReader["RContract"];
						row["RControlGrp"] = controlGrpID;
						row["DueDate"] = dReader["DueDate"];
						row["Amount"] = dReader["ActualAmt"];
						row["TaxID1"] = dReader["TaxID1"];
						row["TaxID2"] = dReader["TaxID2"];
						row["TaxID3"] = dReader["TaxID3"];
						row["TaxAmt1"] = dReader["TaxAmt1"];
						row["TaxAmt2"] = dReader["TaxAmt2"];
						row["TaxAmt3"] = dReader["TaxAmt3"];
						row["PaidStatus"] = "Paid"; //will not be processed next time
						proPayDataSet.Tables["ProcessedPayment"].Rows.Add(row);
				
						barProg.Increment(1);
						barProg.Refresh();
					}
				}
			}
			catch(Exception e)
			{
				MessageBox.Show(e.ToString(),"MoneyPenny");
				// The rows of this run are dropped, so approving again does not send them twice.
				proPayDataSet.Clear();
				return false;
			}
			finally
			{
				oleDbCon.Close();
			}
			// The command builder derives the insert command from the adapter's select command.
			// Update then writes the rows added above.
			OleDbCommandBuilder builder = null;
			barProg.Properties.ShowTitle = false;
			barProg.Position = 0;
			try
			{
				builder = new OleDbCommandBuilder(proPayDataAda);
				proPayDataAda.Update(proPayDataSet, "ProcessedPayment");
			}
			catch(Exception e)
			{
				MessageBox.Show(e.ToString(),"MoneyPenny");
				proPayDataSet.Clear();
				return false;
			}
			finally
			{
				builder.Dispose();
			}
			// Approving is turned off only after the rows have been saved.
			butApprove.Enabled = false;
			return true;
		}
		private void navBarItmOrg_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{
			barOrg_ItemClick(null, null);
		}

		private void navBarItmCom_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{
			barMyCom_ItemClick(null, null);
		}

		private void barExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Close();
		}

		private void barOrg_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			BankPayment.Forms.OrgForm form = new BankPayment.Forms.OrgForm(permissions, this);
			form.ShowDialog();
		}

		private void barMyCom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			BankPayment.Forms.CompanyForm form = new BankPayment.Forms.CompanyForm(permissions, this);
			form.ShowDialog();
		}

		private void barProPay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			//need to confirm if adding new records if there are unapprove data in the workspace
			deleted = false;
			option = 1;
			// CheckWIP returns null when the workspace has no unapproved payments, as the approve
			// handler's message shows.
			lastDate2 = Util.CheckWIP();
			if(lastDate2 != null)
			{
				//popup choose processing/approval option:remove unapprove/proceed
				BankPayment.MiscForms.OptionForm oform = new BankPayment.MiscForms.OptionForm(this);
				oform.ShowDialog();
				//cancel
				if(option == 2) return;
				//else go on
			}
			// In processing mode a date must be picked. If lastDate2 comes back empty, the dialog
			// was dismissed and the panel stays hidden.
			if(option == 1)
			{
				//pop dialog for selecting a future date
				BankPayment.MiscForms.ProcDateForm pdform = new BankPayment.MiscForms.ProcDateForm(this);
				pdform.ShowDialog();
				if("".Equals(lastDate2)) return;
			}
			butException2.Enabled = true;
			pnlProPay.Visible = true;
		}

		private void barAppPay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{

			//pop message to indicate there are unapprove payments in the workspace
			lastDate2 = Util.CheckWIP();
			if(lastDate2 == null)
			{
				MessageBox.Show("There is no un-approved payment data in the workspace.", "MoneyPenny", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Option 0 marks approve mode. Saving, importing and editing exceptions are disabled
			// in this mode, so the panel only displays the data.
			option = 0;
			butSave.Enabled = false;
			butImport.Enabled = false;
			butException2.Enabled = false;
			pnlProPay.Visible = true;
		}

		private void EditContract(bool isNew)
		{
			BankPayment.DetailForms.ConDetForm form = new BankPayment.DetailForms.ConDetForm();
			// Without permissions[1] the contract dialog opens read-only.
			form.readOnly = !permissions[1];
			form.rSite = selRSite;
			form.InitData(this, isNew);
			form.ShowDialog();
		}

		private void butCloMyPay_Click(object sender, System.EventArgs e)
		{
			this.pnlMyPay.Visible = false;
			// The loaded contracts are dropped when the panel closes, and the next tree click
			// loads them again.
			conDataSet.Tables["Contract"].Clear();
		}

		private void pnlMyPay_VisibleChanged(object sender, System.EventArgs e)
		{
			// The home panel and the payment panel are never shown together. The close button sits
			// 26 pixels in from the panel's right edge.
			this.pnlHome.Visible = !pnlMyPay.Visible;
			if(pnlMyPay.Visible) 
			{
				this.butCloMyPay.Left = this.pnlMyPay.Width - 26;
			}
			else formSizeChanged();
		}
		public void treeService_Click(object sender, System.EventArgs e)
		{
			if(treeService.Nodes.Count == 0) return;
			pnlMyPay.Visible = true;
			// The group height is 22 pixels per visible node, kept between 150 and 350. For
			// example, 10 nodes give 220, 3 nodes give 150 and 20 nodes give 350.
			int panHeight = treeService.VisibleNodesCount * 22;
			if(panHeight > 350) panHeight = 350;
			if(panHeight < 150) panHeight = 150;
			navBarGrpConMyPay.Height = panHeight;
			DevExpress.XtraTreeList.Nodes.TreeListNode node = treeService.FocusedNode;
			if(node == null) return;
			selRSer = int.Parse(node.GetValue("treeColRSer").ToString());
			selRSite = int.Parse(node.GetValue("treeColRSite").ToString());
			string strSQL = null;
			// A level-0 node is a site and lists the contracts of all its services. A deeper node
			// lists only the contracts of its own service.
			if(int.Parse(node.Level.ToString()) == 0)
			{
				strSQL = "SELECT C.UniqueID, C.RService, C.RPaymentFreq, C.CustomerNumber," 
					+ " C.CustomerName, C.PhoneNumber, C.EmailAddress, " 
					+ " C.BankID, C.Street, C.TransitID, C.CusAccNumber, C.City, C.Country, C.EffectiveDate, "
					+ " C.Handled, C.TerminationDate, C.LastPayDate, C.BaseRate AS BaseRate, C.BaseRateType, "
					+ " C.RateDriven, C.Perpetual, PF.FrequencyID, (S.ShortDesc + '(' + S.ServiceType + ')') AS ShortDesc,   S.BaseRate AS BaseRate2 "
					+ " FROM Service S INNER JOIN (PaymentFreq PF INNER JOIN Contract C ON PF.UniqueID = C.RPaymentFreq) "
					+ " ON S.UniqueID = C.RService "
					+ "WHERE (S.RSite = ?) " 
					+ " ORDER BY S.ShortDesc, C.CustomerNumber ";
			}
			else
			{
				strSQL = "SELECT C.UniqueID, C.RService, C.RPaymentFreq, C.CustomerNumber," 
					+ " C.CustomerName, C.PhoneNumber, C.EmailAddress, " 
					+ " C.BankID, C.Street, C.TransitID, C.CusAccNumber, C.City, C.Country, C.EffectiveDate, "
					+ " C.Handled, C.TerminationDate, C.LastPayDate, C.BaseRate AS BaseRate, C.BaseRateType, "
					+ " C.RateDriven, C.Perpetual, PF.FrequencyID, (S.ShortDesc + '(' + S.ServiceType + ')') AS ShortDesc, S.BaseRate AS BaseRate2  "
					+ " FROM Service S INNER JOIN (PaymentFreq PF INNER JOIN Contract C ON PF.UniqueID = C.RPaymentFreq) "
					+ " ON S.UniqueID = C.RService "
					+ "WHERE (C.RService = ?) " 
					+ " ORDER BY S.ShortDesc, C.CustomerNumber ";
			}
			OleDbCommand oleDbCommand1 = new OleDbCommand(strSQL, oleDbCon);
			conDataAda.SelectCommand = oleDbCommand1;
	
			if(int.Parse(node.Level.ToString()) == 0)
			{
				// OleDb parameters bind by position to the ? placeholder, so the name given here
				// is not used for matching.
				oleDbCommand1.Parameters.Add("@RSite", OleDbType.Integer).Value = selRSite;
				lblMyPay.Text = "My Payments - " + node.GetValue("treeColSite").ToString() + " - *";
			}
			else
			{
				oleDbCommand1.Parameters.Add("@RService", OleDbType.Integer).Value = selRSer;
				lblMyPay.Text = "My Payments - " + node.GetValue("treeColSite").ToString() + " - " + node.GetValue("treeColDesc").ToString();
			}

			// The whole data set is cleared, not just the Contract table, before the fill.
			conDataSet.Clear();
			try
			{
				conDataAda.Fill(conDataSet, "Contract");
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString(), "MoneyPenny");
			}
			finally
			{	
				// Fill opens and closes a closed connection by itself. This only closes it if it
				// was left open.
				if (oleDbCon.State.ToString().Equals("Open")) oleDbCon.Close();
			}
			//calculate amount, which is amount with tax
			if(gridViewCon.RowCount != 0)
			{
				gridViewCon.MoveFirst();
				DataRow dataRow = null;
				// Row handles 0, 1, 2 and so on are read in turn. The loop ends at the grid's last
				// row, or once 100000 handles have been tried.
				int i = 0;
				long rService = -1;
				while(true)
				{
					dataRow = gridViewCon.GetDataRow(i++);
					if(i == 100000) break;
					if(dataRow != null)
					{
						// Tax rates are reloaded only when the service changes. Rows sorted by
						// service therefore call getTaxRates once per service, which fills rate
						// and compound.
						if(rService == -1 || rService != int.Parse(dataRow["RService"].ToString()))
						{
							rService = int.Parse(dataRow["RService"].ToString());
							getTaxRates(rService);
						}
						decimal baseAmt = 0;
						// Rate-driven contracts take the service's base rate (BaseRate2); other
						// contracts use their own rate.
						if(bool.Parse(dataRow["RateDriven"].ToString()))
						{
							baseAmt = decimal.Parse(dataRow["BaseRate2"].ToString());
						}
						else
						{
							baseAmt = decimal.Parse(dataRow["BaseRate"].ToString());
						}
						// Each tax is rounded to cents on its own before the taxes are added up. A
						// compound tax is charged on the base plus the earlier taxes. For a base
						// of 100 with rates 0.05 and 0.08 and compound[1] set, the taxes are 5.00
						// and 105 × 0.08 = 8.40, giving 113.40. Without compounding the second tax
						// is 8.00 and the total 113.00.
						decimal rAmt = baseAmt * rate[0];
						// Decimal.Round with no mode rounds a midpoint to even, so 0.125 becomes
						// 0.12.
						rAmt = Decimal.Round(rAmt,2);
						decimal rAmt2 = compound[1] ? (baseAmt + rAmt) * rate[1] : baseAmt * rate[1];
						rAmt2 = Decimal.Round(rAmt2,2);
						decimal rAmt3 = compound[2] ? (baseAmt + rAmt + rAmt2) * rate[2]:baseAmt * rate[2];
						rAmt3 = Decimal.Round(rAmt3,2);
						dataRow["Amount"] = baseAmt + rAmt + rAmt2 + rAmt3;
						// Accepting the change keeps the computed Amount from counting as an edit
						// still waiting to be saved.
						dataRow.AcceptChanges();
						//last row
						if(gridViewCon.IsLastRow) break;
						gridViewCon.MoveNext();
					}
				}
				gridViewCon.MoveFirst();
			}
			linkLabel1_LinkClicked(null, null);
			// Site views start with their service groups collapsed, and service views show every
			// row.
			if(int.Parse(node.Level.ToString()) == 0) gridViewCon.CollapseAllGroups();
			else gridViewCon.ExpandAllGroups();
			baseRate = node.GetValue("treeColBaseRate").ToString();
		}

		private void barSeaCli_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			BankPayment.Forms.SeaCliForm form = new BankPayment.Forms.SeaCliForm();
			form.ShowDialog();
		}

		private void navBarItmCli_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{
			barSeaCli_ItemClick(null, null);
		}

		private void barMyTodo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			BankPayment.Forms.MyTodoListForm form = new BankPayment.Forms.MyTodoListForm();
			form.rSysUser = rSysUser;
			form.ShowDialog();
		}

		private void barSysUser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			BankPayment.Forms.SysUserForm form = new BankPayment.Forms.SysUserForm();
			form.permissions = permissions;
			form.ShowDialog();
		}

		private void picOriginator_Click(object sender, System.EventArgs e)
		{
			//popup menu to allow user switch view
			conMnuOrigi.Show(this, new System.Drawing.Point(this.navBarCon.Width + 16, this.pnlUpper.Height + 144));
		}

		private void butAppPro_Click(object sender, System.EventArgs e)
		{
			barAppPay_ItemClick(null, null);
		}

		private void barGenFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			BankPayment.Forms.GenFileForm form = new BankPayment.Forms.GenFileForm();
			form.ShowDialog();
		}

		private void butGenFile_Click(object sender, System.EventArgs e)
		{
			barGenFile_ItemClick(null, null);
		}

		private void picRefTodo_Click(object sender, System.EventArgs e)
		{
			//update any changes made on grids
			gridViewMyTodo.PostEditor();
			// PostEditor commits the value in the open cell editor, and UpdateCurrentRow pushes it
			// into the data row so that Update can see it.
			gridViewMyTodo.UpdateCurrentRow();
			OleDbCommandBuilder builder = null;
			try
			{
				builder = new OleDbCommandBuilder(myTodoDataAda);
				myTodoDataAda.Update(myTodoDataSet,"TodoList");
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString(), "MoneyPenny");
			}
			finally
			{
				builder.Dispose();
			}
			// The list is reloaded from the database even after a failed save, which discards the
			// edits that were not saved.
			myTodoDataSet.Clear();
			myTodoDataAda.Fill(myTodoDataSet,"TodoList");
		}

		private void timerCalen_Tick(object sender, System.EventArgs e)
		{
		}

		private void butNew_Click(object sender, System.EventArgs e)
		{
			EditContract(true);
		}

		private void gridViewCon_DoubleClick(object sender, System.EventArgs e)
		{
			if(gridViewCon.RowCount == 0) return;
			if(gridViewCon.GetRow(gridViewCon.FocusedRowHandle) == null) return;
			EditContract(false);
		}

		private void gridViewSchePay_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
		{
			int fillin;
			DataRow dataRow;
			if("colCreditAmt".Equals(e.Column.Name) || "colCreditFill".Equals(e.Column.Name))
			{
				dataRow = this.gridViewSchePay.GetDataRow(e.RowHandle);
				if("".Equals(dataRow["CreditFill"].ToString())) return;
				// Fill values are text such as "90%", and the digits before the percent sign are
				// parsed. At 85 or above, both the amount cell and the fill cell of that side are
				// highlighted. An empty fill value leaves the cell unstyled.
				fillin = int.Parse(dataRow["CreditFill"].ToString().Substring(0, dataRow["CreditFill"].ToString().IndexOf("%")));
				if(fillin >= 85) e.CellStyle = styleCon2.Style;
			}
			if("colDebitAmt".Equals(e.Column.Name) || "colDebitFill".Equals(e.Column.Name))
			{
				dataRow = this.gridViewSchePay.GetDataRow(e.RowHandle);
				if("".Equals(dataRow["DebitFill"].ToString())) return;
				fillin = int.Parse(dataRow["DebitFill"].ToString().Substring(0, dataRow["DebitFill"].ToString().IndexOf("%")));
				if(fillin >= 85) e.CellStyle = styleCon2.Style;
			}
		}

		private void butException_Click(object sender, System.EventArgs e)
		{
			if(gridViewCon.RowCount == 0) return;
			if(gridViewCon.GetRow(gridViewCon.FocusedRowHandle) == null) return;
			BankPayment.DetailForms.ExceptionForm form = new BankPayment.DetailForms.ExceptionForm();
			form.readOnly = !permissions[1];
			form.InitData(this);
			form.ShowDialog();
		}

		public void gridViewCon_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
		{
			DataRow row = this.gridViewCon.GetDataRow(e.RowHandle);
			// Rows that are not Handled are highlighted. The column is matched by its caption, so
			// the Amount column gets the second style.
			if(!bool.Parse(row["Handled"].ToString()))
			{
				if("Amount".Equals(e.Column.Caption))
				{
					e.CellStyle = styleCon2.Style;
				}
				else
				{
					e.CellStyle = styleCon.Style;
				}
			}
		}

		private void gridViewPayment_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
		{
			DataRow row = this.gridViewPayment.GetDataRow(e.RowHandle);
			// A payment row is highlighted only when it is neither Handled nor Processed.
			if(!bool.Parse(row["Handled"].ToString()) && !bool.Parse(row["Processed"].ToString()))
			{
				if("Amount".Equals(e.Column.Caption))
				{
					e.CellStyle = styleCon2.Style;
				}
				else
				{
					e.CellStyle = styleCon.Style;
				}
			}
		}

		private void butException2_Click(object sender, System.EventArgs e)
		{
			if(gridViewPayment.RowCount == 0) return;
			if(gridViewPayment.GetRow(gridViewPayment.FocusedRowHandle) == null) return;
			BankPayment.DetailForms.ProcExcForm form = new BankPayment.DetailForms.ProcExcForm();
			form.InitData(this);
			form.ShowDialog();
		}

		private void HomeForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The warning appears only while the payment panel is open and saving is still
			// enabled. Answering No cancels the close.
			if(this.pnlProPay.Visible && this.butSave.Enabled)
			{
				if(MessageBox.Show("You have not saved changes to payment data. \nDo you want to exit the application without saving?", "MoneyPenny", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.No)
				{
					e.Cancel = true;
				}
			}
		}

		private void barChangePW_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			BankPayment.MiscForms.ChangePWForm form = new BankPayment.MiscForms.ChangePWForm();
			form.userID = userID;
			form.ShowDialog();
		}

		private void barCompact_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if(MessageBox.Show("Compact/repair database?", "MoneyPenny", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
			{
				try
				{
					Util.CompactAccessDB();
					MessageBox.Show("Database has been compacted/repaired.", "MoneyPenny", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				catch(System.Exception)
				{
					// Any failure during compacting shows the same message, which gives exclusive
					// use of the file as the reason.
					MessageBox.Show("Failed to compact/repair database. \nThe reason is you can not exclusively use the database file.\nPlease exit the application first and then re-log in \nif you would like to compact/repair database.", "MoneyPenny", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		private void barBackup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if(MessageBox.Show("Backup database?", "MoneyPenny", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
			{
				// The dialog suggests the database's own file name, and the copy is taken from the
				// database folder under the application's startup path.
				saveFileDialog.Filter = "mdb files (*.mdb)|*.mdb";
				saveFileDialog.FilterIndex = 1;
				saveFileDialog.FileName = "MoneyPenny.mdb";
				if(saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					try
					{
						// Each source is read in full before its target is written over, so a
						// failed read, or a target that is the source itself, loses nothing.
						File.WriteAllBytes(saveFileDialog.FileName.ToString(), File.ReadAllBytes(Application.StartupPath + @"\database\MoneyPenny.mdb"));
						// The workgroup file goes into the folder chosen for the database.
						saveFileDialog.FileName = Path.Combine(Path.GetDirectoryName(saveFileDialog.FileName), "SYSTEM.MDW");
						File.WriteAllBytes(saveFileDialog.FileName.ToString(), File.ReadAllBytes(Application.StartupPath + @"\database\SYSTEM.MDW"));
						MessageBox.Show("Database has been saved.", "MoneyPenny", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					catch(Exception)
					{
						MessageBox.Show("Failed to save database. Please try again later.", "MoneyPenny", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				// Reset puts the shared dialog back to its default settings, so the next user of
				// the dialog does not inherit this filter.
				saveFileDialog.Reset();
			}
		}

		private void barRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if(MessageBox.Show("Restore database?", "MoneyPenny", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
			{
				// Only the .mdb file is picked. The SYSTEM.MDW file is then looked for beside it.
				openFileDialog.Filter = "mdb files (*.mdb)|*.mdb";
				openFileDialog.FilterIndex = 1;
				openFileDialog.FileName = "MoneyPenny.mdb";
				if(openFileDialog.ShowDialog() == DialogResult.OK)
				{
					try
					{
						// The live database is replaced in place. The running session keeps
						// working on what it already opened, so a restart is needed. Each live
						// file is written over only once its source has been read in full.
						File.WriteAllBytes(Application.StartupPath + @"\database\MoneyPenny.mdb", File.ReadAllBytes(openFileDialog.FileName.ToString()));
						// The workgroup file is taken from the folder of the chosen database.
						openFileDialog.FileName = Path.Combine(Path.GetDirectoryName(openFileDialog.FileName), "SYSTEM.MDW");
						File.WriteAllBytes(Application.StartupPath + @"\database\SYSTEM.MDW", File.ReadAllBytes(openFileDialog.FileName.ToString()));
						MessageBox.Show("Database has been restored. Please exit the application first and \nthen re-log in if you would like to work with restored database.", "MoneyPenny", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					catch(System.Exception)
					{
						MessageBox.Show("Failed to restore database. \nThe reason is you can not exclusively use the database file.\nPlease exit the application first and then re-log in \nif you would like to restore database.", "MoneyPenny", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				// The shared open dialog is reset here, as in the backup.
				openFileDialog.Reset();
			}
		}

		private void butBackup_Click(object sender, System.EventArgs e)
		{
			barBackup_ItemClick(null, null);
		}

		private void butImport_Click(object sender, System.EventArgs e)
		{
			//popup form to select file
			if(gridViewPayment.RowCount == 0) return;
			BankPayment.MiscForms.ImportPayForm form = new BankPayment.MiscForms.ImportPayForm(this);
			form.ShowDialog();
		}

		private void barCreateTemp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			BankPayment.MiscForms.SelServiceForm form = new BankPayment.MiscForms.SelServiceForm(0);
			form.ShowDialog();
		}

		private void gridViewPayment_DoubleClick(object sender, System.EventArgs e)
		{
			//show selected contract details
			if(gridViewPayment.RowCount == 0) return;
			// The contract detail view is opened by the RContract value of the focused payment
			// row. It opens for a data row but not for a group row.
			DataRow dataRow = gridViewPayment.GetDataRow(gridViewPayment.FocusedRowHandle);
			if(dataRow == null) return;
			BankPayment.MiscForms.ViewConDetForm form = new BankPayment.MiscForms.ViewConDetForm();
			form.InitData(int.Parse(dataRow["RContract"].ToString()));
			form.ShowDialog();
		}
		private void gridViewMyTodo_DoubleClick(object sender, System.EventArgs e)
		{
			if(gridViewMyTodo.RowCount == 0) return;
			// The focused row is read twice, and the second read is passed to the to-do detail
			// form.
			if(gridViewMyTodo.GetDataRow(gridViewMyTodo.FocusedRowHandle) == null) return;
			BankPayment.MiscForms.ViewTodoDetForm form = new BankPayment.MiscForms.ViewTodoDetForm(gridViewMyTodo.GetDataRow(gridViewMyTodo.FocusedRowHandle));
			form.ShowDialog();
		}

		private void barBriefView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			BankPayment.MiscForms.SelServiceForm form = new BankPayment.MiscForms.SelServiceForm(1);
			form.ShowDialog();
		}

		private void barDetailView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			BankPayment.MiscForms.SelServiceForm form = new BankPayment.MiscForms.SelServiceForm(2);
			form.ShowDialog();
		}

		private void barExpirPay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			BankPayment.MiscForms.SelServiceDateForm form = new BankPayment.MiscForms.SelServiceDateForm();
			form.ShowDialog();
		}

		private void barForecast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			BankPayment.MiscForms.SelOriDateForm form = new BankPayment.MiscForms.SelOriDateForm();
			form.ShowDialog();
		}

		private void butPrint_Click(object sender, System.EventArgs e)
		{
			// This opens the same selection form as the brief view, with the same argument 1.
			BankPayment.MiscForms.SelServiceForm form = new BankPayment.MiscForms.SelServiceForm(1);
			form.ShowDialog();
		}

	}
	#endregion
}
