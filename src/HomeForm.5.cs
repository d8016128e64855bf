/*
 * Handles the main form's events. It builds a print preview of processed payments from the
 * ProcessingWIP rows, sorts and type-ahead searches the contract and payment grids, swaps the
 * speed-button hover looks, and maps Ctrl shortcuts onto the button handlers. It also opens help
 * topics and web pages and re-lays out the panels when a splitter moves. It fills the SchePay
 * table for the originator held in rOriginator, one row per due date, with credit and debit totals
 * and their percentage of that originator's limits.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Compression;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data.OleDb;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using BankPayment.Forms;
using BankPayment.MiscForms;
using BankPayment.GridPrints;
using BankPayment.Classes;

namespace BankPayment
{
#region HomeForm
	public partial class HomeForm : System.Windows.Forms.Form
	{
		#region method
        //======================================================
        // Process Payment
        //
        private void butPrint2_Click(object sender, EventArgs e)
        {
	        DataRow dataRow;
	        DataRow dataRow1;
	        DataRowCollection dataRowCol = payDataSet.Tables["ProcessingWIP"].Rows;
	        // Each ProcessingWIP row is copied into a new ProcPayList report's ProcessedPayment
	        // table. Most values are turned into strings, RateDriven keeps its original object,
	        // and Amount takes ActualAmt rather than an amount column.
	        ProcPayList procPayment = new ProcPayList();
			procPayment.oleDbCon.ConnectionString = Constant.conString;
			procPayment.proPayDataSet.Clear();
			foreach (DataRow dataRow0 in dataRowCol)
			{//ProcessedPayment
				dataRow = dataRow0;
				dataRow1 = procPayment.proPayDataSet.Tables["ProcessedPayment"].NewRow();
                dataRow1["CustomerNumber"] = dataRow["CustomerNumber"].ToString();
				dataRow1["CustomerName"] = dataRow["CustomerName"].ToString();
				dataRow1["Amount"] = dataRow["ActualAmt"].ToString();
				dataRow1["DueDate"] = dataRow["DueDate"].ToString();
				dataRow1["RateDriven"] = dataRow["RateDriven"];
				dataRow1["OriginatorID"] = dataRow["OriginatorID"].ToString();
				dataRow1["ServiceDesc"] = dataRow["ServiceDesc"].ToString();
				dataRow1["FrequencyID"] = dataRow["FrequencyID"].ToString();
				procPayment.proPayDataSet.Tables["ProcessedPayment"].Rows.Add(dataRow1);
			}
			// The print date is the text of today's DateTime before its first space, which is the
			// date part of the current culture's default format without the time.
			procPayment.txtPriDate.Text = DateTime.Today.ToString().Substring(0,DateTime.Today.ToString().IndexOf(" "));
			procPayment.txtOrgName.Text = Util.GetOrgName();
 
			// The label shows Util.nag and links out only when Util.isValidUser is false;
			// otherwise it is blanked.
			if(!Util.isValidUser) {         
				procPayment.lblNag.Text = Util.nag;
				procPayment.lblNag.NavigateUrl = "http://www.cydetiasoftware.example";
			}
			else {
				procPayment.lblNag.Text = "";
			}
			procPayment.ShowPreview();
        }//eof butPrint2_Click()
 
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Makes Handled the first sort column, ascending, of the contract grid; the next
            // handler does the same for the payment grid.
            gridViewCon.Columns["Handled"].SortIndex = 0;
            gridViewCon.Columns["Handled"].SortOrder =  DevExpress.Data.ColumnSortOrder.Ascending;

        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            gridViewPayment.Columns["Handled"].SortIndex = 0;
            gridViewPayment.Columns["Handled"].SortOrder =  DevExpress.Data.ColumnSortOrder.Ascending;
        }
        private void butProcess_MouseEnter(object sender, EventArgs e)
        {
		    // In every hover pair, entering sets WhiteSmoke and an image index five above the one
		    // leaving restores (6/1, 7/2, 8/3, 9/4, 10/5), while leaving sets Gainsboro back.
		    this.butProcess.Style.BackColor = Color.WhiteSmoke;
            this.butProcess.ImageIndex = 6;

        }

        private void butProcess_MouseLeave(object sender, EventArgs e)
        {
		    this.butProcess.Style.BackColor = Color.Gainsboro;
            this.butProcess.ImageIndex = 1;
        }

        private void butAppPro_MouseEnter(object sender, EventArgs e)
        {
		    this.butAppPro.Style.BackColor = Color.WhiteSmoke;
            this.butAppPro.ImageIndex = 7;
        }

        private void butAppPro_MouseLeave(object sender, EventArgs e)
        {
		    this.butAppPro.Style.BackColor = Color.Gainsboro;
            this.butAppPro.ImageIndex = 2;
        }

        private void butGenFile_MouseEnter(object sender, EventArgs e)
        {
		    this.butGenFile.Style.BackColor = Color.WhiteSmoke;
            this.butGenFile.ImageIndex = 8;
        }

        private void butGenFile_MouseLeave(object sender, EventArgs e)
        {
		    this.butGenFile.Style.BackColor = Color.Gainsboro;
            this.butGenFile.ImageIndex = 3;
        }

        private void butBackup_MouseEnter(object sender, EventArgs e)
        {
		    this.butBackup.Style.BackColor = Color.WhiteSmoke;
            this.butBackup.ImageIndex = 9;
        }

        private void butBackup_MouseLeave(object sender, EventArgs e)
        {
		    this.butBackup.Style.BackColor = Color.Gainsboro;
            this.butBackup.ImageIndex = 4;
        }

        private void butUpdate_MouseEnter(object sender, EventArgs e)
        {
		    this.butUpdate.Style.BackColor = Color.WhiteSmoke;
            this.butUpdate.ImageIndex = 10;
        }

        private void butUpdate_MouseLeave(object sender, EventArgs e)
        {
		    this.butUpdate.Style.BackColor = Color.Gainsboro;
            this.butUpdate.ImageIndex = 5;
        }

        private void butUpdate_Click(object sender, EventArgs e)
        {
			try
			{
				// Opens the support page in IExplore. On failure it shows the full exception and
				// then a short notice, so the user sees two boxes.
				System.Diagnostics.Process.Start("IExplore", "http://www.cydetiasoftware.example/support.html");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), "CydeTia");
				MessageBox.Show(
					"Unable to open the link that was clicked.",
					"CydeTia",
					MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation
				);
			}
        }//eof butUpdate_Click()
     
        private void barHelpWeb_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			try
			{
				// Same start-and-report pattern as the support link, with the site's home page.
				System.Diagnostics.Process.Start("IExplore", "http://www.cydetiasoftware.example");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), "CydeTia");
				MessageBox.Show(
					"Unable to open the link that was clicked.",
					"CydeTia",
					MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation
				);
			}
        }
 
        private void barHelpPurchase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			try
			{
				// Same page and pattern as the web help item.
				System.Diagnostics.Process.Start("IExplore", "http://www.cydetiasoftware.example");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), "CydeTia");
				MessageBox.Show(
					"Unable to open the link that was clicked.",
					"CydeTia",
					MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation
				);
			}
        }
        
        private void HomeForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
	        // The shortcuts call the button handlers with null sender and args, so those handlers
	        // must not read their arguments. F1 is tested without Control, so Ctrl+F1 also opens
	        // help.
	        if(e.Control && e.KeyCode==Keys.P)
	        {
		        butProcess_Click(null,null);
	        }
	        else if(e.Control && e.KeyCode==Keys.A)
	        {
		        butAppPro_Click(null,null);
	        }
	        else if(e.Control && e.KeyCode==Keys.G)
	        {
		        butGenFile_Click(null,null);
	        }
	        else if(e.Control && e.KeyCode==Keys.B)
	        {
		        butBackup_Click(null,null);
	        }
	        else if(e.Control && e.KeyCode==Keys.U)
	        {
		        butUpdate_Click(null,null);
	        }
	        else if(e.KeyCode == Keys.F1)
	        {
				Help.ShowHelp(this,Constant.hlpFilePath);
	        }
        }
 
		private void hSplitter_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
		{
			formSizeChanged();
		}
		
		private void vSplitter_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
		{
			// The tree follows the navigation bar's width less 20 pixels before the layout is
			// redone, and the close buttons are then placed 26 pixels in from their panels' right
			// edges.
			treeService.Width = navBarCon.Width - 20;
			formSizeChanged();
			butCloMyPay.Left = pnlMyPay.Width - 26;
			butCloProPay.Left = pnlProPay.Width - 26;
		}
		
		private void formSizeChanged()
		{
			// Sizes come from the form size: for an 800x600 form with a 60-pixel speed-button
			// panel, pnlOuter becomes 788 by 458. With a 25-pixel title, both grids get 458 - 40 -
			// 32 = 386.
			pnlOuter.Width = this.Width - 12;
			pnlOuter.Height = this.Height - pnlSpdBut.Height - 82;
			gridContract.Height = pnlOuter.Height - (pnlProPayTitle.Height + 15) - 32;
			butCloMyPay.Left = pnlMyPay.Width - 26;
			gridPayment.Height = pnlOuter.Height - (pnlProPayTitle.Height + 15) - 32;
			butCloProPay.Left = pnlProPay.Width - 26;

			//Inner most - pnlCalendar
			pnlHome.Width = pnlMyPay.Width;
			pnlHome.Height = pnlMyPay.Height;
			// The web panel takes the home width less the calendar and an 8-pixel gap: home 700
			// and calendar 200 give a web panel of 492 and a calendar Left of 500.
			pnlWeb.Width = pnlHome.Width - pnlCalendar.Width - 8;
			pnlPayment.Width = pnlWeb.Width;
			
			pnlCalendar.Left = pnlWeb.Width + 8;
			pnlTodo.Left = pnlCalendar.Left;
			pnlWeb.Height = pnlUpper.Height - pnlHomeTitle.Height + 16;
			pnlCalendar.Height = pnlWeb.Height;
			// The corner pictures sit 10 pixels in from the web panel's right edge.
			picBoxCor1_r.Left = pnlWeb.Width - 10;
			picBoxCor2_r.Left = pnlWeb.Width - 10;
			
			this.axWebBrowser.Width = pnlWeb.Width + 18;
			
			// The status text takes whatever width the progress bar, user and internet fields
			// leave, less 14 pixels.
			this.txtStaRes.Width = this.Width - this.barProg.Width - this.txtStaUser.Width - txtStaInternet.Width - 14;


			//Lower
			pnlPayment.Height = pnlLower.Height - lblPayment.Height + 14;
			pnlTodo.Height = pnlPayment.Height;
			gridSchePay.Height = pnlPayment.Height - 19;
			gridMyTodo.Height = gridSchePay.Height;
		}
		
		//
		//  Event to handle the selected row in the data table
		//
		private void gridContract_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Type-ahead is case-insensitive because both the key and each name are upper-cased.
			// Pressing 'm' over ADAMS then MILLER reads ADAMS, moves on, matches MILLER and stops
			// there; an empty grid is skipped.
			string charPressed = e.KeyChar.ToString().ToUpper();
			string customerName = null;
			DataRow dtr = null;
			int count = 0;
			
			if (gridViewCon.RowCount != 0)
			{
			    gridViewCon.MoveFirst();
			    
				do
				{
					// Reads rows by a counter starting at zero while also moving the focused row,
					// through the last row; a name match leaves the focus on the matching row.
					dtr = gridViewCon.GetDataRow(count++);
					customerName = dtr["CustomerName"].ToString().ToUpper();
					if(customerName.StartsWith(charPressed))
					{
						break;
					}
					gridViewCon.MoveNext();
				} while (count < gridViewCon.RowCount);
 
			}
		}
		
        private void barHelpContent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
		        Help.ShowHelp(this,Constant.hlpFilePath);
        }

        private void barHelpStart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
		        Help.ShowHelp(this,Constant.hlpFilePath,"overviewofstartupscreen_d2.htm");
        }

        private void barHelpHowTo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
		        Help.ShowHelp(this,Constant.hlpFilePath,"addmyoriginatorid.htm");
        }
        
		private void gridPayment_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Same type-ahead as the contract grid, over the payment grid's rows.
			string charPressed = e.KeyChar.ToString().ToUpper();
			string customerName = null;
			DataRow dtr = null;
			int count = 0;
			
			if (gridViewPayment.RowCount != 0)
			{
			    gridViewPayment.MoveFirst();
			    
				do
				{
					dtr = gridViewPayment.GetDataRow(count++);
					customerName = dtr["CustomerName"].ToString().ToUpper();
					if(customerName.StartsWith(charPressed))
					{
						break;
					}
					gridViewPayment.MoveNext();
				} while (count < gridViewPayment.RowCount);
 
			}
		}
		
		private void barAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The about box is modal and is disposed as soon as it closes.
			AboutMPForm an = new AboutMPForm();
			an.ShowDialog();
			an.Dispose();
		}
		
        private void timerChkInt_Tick(object sender, EventArgs e)
        {
        	// Each tick re-runs the internet check.
        	ChkInternet();
        }
        
        
		/// <summary>
		/// Fills SchePay with the approved payments of the selected originator that fall due from
		/// today through the number of weeks chosen (the first choice when none is), one row a
		/// date: credits and debits apart, with their share of the originator's daily limits.
		/// </summary>
		private void comBoxWeek_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			DataTable schePay = schePayDataSet.Tables["SchePay"];
			// The table is cleared before the originator check, so with no originator selected
			// (-1) the schedule ends up empty.
			schePay.Clear();
			if (rOriginator == -1) return;
			// The week count is parsed from the selected item's text; with nothing selected the
			// first item is used.
			int weeks = int.Parse((comBoxWeek.SelectedIndex == -1 ? comBoxWeek.Properties.Items[0] : comBoxWeek.SelectedItem).ToString());
			string sql = "SELECT PP.DueDate, SER.ServiceType, COUNT(*) AS Vol, SUM(PP.Amount) AS Amt, O.CreditLimit, O.DebitLimit "
				+ "FROM Originator O INNER JOIN (Service SER INNER JOIN (Contract C INNER JOIN ProcessedPayment PP ON C.UniqueID = PP.RContract) "
				+ "ON SER.UniqueID = C.RService) ON O.UniqueID = SER.PrimaryAccount "
				+ "WHERE O.UniqueID = ? AND PP.DueDate BETWEEN ? AND ? "
				+ "GROUP BY PP.DueDate, SER.ServiceType, O.CreditLimit, O.DebitLimit ORDER BY PP.DueDate";
			OleDbConnection con = ConFactory.getConnection();
			try
			{
				con.Open();
				OleDbCommand cmd = new OleDbCommand(sql, con);
				// OleDb binds parameters by position, not name, so these three must stay in the
				// order of the ? marks: originator, start date, end date.
				cmd.Parameters.Add("@ROriginator", OleDbType.BigInt, 0).Value = rOriginator;
				cmd.Parameters.Add("@FromDate", OleDbType.DBDate, 0).Value = DateTime.Today;
				// BETWEEN is inclusive, so two weeks covers today through 14 days ahead, 15 due
				// dates.
				cmd.Parameters.Add("@ToDate", OleDbType.DBDate, 0).Value = DateTime.Today.AddDays(weeks * 7);
				OleDbDataReader reader = cmd.ExecuteReader();
				DataRow row = null;
				while (reader.Read())
				{
					string date = DateTime.Parse(reader["DueDate"].ToString()).ToShortDateString();
					// Results are ordered by DueDate, so reader rows with the same date text land
					// in the same table row. A new row starts only when the date changes.
					if (row == null || !date.Equals(row["Date"]))
					{
						row = schePay.NewRow();
						// No is a 1-based running number in date order.
						row["No"] = schePay.Rows.Count + 1;
						row["Date"] = date;
						row["CreditVol"] = 0;
						row["CreditAmt"] = 0m;
						row["DebitVol"] = 0;
						row["DebitAmt"] = 0m;
						// Fills start as "0%" when the limit is set and nonzero, and as empty text
						// otherwise.
						row["CreditFill"] = FillText(0, reader["CreditLimit"]);
						row["DebitFill"] = FillText(0, reader["DebitLimit"]);
						schePay.Rows.Add(row);
					}
					// A service that is not "Credit" is a debit, as in the bank file.
					string side = "Credit".Equals(reader["ServiceType"].ToString()) ? "Credit" : "Debit";
					// A count above 32767 makes Convert.ToInt16 throw. The catch below shows the
					// error, and the rows added so far stay in the table.
					row[side + "Vol"] = Convert.ToInt16(reader["Vol"]);
					row[side + "Amt"] = Convert.ToDecimal(reader["Amt"]);
					// For example, a credit total of 8,700 against a 10,000 credit limit shows
					// "87%".
					row[side + "Fill"] = FillText(Convert.ToDecimal(reader["Amt"]), reader[side + "Limit"]);
				}
				reader.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), "BankPayment");
			}
			finally
			{
				// Closes only an opened connection, so a failed Open falls through without a
				// second error.
				if (con.State.ToString().Equals("Open"))
				{
					con.Close();
				}
			}
		}

		/// <summary>
		/// An amount as a whole percentage of a daily limit, e.g. "87%"; empty with no limit.
		/// </summary>
		private static string FillText(decimal amount, object limit)
		{
			// A missing or zero limit returns empty text instead of dividing by zero.
			if (limit == DBNull.Value || Convert.ToDecimal(limit) == 0) return "";
			// decimal.Round uses banker's rounding here, so 125 against 1,000 is 12.5 and shows
			// "12%", not "13%".
			return decimal.Round(amount * 100 / Convert.ToDecimal(limit), 0) + "%";
		}

        private void barHelpSysReq_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
		        // Opens the help file at the system requirements topic.
		        Help.ShowHelp(this,Constant.hlpFilePath,"systemrequirements.htm");
        }

		#endregion
	}//eof HomeForm	
#endregion
}//eof namespace BankPayment
