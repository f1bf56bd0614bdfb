/*
 * Opens a ShowZamen dialog for the user selected in GV_USER and, once it closes, reloads five
 * grids. These are the SabtEtelaat=0 guarantees, the grouped SabtEtelaat=1 guarantees with summed
 * amounts, the Tbl_EtelaatTazmin rows with Odat=1, all Table_Asnad documents, and the top-level
 * Table_Sarfasl_Hesab accounts with child counts. NoeKarbar chooses between the MANAGE* set and
 * the plain connection set for every connection. One connection, con, is opened and closed around
 * each query and disposed in finally, while the accounts reload uses its own con1. Only the
 * grouped-guarantee and accounts reloads have their own try blocks, so a failure in any other
 * reload skips every reload after it.
 */
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        private void مشاهدهتضامینToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // con is declared outside the try so that the finally block can dispose it. This
            // placeholder is always replaced by one of the two assignments below.
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection();
            try
            {

                if (NoeKarbar != "1")
                {
                    con = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }

                if (NoeKarbar == "1")
                {
                    con = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                // The connection is opened before the dialog is built, so an unreachable server
                // reports its error through the outer catch and no dialog appears. con then stays
                // open while the dialog is shown and is closed only after the first reload adapter
                // is built.
                con.Open();

                // If no GV_USER row is selected, SelectedRows[0] throws inside the branches below.
                // The outer catch then shows the message, none of the reloads run, and finally
                // still disposes con.
                ShowZamen frmShowZamen = new ShowZamen();

                if (NoeKarbar != "1")
                {
                    frmShowZamen.SERVER = SERVER;
                    frmShowZamen.USER = USER;
                    frmShowZamen.PASSWORD = PASSWORD;
                    frmShowZamen.BANK = BANK;
                    // Sharik needs cell 1 to hold an integer string, and NAMESharik is cells 2 and
                    // 3 joined by a single space.
                    frmShowZamen.Sharik = int.Parse(GV_USER.SelectedRows[0].Cells[1].Value.ToString());
                    frmShowZamen.NAMESharik = GV_USER.SelectedRows[0].Cells[2].Value.ToString() + " " + GV_USER.SelectedRows[0].Cells[3].Value.ToString();
                    frmShowZamen.Namekarbar = Namekarbar.Text;
                    frmShowZamen.CodeKarbar = CodeKarbar;
                }

                if (NoeKarbar == "1")
                {
                    frmShowZamen.SERVER = MANAGESERVER;
                    frmShowZamen.USER = MANAGEUSER;
                    frmShowZamen.PASSWORD = MANAGEPASSWORD;
                    frmShowZamen.BANK = MANAGEBANK;
                    frmShowZamen.Sharik = int.Parse(GV_USER.SelectedRows[0].Cells[1].Value.ToString());
                    frmShowZamen.NAMESharik = GV_USER.SelectedRows[0].Cells[2].Value.ToString() + " " + GV_USER.SelectedRows[0].Cells[3].Value.ToString();
                    frmShowZamen.Namekarbar = Namekarbar.Text;
                    frmShowZamen.CodeKarbar = CodeKarbar;
                }

                // No DialogResult is checked, so every reload below runs after the dialog closes,
                // however it was closed.
                frmShowZamen.ShowDialog();


                // This reads pending guarantees only: Tbl_Tazamin rows with SabtEtelaat=0, with no
                // join and no amount, giving 16 columns with indexes 0 to 15. The query and the
                // layout below match the add-guarantee menu handler, so GV_Tazamin2 looks the same
                // whichever handler refreshed it.
                System.Data.SqlClient.SqlDataAdapter DataAdapterEtelat = new System.Data.SqlClient.SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',CodeShakhs as 'کد شخص ضمانت شونده',NameShakhs  as 'نام شخص ضمانت شونده',Tbl_Tazamin.CodeZamen as 'کد ضامن',NameZamen as 'نام ضامن',Family as 'نشان ضامن',NamePedar as 'نام پدر',CodeMeli as 'کد ملی',ShomareShenasname as 'شماره شناسنامه',Sadere as 'صادره از',TarikhTavalod as 'تاریخ تولد',Nesbat as 'نسبت',Mobile as 'موبایل',Telephon  as 'تلفن',AderssHome as 'آدرس',AdressJob as 'آدرس محل کار' From Tbl_Tazamin where SabtEtelaat=0 ", con);

                // con is closed before Fill, which reopens and closes it itself. This keeps con
                // closed each time a later step calls Open again, which matters because Open on an
                // already open SqlConnection throws.
                con.Close();
                System.Data.DataTable DataTableEtelat = new System.Data.DataTable();
                DataAdapterEtelat.Fill(DataTableEtelat);
                GV_Tazamin2.DataSource = DataTableEtelat;



                // A new DataSource brings a new set of columns, so these widths must be set after
                // the binding above, on every reload.
                GV_Tazamin2.Columns[0].Width = 50;
                GV_Tazamin2.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Tazamin2.Columns[1].Width = 150;
                GV_Tazamin2.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Tazamin2.Columns[2].Width = 150;
                GV_Tazamin2.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Tazamin2.Columns[3].Width = 150;
                GV_Tazamin2.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Tazamin2.Columns[4].Width = 100;
                GV_Tazamin2.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Tazamin2.Columns[5].Width = 100;
                GV_Tazamin2.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Tazamin2.Columns[6].Width = 150;
                GV_Tazamin2.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Tazamin2.Columns[7].Width = 100;
                GV_Tazamin2.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Tazamin2.Columns[8].Width = 100;
                GV_Tazamin2.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Tazamin2.Columns[9].Width = 100;
                GV_Tazamin2.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Tazamin2.Columns[10].Width = 100;
                GV_Tazamin2.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Tazamin2.Columns[11].Width = 100;
                GV_Tazamin2.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Tazamin2.Columns[12].Width = 100;
                GV_Tazamin2.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Tazamin2.Columns[13].Width = 200;
                GV_Tazamin2.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Tazamin2.Columns[14].Width = 200;
                GV_Tazamin2.Columns[14].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_Tazamin2.Columns[15].Width = 100;
                GV_Tazamin2.Columns[15].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;



                // Columns 1 to 3 of every row turn red: the guaranteed person's code and name, and
                // the guarantor code.
                for (int x = 0; x <= GV_Tazamin2.Rows.Count - 1; x++)
                {
                    GV_Tazamin2.Rows[x].Cells[1].Style.ForeColor = System.Drawing.Color.Red;
                    GV_Tazamin2.Rows[x].Cells[2].Style.ForeColor = System.Drawing.Color.Red;
                    GV_Tazamin2.Rows[x].Cells[3].Style.ForeColor = System.Drawing.Color.Red;
                }



                System.Data.SqlClient.SqlDataAdapter DataAdapterOghood;
                System.Data.DataTable DataTableOghood;
                // Only this reload has its own catch among the con queries. A failure in the
                // grouped query shows its message, and the Odat, document and account reloads
                // still run.
                try
                {
                    con.Open();

                    // This returns the grouped SabtEtelaat=1 guarantees, one row per
                    // Tbl_Tazamin.id, with summed MablaghTazmin formatted with thousands
                    // separators. Its 17 columns must stay in the order that the double-click
                    // handler reads by index.
                    DataAdapterOghood = new System.Data.SqlClient.SqlDataAdapter("Select ROW_NUMBER() over(order by Tbl_Tazamin.id) AS 'ردیف',CodeShakhs as 'کد شخص ضمانت شونده',NameShakhs  as 'نام شخص ضمانت شونده',Tbl_Tazamin.CodeZamen as 'کد ضامن',NameZamen as 'نام ضامن',Family as 'نشان ضامن',NamePedar as 'نام پدر',CodeMeli as 'کد ملی',ShomareShenasname as 'شماره شناسنامه',Sadere as 'صادره از',TarikhTavalod as 'تاریخ تولد',Nesbat as 'نسبت',Mobile as 'موبایل',Telephon  as 'تلفن',AderssHome as 'آدرس',AdressJob as 'آدرس محل کار',LEFT(CONVERT(VARCHAR, CAST(sum(MablaghTazmin) AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(sum(MablaghTazmin) AS MONEY), 1)) - 3) as 'مبلغ تضمین' From Tbl_Tazamin,Tbl_EtelaatTazmin where Tbl_Tazamin.CodeZamen=Tbl_EtelaatTazmin.CodeZamen and Tbl_Tazamin.SabtEtelaat=1  group by CodeShakhs,NameShakhs,Tbl_Tazamin.CodeZamen,NameZamen,Family,NamePedar,CodeMeli,ShomareShenasname,TarikhTavalod,Nesbat,Mobile,Telephon,AderssHome,AdressJob,Tbl_Tazamin.id,Sadere ", con);


                    con.Close();
                    DataTableOghood = new System.Data.DataTable();
                    DataAdapterOghood.Fill(DataTableOghood);
                    GV_Tazamin.DataSource = DataTableOghood;



                    // The layout is the same 17-column one used by the other GV_Tazamin reloads,
                    // with indexes 0 to 16.
                    GV_Tazamin.Columns[0].Width = 50;
                    GV_Tazamin.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    GV_Tazamin.Columns[1].Width = 150;
                    GV_Tazamin.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    GV_Tazamin.Columns[2].Width = 150;
                    GV_Tazamin.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    GV_Tazamin.Columns[3].Width = 150;
                    GV_Tazamin.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    GV_Tazamin.Columns[4].Width = 100;
                    GV_Tazamin.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    GV_Tazamin.Columns[5].Width = 100;
                    GV_Tazamin.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    GV_Tazamin.Columns[6].Width = 150;
                    GV_Tazamin.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    GV_Tazamin.Columns[7].Width = 100;
                    GV_Tazamin.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    GV_Tazamin.Columns[8].Width = 100;
                    GV_Tazamin.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    GV_Tazamin.Columns[9].Width = 100;
                    GV_Tazamin.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    GV_Tazamin.Columns[10].Width = 100;
                    GV_Tazamin.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    GV_Tazamin.Columns[11].Width = 100;
                    GV_Tazamin.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    GV_Tazamin.Columns[12].Width = 100;
                    GV_Tazamin.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    GV_Tazamin.Columns[13].Width = 200;
                    GV_Tazamin.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    GV_Tazamin.Columns[14].Width = 200;
                    GV_Tazamin.Columns[14].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    GV_Tazamin.Columns[15].Width = 100;
                    GV_Tazamin.Columns[15].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    GV_Tazamin.Columns[16].Width = 100;
                    GV_Tazamin.Columns[16].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    // Columns 1 to 3 are blue here, while the same columns are red in the pending
                    // grid above.
                    for (int x = 0; x <= GV_Tazamin.Rows.Count - 1; x++)
                    {
                        GV_Tazamin.Rows[x].Cells[1].Style.ForeColor = System.Drawing.Color.Blue;
                        GV_Tazamin.Rows[x].Cells[2].Style.ForeColor = System.Drawing.Color.Blue;
                        GV_Tazamin.Rows[x].Cells[3].Style.ForeColor = System.Drawing.Color.Blue;
                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }


                // con is reopened for the next query. From here on the steps are guarded by the
                // outer try alone, so a failure in the Odat or document reload skips everything
                // after it.
                con.Open();



                // This reads guarantee details from Tbl_EtelaatTazmin, limited to rows with Odat=1
                // and numbered by ID. The result has 8 columns, indexes 0 to 7.
                System.Data.SqlClient.SqlDataAdapter DataAdapterODAT = new System.Data.SqlClient.SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',MalekTazmin as 'مالک تضمین',NoeTazmin  as 'نوع تضمین',MablaghTazmin as 'مبلغ ضمانت',Resid as 'تاریخ سر رسید',Shomare as 'شماره',Tozihat as 'توضیحات',ShomareSanad as 'شماره سند'  From Tbl_EtelaatTazmin where Odat=1 ", con);


                con.Close();
                System.Data.DataTable DataTableODAT = new System.Data.DataTable();
                DataAdapterODAT.Fill(DataTableODAT);
                GV_ODAT.DataSource = DataTableODAT;



                // Column 6 (Tozihat) is set widest at 250; every other Odat column is 150 or 100.
                GV_ODAT.Columns[0].Width = 50;
                GV_ODAT.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_ODAT.Columns[1].Width = 150;
                GV_ODAT.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_ODAT.Columns[2].Width = 150;
                GV_ODAT.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_ODAT.Columns[3].Width = 150;
                GV_ODAT.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_ODAT.Columns[4].Width = 100;
                GV_ODAT.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_ODAT.Columns[5].Width = 100;
                GV_ODAT.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_ODAT.Columns[6].Width = 250;
                GV_ODAT.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_ODAT.Columns[7].Width = 100;
                GV_ODAT.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                // con was closed before the Odat Fill, which is why it can be opened again here.
                con.Open();



                // This is the same document query as the add-guarantee menu handler. When the
                // trimmed NoeSanad equals either invoice-type string, Name is replaced with a
                // fixed short label. The query returns raw column names, which is why headers are
                // set by position below for indexes 0 to 13.
                System.Data.SqlClient.SqlDataAdapter DataAdapterGrouAsnad = new System.Data.SqlClient.SqlDataAdapter("SELECT ROW_NUMBER() OVER (ORDER BY ID) AS ROW, Data, ShomareSanad, Code, CASE WHEN LTRIM(NoeSanad) = N'فاکتور فروش' THEN N'فروش' WHEN LTRIM(NoeSanad) = N'فاکتور خرید' THEN N'خرید' ELSE Name END AS Name, Bedehi, Bestankari, MandeBedehi, MandeBestankari, NoeSanad, DasteSanad, Vaziat, Movazene, Karbar FROM Table_Asnad", con);

                System.Data.DataTable DataTableGrouAsnad = new System.Data.DataTable();
                con.Close();
                DataAdapterGrouAsnad.Fill(DataTableGrouAsnad);
                GV_AllSanad.DataSource = DataTableGrouAsnad;
                GV_AllSanad.Columns[0].HeaderText = "ردیف";
                GV_AllSanad.Columns[0].Width = 80;
                GV_AllSanad.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_AllSanad.Columns[1].HeaderText = "تاریخ ثبت";
                GV_AllSanad.Columns[1].Width = 150;
                GV_AllSanad.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_AllSanad.Columns[2].HeaderText = "شماره سند";
                GV_AllSanad.Columns[2].Width = 100;
                GV_AllSanad.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_AllSanad.Columns[3].HeaderText = "کد حساب";
                GV_AllSanad.Columns[3].Width = 200;
                GV_AllSanad.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_AllSanad.Columns[4].HeaderText = "نام حساب";
                GV_AllSanad.Columns[4].Width = 200;
                GV_AllSanad.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_AllSanad.Columns[5].HeaderText = "بدهکاری";
                GV_AllSanad.Columns[5].Width = 200;
                // Only columns 5 to 8, the four amount columns, get the "{0:#,###} " grouping
                // format. The other columns show their values unformatted.
                GV_AllSanad.Columns[5].FormatString = "{0:#,###} ";
                GV_AllSanad.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_AllSanad.Columns[6].HeaderText = "بستانکاری";
                GV_AllSanad.Columns[6].Width = 200;
                GV_AllSanad.Columns[6].FormatString = "{0:#,###} ";
                GV_AllSanad.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                GV_AllSanad.Columns[7].HeaderText = "مانده بدهکاری";
                GV_AllSanad.Columns[7].Width = 200;
                GV_AllSanad.Columns[7].FormatString = "{0:#,###} ";
                GV_AllSanad.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_AllSanad.Columns[8].HeaderText = "مانده بستانکاری";
                GV_AllSanad.Columns[8].Width = 200;
                GV_AllSanad.Columns[8].FormatString = "{0:#,###} ";
                GV_AllSanad.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_AllSanad.Columns[9].HeaderText = "نوع سند";
                GV_AllSanad.Columns[9].Width = 200;
                GV_AllSanad.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_AllSanad.Columns[10].HeaderText = "دسته بندی سند";
                GV_AllSanad.Columns[10].Width = 200;
                GV_AllSanad.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_AllSanad.Columns[11].HeaderText = "وضعیت سند";
                GV_AllSanad.Columns[11].Width = 200;
                GV_AllSanad.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_AllSanad.Columns[12].HeaderText = "وضعیت موازنه";
                GV_AllSanad.Columns[12].Width = 200;
                GV_AllSanad.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_AllSanad.Columns[13].HeaderText = "کاربر";
                GV_AllSanad.Columns[13].Width = 200;
                GV_AllSanad.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;


                // In every row, MandeBedehi (column 7) turns blue and MandeBestankari (column 8)
                // red.
                for (int i = 0; i <= GV_AllSanad.Rows.Count - 1; i++)
                {
                    GV_AllSanad.Rows[i].Cells[7].Style.ForeColor = System.Drawing.Color.Blue;
                }

                for (int i = 0; i <= GV_AllSanad.Rows.Count - 1; i++)
                {
                    GV_AllSanad.Rows[i].Cells[8].Style.ForeColor = System.Drawing.Color.Red;
                }


                
                // The accounts reload has its own connection and an empty catch, so any failure
                // here ends the method without a message.
                try
                {
                    System.Data.SqlClient.SqlConnection con1 = new System.Data.SqlClient.SqlConnection();




                    if (NoeKarbar != "1")
                    {
                        con1 = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }

                    if (NoeKarbar == "1")
                    {
                        con1 = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    // The first adapter fills while con1 is open, and Fill leaves an open
                    // connection open. The Close after binding returns con1 to the closed state
                    // the loop works with.
                    con1.Open();


                    // The first pass reads the top-level accounts (PerimeryKey='1') in ID order,
                    // with '-' as an unnamed filler column. The grid is bound to this result and
                    // then read back row by row.
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select ID ,Name,'-',ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1' order by ID", con1);

                    System.Data.DataTable dt = new System.Data.DataTable();
                    da.Fill(dt);

                    GV_Sarfasl.DataSource = dt;
                    con1.Close();


                    System.Data.SqlClient.SqlDataAdapter daTedad = new System.Data.SqlClient.SqlDataAdapter();
                    // The array is sized from the first-pass grid rows, which are read before
                    // GV_Sarfasl is rebound. An empty first pass skips the loop and binds a table
                    // with no columns.
                    var codes = new string[GV_Sarfasl.Rows.Count];
                    System.Data.DataTable dt1 = new System.Data.DataTable();
                    for (int i = 0; i < GV_Sarfasl.Rows.Count; i++)
                    {

                        // Column 1 of each first-pass row becomes @Code. A null value throws, and
                        // the empty catch ends the step with the first-pass table still bound.
                        codes[i] = GV_Sarfasl.Rows[i].Cells[1].Value.ToString();
                        // For each row, Tedad counts the Table_Sarfasl_Hesab rows whose CODE
                        // equals @Code, and the outer filter keeps the top-level rows whose id
                        // equals the same @Code. AddWithValue passes the code as a parameter value
                        // rather than as SQL text.
                        daTedad = new System.Data.SqlClient.SqlDataAdapter("select  ID,Name,(SELECT COUNT(ID) FROM Table_Sarfasl_Hesab WHERE CODE=@Code) AS Tedad, ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@Code and PerimeryKey='1' order by ID ", con1);
                        daTedad.SelectCommand.Parameters.AddWithValue("@Code", codes[i]);

                        con1.Close();
                        // Each Fill appends to dt1 and opens and closes con1 itself. With 4
                        // first-pass rows the adapter runs 4 times, and dt1 ends up holding all
                        // the matches together.
                        daTedad.Fill(dt1);
                    }

                    // The grid is unbound and then bound to dt1. Its 8 columns, ID, Name, Tedad,
                    // ZIERO, Bedehi, Bedtankar, MandeBedehi and MandeBestankari, are the indexes 0
                    // to 7 that are centered below.
                    GV_Sarfasl.DataSource = null;

                    GV_Sarfasl.DataSource = dt1;





                    for (int i = 0; i <= 7; i++)
                    {
                        GV_Sarfasl.Columns[i].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    }

                    for (int i = 0; i <= GV_Sarfasl.Rows.Count - 1; i++)
                    {
                        GV_Sarfasl.Rows[i].Cells[8].Style.ForeColor = System.Drawing.Color.Red;
                    }

                    for (int i = 0; i <= GV_Sarfasl.Rows.Count - 1; i++)
                    {
                        GV_Sarfasl.Rows[i].Cells[7].Style.ForeColor = System.Drawing.Color.Blue;
                    }
                }
                catch
                {
                }



            }
            catch (System.Exception ex)
            {
                // Failures outside the two inner try blocks land here and show ex.Message. Then
                // finally disposes con whether or not a query failed.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                con.Dispose();
            }


        }

    }
}
