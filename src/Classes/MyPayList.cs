/*
 * Rebuilds the home form's service tree from the database, one parent node per site with its
 * services beneath, then sizes the containing panel to the tree. Rows arrive sorted by site, so a
 * parent node is appended whenever the site id changes, and later service rows attach to it
 * through a position counter.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using DevExpress.XtraTreeList;

namespace BankPayment.Classes
{
    /// <summary>
    /// this class will construct the tree list for
    /// Site and Service.
    /// </summary>
    public class MyPayList
    {
        public MyPayList()
        {
        }

        public void LoadList(HomeForm homeForm)
        {
            homeForm.treeService.ClearNodes();

            OleDbConnection con = ConFactory.getConnection();
            // The left join yields a row for each service, plus one row with empty service columns
            // for a site that has none, so such sites still appear.
            string sql = "SELECT Site.UniqueID AS RSite, Site.ShortName, " +
            "Service.UniqueID AS RSer, Service.ShortDesc, Service.BaseRate " +
            "FROM Site LEFT JOIN Service ON Site.UniqueID = Service.RSite " +
            "ORDER BY Site.ShortName, Service.ShortDesc ";


            long rSite = -1;

            try
            {
                con.Open();
                OleDbCommand myCommand = new OleDbCommand(sql, con);
                OleDbDataReader myReader = myCommand.ExecuteReader();
                int index = 0;
                int parID = 0;

                while (myReader.Read())
                {
                    // rSite starts at -1 so the first row always opens a site node.
                    if ((rSite == -1)
                        || (rSite != int.Parse(myReader["RSite"].ToString())))
                    {
                        // Site nodes carry -1 as the service id and 0 as the rate; service nodes
                        // carry their own values.
                        homeForm.treeService.AppendNode(
                        new object[] {
                            myReader["ShortName"].ToString(),
                            myReader["ShortName"].ToString(),
                            "-1", 
                            myReader["RSite"].ToString(), 
                            "0"},
                        -1, 0, 0, 0);

                        // index counts nodes appended since the tree was cleared; parID keeps the
                        // count at this site node and is passed as the parent for the site's
                        // services.
                        parID = index;
                        index++;
                    }

                    rSite = int.Parse(myReader["RSite"].ToString());
                    // A database null converts to an empty string, so site-only rows add no child.
                    if (!("".Equals(myReader["ShortDesc"].ToString())))
                    {
                        homeForm.treeService.AppendNode(
                        new object[] {
                            myReader["ShortName"].ToString(),
                            myReader["ShortDesc"].ToString(),
                            myReader["RSer"].ToString(), 
                            myReader["RSite"].ToString(), 
                            myReader["BaseRate"].ToString() },
                        parID, 0, 0, 11);

                        index++;
                    }

                }

                myReader.Close();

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

            // About 22 pixels per visible node, kept within 150 to 350: 10 nodes give 220, 3 give
            // 150, 20 give 350.
            int panelHeight = homeForm.treeService.VisibleNodesCount * 22;
            if (panelHeight > 350)
            {
                panelHeight = 350;
            }
            if (panelHeight < 150)
            {
                panelHeight = 150;
            }

            homeForm.navBarGrpConMyPay.Height = panelHeight;

        }


    }
}
