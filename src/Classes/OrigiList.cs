/*
 * Refills the home form's originator context menu and the parallel origiArray of ids, one item and
 * one id per Originator row in OriginatorID order, each item wired to the form's selectOriginator
 * handler. During the read it checks and selects the first row, then any row matching the
 * requested rOriginator. Afterwards it drops that choice when several originators exist and none
 * was requested, and sets the label text.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace BankPayment.Classes
{
    /// <summary>
    /// this method is use to load originator info
    /// into the menu list.
    /// </summary>
    public class OrigiList
    {
        public OrigiList()
        {
        }

        public void loadList(HomeForm homeForm, long rOriginator)
        {
            homeForm.conMnuOrigi.MenuItems.Clear();
             OleDbConnection con = ConFactory.getConnection();
            string sql = "SELECT UniqueID, OriginatorID, BankName " +
            "FROM Originator " +
            "Order By OriginatorID ";
            int i = 0;
            string origiNameOne=null;
            string origiNameSel = "";

            try
            {
                // Items and ids are added in the same order, so an item's position in the menu
                // gives its UniqueID in origiArray.
                homeForm.origiArray = new  System.Collections.ArrayList();
                con.Open();
                OleDbCommand myCommand = new OleDbCommand(sql, con);
                OleDbDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {
                    i++;
                    homeForm.origiArray.Add(myReader["UniqueID"].ToString());
                    origiNameOne = myReader["OriginatorID"].ToString() + "("
                    + myReader["BankName"].ToString().Trim() + ")";
                    homeForm.conMnuOrigi.MenuItems.Add(origiNameOne, new
                    EventHandler(homeForm.selectOriginator));
                    // Passing -1 means no request; the first row is selected, then overridden by a
                    // later match, e.g. requesting id 5 on the second row leaves 5 selected.
                    if ((i == 1)
                        || ((rOriginator != -1)
                        && (rOriginator == int.Parse(myReader["UniqueID"].ToString()))))
                        {
                            System.Collections.IEnumerator ie = homeForm.conMnuOrigi.MenuItems.GetEnumerator();
                            // Running to the end of the enumerator clears every check mark; the
                            // item just added is the last one.
                            while (ie.MoveNext())
                            {
                                MenuItem mi = ie.Current as MenuItem;
                                mi.Checked = false;
                            }
                            MenuItem mi1 = homeForm.conMnuOrigi.MenuItems[homeForm.conMnuOrigi.MenuItems.Count - 1];
                            mi1.Checked = true;
                            homeForm.rOriginator = int.Parse(myReader["UniqueID"].ToString());
                            origiNameSel = origiNameOne;

                        }
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "MoneyPenny");
            }
            finally
            {
                if ((con.State).ToString().Equals("Open"))
                {
                    con.Close();
                }
            }

            // Several originators with none requested: drop the provisional first-row pick, empty
            // the scheduled payment grid and uncheck all items.
            if ((i > 1) && (rOriginator == -1))
            {
                homeForm.rOriginator = -1;
                homeForm.lblROrigi.Text = "Originator ID";
                while (homeForm.gridViewSchePay.RowCount > 0)
                {
                    homeForm.gridViewSchePay.DeleteRow(0);
                }
                System.Collections.IEnumerator iee = homeForm.conMnuOrigi.MenuItems.GetEnumerator();
                while (iee.MoveNext())
                {
                    MenuItem mi = iee.Current as MenuItem;
                    mi.Checked = false;
                }
            }
            // Only a single originator's name is shown; with several, even a matched request keeps
            // the generic label.
            if (i == 1)
            {
                homeForm.lblROrigi.Text = origiNameSel;
            }
            else
            {
                homeForm.lblROrigi.Text = "Originator ID";
            }

        }


    }
}
