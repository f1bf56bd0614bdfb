/*
 * Handles a double-click on the pending-guarantee grid by copying the selected row's guarantor
 * fields into an AddZamen dialog and showing it modally. The dialog is pointed at either the
 * regular or the management database, depending on NoeKarbar. Once the dialog closes, both grids
 * are rebuilt from SQL Server. GV_Tazamin gets rows with SabtEtelaat=1, joined to
 * Tbl_EtelaatTazmin with a summed, comma-formatted amount, and GV_Tazamin2 gets rows with
 * SabtEtelaat=0. Both grids then get fixed column widths, centred text and coloured key columns,
 * and the cell indices read on double-click depend on the pending query's column order.
 */
using System;

using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Net.NetworkInformation;

using System.Windows.Forms;
using System.Security;
namespace WELSATRA

{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {  
     /// <summary>
     /// The dialog step and the reload step sit in separate try blocks, so the grids are reloaded
     /// even when the dialog could not be opened, and they then show whatever the dialog saved.
     /// </summary>
     private void GV_Tazamin2_DoubleClick(object sender, EventArgs e)
        {
            try 
            {
                AddZamen frm = new AddZamen();
              // NoeKarbar equal to "1" selects the MANAGE* connection settings, and any other
              // value, null included, selects the regular ones, so exactly one of the two blocks
              // runs.
              if (NoeKarbar != "1")
                {
                    frm.SERVER = SERVER;
                    frm.USER = USER;
                    frm.PASSWORD = PASSWORD;
                    frm.BANK = BANK;
                    frm.login = "1";
                    // Indices follow the pending query's column order: 3 CodeZamen, 4 NameZamen, 5
                    // Family, 6 NamePedar, 7 CodeMeli, 8 ShomareShenasname, 9 Sadere, 10
                    // TarikhTavalod, 11 Nesbat, 12 Mobile, 13 Telephon, 14 AderssHome, 15
                    // AdressJob. Columns 0 to 2 are not passed. With no selected row,
                    // SelectedRows[0] throws and the empty catch skips the dialog.
                    frm.CODE = Convert.ToString(GV_Tazamin2.SelectedRows[0].Cells[3].Value);
                    frm.NAME = Convert.ToString(GV_Tazamin2.SelectedRows[0].Cells[4].Value);
                    frm.FAMILY = Convert.ToString(GV_Tazamin2.SelectedRows[0].Cells[5].Value);
                    frm.FATHERNAME = Convert.ToString(GV_Tazamin2.SelectedRows[0].Cells[6].Value);
                    frm.CODEMELLI = Convert.ToString(GV_Tazamin2.SelectedRows[0].Cells[7].Value);
                    frm.MAHALETAVALOD = Convert.ToString(GV_Tazamin2.SelectedRows[0].Cells[10].Value);
                    frm.SHOMARESHENASNAME = Convert.ToString(GV_Tazamin2.SelectedRows[0].Cells[8].Value);
                    frm.HOMEPHONE = Convert.ToString(GV_Tazamin2.SelectedRows[0].Cells[13].Value);
                    frm.MOBILE = Convert.ToString(GV_Tazamin2.SelectedRows[0].Cells[12].Value);
                    frm.ADRESSHOME = Convert.ToString(GV_Tazamin2.SelectedRows[0].Cells[14].Value);
                    frm.ADRESSJOB = Convert.ToString(GV_Tazamin2.SelectedRows[0].Cells[15].Value);
                    frm.SADERE = Convert.ToString(GV_Tazamin2.SelectedRows[0].Cells[9].Value);
                    frm.NESBAT = Convert.ToString(GV_Tazamin2.SelectedRows[0].Cells[11].Value);
                }
                 // Same field mapping as the block above; only the server, user, password and
                 // database come from the MANAGE* settings.
                 if (NoeKarbar == "1")
                {
                    frm.SERVER = MANAGESERVER;
                    frm.USER = MANAGEUSER;
                    frm.PASSWORD = MANAGEPASSWORD;
                    frm.BANK = MANAGEBANK;
                    frm.login = "1";
                    frm.CODE = Convert.ToString(GV_Tazamin2.SelectedRows[0].Cells[3].Value);
                    frm.NAME = Convert.ToString(GV_Tazamin2.SelectedRows[0].Cells[4].Value);
                    frm.FAMILY = Convert.ToString(GV_Tazamin2.SelectedRows[0].Cells[5].Value);
                    frm.FATHERNAME = Convert.ToString(GV_Tazamin2.SelectedRows[0].Cells[6].Value);
                    frm.CODEMELLI = Convert.ToString(GV_Tazamin2.SelectedRows[0].Cells[7].Value);
                    frm.MAHALETAVALOD = Convert.ToString(GV_Tazamin2.SelectedRows[0].Cells[10].Value);
                    frm.SHOMARESHENASNAME = Convert.ToString(GV_Tazamin2.SelectedRows[0].Cells[8].Value);
                    frm.HOMEPHONE = Convert.ToString(GV_Tazamin2.SelectedRows[0].Cells[13].Value);
                    frm.MOBILE = Convert.ToString(GV_Tazamin2.SelectedRows[0].Cells[12].Value);
                    frm.ADRESSHOME = Convert.ToString(GV_Tazamin2.SelectedRows[0].Cells[14].Value);
                    frm.ADRESSJOB = Convert.ToString(GV_Tazamin2.SelectedRows[0].Cells[15].Value);
                    frm.SADERE = Convert.ToString(GV_Tazamin2.SelectedRows[0].Cells[9].Value);
                    frm.NESBAT = Convert.ToString(GV_Tazamin2.SelectedRows[0].Cells[11].Value);
                }

                // ShowDialog blocks until the form closes, so the reload below sees any rows it
                // saved.
                frm.ShowDialog();
             }    catch { }
            try
            {
                SqlConnection con = new SqlConnection();
                // The same NoeKarbar rule as above picks which database both grids are reloaded
                // from.
                if (NoeKarbar != "1")
                {
                    con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                con.Open();
                // Joins each Tbl_Tazamin row with SabtEtelaat=1 to the Tbl_EtelaatTazmin rows
                // sharing its CodeZamen and sums their MablaghTazmin. Because the grouping
                // includes Tbl_Tazamin.id, each guarantee row stays separate. CONVERT style 1 on
                // MONEY gives commas and two decimals, and LEFT drops the last three characters,
                // so a sum of 500 plus 1500 becomes "2,000.00" and then "2,000". A row with no
                // matching detail row is left out by the inner join.
                SqlDataAdapter da2 = new SqlDataAdapter("Select ROW_NUMBER() over(order by Tbl_Tazamin.id) AS 'ردیف',CodeShakhs as 'کد شخص ضمانت شونده',NameShakhs  as 'نام شخص ضمانت شونده',Tbl_Tazamin.CodeZamen as 'کد ضامن',NameZamen as 'نام ضامن',Family as 'نشان ضامن',NamePedar as 'نام پدر',CodeMeli as 'کد ملی',ShomareShenasname as 'شماره شناسنامه',Sadere as 'صادره از',TarikhTavalod as 'تاریخ تولد',Nesbat as 'نسبت',Mobile as 'موبایل',Telephon  as 'تلفن',AderssHome as 'آدرس',AdressJob as 'آدرس محل کار',LEFT(CONVERT(VARCHAR, CAST(sum(MablaghTazmin) AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(sum(MablaghTazmin) AS MONEY), 1)) - 3) as 'مبلغ تضمین' From Tbl_Tazamin,Tbl_EtelaatTazmin where Tbl_Tazamin.CodeZamen=Tbl_EtelaatTazmin.CodeZamen and Tbl_Tazamin.SabtEtelaat=1 group by CodeShakhs,NameShakhs,Tbl_Tazamin.CodeZamen,NameZamen,Family,NamePedar,CodeMeli,ShomareShenasname,TarikhTavalod,Nesbat,Mobile,Telephon,AderssHome,AdressJob,Tbl_Tazamin.id,Sadere", con);
                // Fill opens a closed connection itself and closes it again afterwards, so the
                // adapter still runs after this Close.
                con.Close();
                DataTable dt2 = new DataTable();
                da2.Fill(dt2);
                 GV_Tazamin.DataSource = dt2;
                // Indices 0 to 16 match the 17 columns of the query above. Removing a selected
                // column makes Columns[16] throw, and the outer catch shows that in a message box.
                GV_Tazamin.Columns[0].Width = 50;
     GV_Tazamin.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
   GV_Tazamin.Columns[1].Width = 150;
     GV_Tazamin.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
     GV_Tazamin.Columns[2].Width = 150;
     GV_Tazamin.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
     GV_Tazamin.Columns[3].Width = 150;
     GV_Tazamin.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
     GV_Tazamin.Columns[4].Width = 100;
     GV_Tazamin.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
     GV_Tazamin.Columns[5].Width = 100;
     GV_Tazamin.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
     GV_Tazamin.Columns[6].Width = 150;
     GV_Tazamin.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
     GV_Tazamin.Columns[7].Width = 100;
     GV_Tazamin.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
     GV_Tazamin.Columns[8].Width = 100;
     GV_Tazamin.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
     GV_Tazamin.Columns[9].Width = 100;
     GV_Tazamin.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
        GV_Tazamin.Columns[10].Width = 100;
     GV_Tazamin.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
         GV_Tazamin.Columns[11].Width = 100;
     GV_Tazamin.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
      GV_Tazamin.Columns[12].Width = 100;
     GV_Tazamin.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;
     GV_Tazamin.Columns[13].Width = 200;
     GV_Tazamin.Columns[13].TextAlignment = ContentAlignment.MiddleCenter;
     GV_Tazamin.Columns[14].Width = 200;
     GV_Tazamin.Columns[14].TextAlignment = ContentAlignment.MiddleCenter;
     GV_Tazamin.Columns[15].Width = 100;
     GV_Tazamin.Columns[15].TextAlignment = ContentAlignment.MiddleCenter;
     GV_Tazamin.Columns[16].Width = 100;
     GV_Tazamin.Columns[16].TextAlignment = ContentAlignment.MiddleCenter;
                // Columns 1 to 3, the guaranteed person's code and name and the guarantor code,
                // are drawn blue for completed rows.
                for (int j = 0; j <= GV_Tazamin.Rows.Count - 1; j++)
                {
                    GV_Tazamin.Rows[j].Cells[1].Style.ForeColor = System.Drawing.Color.Blue;
                    GV_Tazamin.Rows[j].Cells[2].Style.ForeColor = System.Drawing.Color.Blue;
                    GV_Tazamin.Rows[j].Cells[3].Style.ForeColor = System.Drawing.Color.Blue;
                }
                // A failure while loading the pending grid is discarded here, leaving the
                // completed grid already loaded.
                try
                {
                    con.Open();
                    // Same columns as the completed query but without the amount, giving one row
                    // per Tbl_Tazamin row whose SabtEtelaat is 0. The double-click handler reads
                    // its cells by these positions, so reordering the select list changes which
                    // values reach AddZamen.
                    SqlDataAdapter da = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',CodeShakhs as 'کد شخص ضمانت شونده',NameShakhs  as 'نام شخص ضمانت شونده',Tbl_Tazamin.CodeZamen as 'کد ضامن',NameZamen as 'نام ضامن',Family as 'نشان ضامن',NamePedar as 'نام پدر',CodeMeli as 'کد ملی',ShomareShenasname as 'شماره شناسنامه',Sadere as 'صادره از',TarikhTavalod as 'تاریخ تولد',Nesbat as 'نسبت',Mobile as 'موبایل',Telephon  as 'تلفن',AderssHome as 'آدرس',AdressJob as 'آدرس محل کار' From Tbl_Tazamin where SabtEtelaat=0 ", con);
                    con.Close();
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    this.GV_Tazamin2.DataSource = dt;
                    // This grid has 16 columns, so the indices stop at 15.
                    GV_Tazamin2.Columns[0].Width = 50;
                    GV_Tazamin2.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Tazamin2.Columns[1].Width = 150;
                    GV_Tazamin2.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Tazamin2.Columns[2].Width = 150;
                    GV_Tazamin2.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Tazamin2.Columns[3].Width = 150;
                    GV_Tazamin2.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Tazamin2.Columns[4].Width = 100;
                    GV_Tazamin2.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Tazamin2.Columns[5].Width = 100;
                    GV_Tazamin2.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Tazamin2.Columns[6].Width = 150;
                    GV_Tazamin2.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Tazamin2.Columns[7].Width = 100;
                    GV_Tazamin2.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Tazamin2.Columns[8].Width = 100;
                    GV_Tazamin2.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Tazamin2.Columns[9].Width = 100;
                    GV_Tazamin2.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Tazamin2.Columns[10].Width = 100;
                    GV_Tazamin2.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Tazamin2.Columns[11].Width = 100;
                    GV_Tazamin2.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Tazamin2.Columns[12].Width = 100;
                    GV_Tazamin2.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Tazamin2.Columns[13].Width = 200;
                    GV_Tazamin2.Columns[13].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Tazamin2.Columns[14].Width = 200;
                    GV_Tazamin2.Columns[14].TextAlignment = ContentAlignment.MiddleCenter;
                    GV_Tazamin2.Columns[15].Width = 100;
                    GV_Tazamin2.Columns[15].TextAlignment = ContentAlignment.MiddleCenter;
                    // Pending rows get the same three key columns in red instead of blue.
                    for (int j = 0; j <= GV_Tazamin2.Rows.Count - 1; j++)
                    {
                        GV_Tazamin2.Rows[j].Cells[1].Style.ForeColor = System.Drawing.Color.Red;
                        GV_Tazamin2.Rows[j].Cells[2].Style.ForeColor = System.Drawing.Color.Red;
                        GV_Tazamin2.Rows[j].Cells[3].Style.ForeColor = System.Drawing.Color.Red;
                    }
                }
                catch { }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        } 
    }
}
