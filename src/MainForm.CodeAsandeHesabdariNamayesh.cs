/*
 * Fills the account-mapping panel of the settings screen when a category is picked. The
 * drop-down's position change runs one handler. That handler chooses a connection from the user
 * kind, compares the selected text with fixed category labels, and for the matching label reads
 * one or two rows of Tbl_CodeAsande_Hesabdari into the primary and secondary name and code boxes.
 * The handler keeps no state of its own: it reads credential fields and the NoeKarbar flag held
 * elsewhere on the form, and writes only to text boxes and visibility flags. Each query needs the
 * previous reader gone, so the connection is closed between reads.
 */
namespace WELSATRA
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;




    using Telerik.WinControls;
    using Telerik.WinControls.Data;
    using Telerik.WinControls.Primitives;
    using Telerik.WinControls.UI;
    using Telerik.WinControls.UI.Data;
    using Telerik.WinControls.UI.Localization;

    public partial class MainForm : RadForm
    {
        #region Methods

        /// <summary>
        /// Runs each time the category drop-down changes position. It works from
        /// Txt_NameHesabSarfasl.Text rather than from e, so the result depends only on the
        /// displayed label. Each category block is a separate if, not else-if, so the label is
        /// tested against all eighteen conditions in order. The receivables label matches two of
        /// them, which between them fill both the primary and the secondary boxes. A label that
        /// matches none leaves every box and visibility flag as the previous pick left it, and the
        /// connection is never opened.
        /// </summary>
        private void Txt_NameHesabSarfasl_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            // Any failure in opening the connection, running a query or reading a column jumps to
            // the single catch below, so the blocks after it are skipped. Boxes filled before the
            // failure keep their new values.
            SqlConnection cn = null;
            try
            {
                // Starts as an empty connection so cn is definitely assigned. One of the two
                // branches below always replaces it, because NoeKarbar either equals "1" or does
                // not.
                cn = new SqlConnection();
                // Any NoeKarbar other than "1", null included, connects with the SERVER, BANK,
                // USER and PASSWORD fields, which must already hold values when the drop-down
                // first fires. The connection is only built here; each block opens it.
                if (NoeKarbar != "1")
                {
                    cn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                }
                // Only a NoeKarbar of exactly "1" selects the MANAGE* credentials. For example,
                // "1" gives Data Source=MANAGESERVER and Initial Catalog=MANAGEBANK. "01" or " 1"
                // fall to the branch above, because string == compares ordinally and character for
                // character.
                if (NoeKarbar == "1")
                {
                    cn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password="
                                           + MANAGEPASSWORD + ";");

                }
                // Labels match by exact ordinal equality, so the drop-down text must equal the
                // literal exactly, including spacing and the letter forms used. This first
                // receivables block fills only the primary pair, from row ID 1.
                if (this.Txt_NameHesabSarfasl.Text == "حساب اسناد دریافتنی")
                {
                    // The document-type controls are hidden before the query runs. A failed read
                    // still leaves them hidden for this non-guarantee category.
                    Txt_Noesanad.Visible = false;
                    radDropDownButton8.Visible = false;
                    radLabel19.Visible = false;
                    cn.Open();
                    // The row ID is a fixed literal, so these constants alone decide which ledger
                    // row backs each box. Name is selected first and Code second, matching the
                    // indexes 0 and 1 read below.
                    SqlCommand sqlCmd3 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='1' ", cn);
                    IDataReader dr3 = sqlCmd3.ExecuteReader();
                    // Every returned row is copied, so if several rows shared an ID the last one
                    // read would win. If no row matches, the boxes keep the previous selection's
                    // text instead of being cleared.
                    while (dr3.Read())
                    {
                        Txt_NameHesabAsli.Text = dr3[0].ToString();
                        Txt_CodeHesabAsli.Text = dr3[1].ToString();
                    }

                    // Closing here lets the next block reopen cn. Opening an already open
                    // SqlConnection throws.
                    cn.Close();
                }
                // Tests the same receivables label again. This block fills the secondary pair from
                // row ID 22, and the block above filled the primary pair from ID 1, so one pick
                // runs both blocks and opens the connection twice.
                if (this.Txt_NameHesabSarfasl.Text == "حساب اسناد دریافتنی")
                {
                    Txt_Noesanad.Visible = false;
                    radDropDownButton8.Visible = false;
                    radLabel19.Visible = false;
                    cn.Open();
                    SqlCommand sqlCmd3 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='22' ", cn);
                    IDataReader dr3 = sqlCmd3.ExecuteReader();
                    while (dr3.Read())
                    {
                        Txt_NameHesabAsli2.Text = dr3[0].ToString();
                        Txt_CodeHesabAsli2.Text = dr3[1].ToString();
                    }

                    cn.Close();
                }
                // From here on, each category reads two rows in one block: a primary ID into the
                // first pair of boxes and a secondary ID into the pair suffixed 2. Here row 2
                // feeds Txt_NameHesabAsli and Txt_CodeHesabAsli, then row 24 feeds
                // Txt_NameHesabAsli2 and Txt_CodeHesabAsli2.
                if (this.Txt_NameHesabSarfasl.Text == "حساب اسناد درجریان وصول")
                {
                    Txt_Noesanad.Visible = false;
                    radDropDownButton8.Visible = false;
                    radLabel19.Visible = false;
                    cn.Open();
                    SqlCommand sqlCmd3 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='2' ", cn);
                    IDataReader dr3 = sqlCmd3.ExecuteReader();
                    while (dr3.Read())
                    {
                        Txt_NameHesabAsli.Text = dr3[0].ToString();
                        Txt_CodeHesabAsli.Text = dr3[1].ToString();
                    }

                    // The second command can run only because of this close. The connection string
                    // enables no multiple active result sets, so SqlClient allows one open reader
                    // per connection, and dr3 is never closed on its own. Without this close and
                    // reopen, the next ExecuteReader would throw and the catch would show the
                    // message.
                    cn.Close();
                    cn.Open();
                    // The second command reuses cn after the reopen. Its reader, dr4, returns the
                    // secondary row in the same Name, Code order.
                    SqlCommand sqlCmd4 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='24' ", cn);
                    IDataReader dr4 = sqlCmd4.ExecuteReader();
                    // As with the first read, the last row wins and an empty result leaves the
                    // secondary boxes unchanged from the previous pick.
                    while (dr4.Read())
                    {
                        Txt_NameHesabAsli2.Text = dr4[0].ToString();
                        Txt_CodeHesabAsli2.Text = dr4[1].ToString();
                    }

                    cn.Close();
                }
                // Rows 12 and 25. The pairings do not share one offset (2 to 24, 12 to 25, 4 to
                // 23), so each secondary ID is written out in its block rather than derived from
                // the primary.
                if (this.Txt_NameHesabSarfasl.Text == "حساب فرم دریافت")
                {
                    Txt_Noesanad.Visible = false;
                    radDropDownButton8.Visible = false;
                    radLabel19.Visible = false;
                    cn.Open();
                    SqlCommand sqlCmd3 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='12' ", cn);
                    IDataReader dr3 = sqlCmd3.ExecuteReader();
                    while (dr3.Read())
                    {
                        Txt_NameHesabAsli.Text = dr3[0].ToString();
                        Txt_CodeHesabAsli.Text = dr3[1].ToString();
                    }

                    cn.Close();
                    cn.Open();
                    SqlCommand sqlCmd4 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='25' ", cn);
                    IDataReader dr4 = sqlCmd4.ExecuteReader();
                    while (dr4.Read())
                    {
                        Txt_NameHesabAsli2.Text = dr4[0].ToString();
                        Txt_CodeHesabAsli2.Text = dr4[1].ToString();
                    }

                    cn.Close();
                }
                // Rows 4 and 23. Like every non-guarantee block, it hides Txt_Noesanad,
                // radDropDownButton8 and radLabel19 first. Switching away from a guarantee
                // category therefore removes those controls from view before any query runs.
                if (this.Txt_NameHesabSarfasl.Text == "حساب اسناد پرداختنی")
                {
                    Txt_Noesanad.Visible = false;
                    radDropDownButton8.Visible = false;
                    radLabel19.Visible = false;
                    cn.Open();
                    SqlCommand sqlCmd3 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='4' ", cn);
                    IDataReader dr3 = sqlCmd3.ExecuteReader();
                    while (dr3.Read())
                    {
                        Txt_NameHesabAsli.Text = dr3[0].ToString();
                        Txt_CodeHesabAsli.Text = dr3[1].ToString();
                    }

                    cn.Close();
                    cn.Open();
                    SqlCommand sqlCmd4 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='23' ", cn);
                    IDataReader dr4 = sqlCmd4.ExecuteReader();
                    while (dr4.Read())
                    {
                        Txt_NameHesabAsli2.Text = dr4[0].ToString();
                        Txt_CodeHesabAsli2.Text = dr4[1].ToString();
                    }

                    cn.Close();
                }
                // Rows 9 and 26, read with the same close-and-reopen sequence as the blocks above.
                if (this.Txt_NameHesabSarfasl.Text == "حساب نقدی فرم دریافت")
                {
                    Txt_Noesanad.Visible = false;
                    radDropDownButton8.Visible = false;
                    radLabel19.Visible = false;
                    cn.Open();
                    SqlCommand sqlCmd3 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='9' ", cn);
                    IDataReader dr3 = sqlCmd3.ExecuteReader();
                    while (dr3.Read())
                    {
                        Txt_NameHesabAsli.Text = dr3[0].ToString();
                        Txt_CodeHesabAsli.Text = dr3[1].ToString();
                    }

                    cn.Close();
                    cn.Open();
                    SqlCommand sqlCmd4 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='26' ", cn);
                    IDataReader dr4 = sqlCmd4.ExecuteReader();
                    while (dr4.Read())
                    {
                        Txt_NameHesabAsli2.Text = dr4[0].ToString();
                        Txt_CodeHesabAsli2.Text = dr4[1].ToString();
                    }

                    cn.Close();
                }
                // Rows 10 and 27.
                if (this.Txt_NameHesabSarfasl.Text == "حساب کارتخوان فرم دریافت")
                {
                    Txt_Noesanad.Visible = false;
                    radDropDownButton8.Visible = false;
                    radLabel19.Visible = false;
                    cn.Open();
                    SqlCommand sqlCmd3 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='10' ", cn);
                    IDataReader dr3 = sqlCmd3.ExecuteReader();
                    while (dr3.Read())
                    {
                        Txt_NameHesabAsli.Text = dr3[0].ToString();
                        Txt_CodeHesabAsli.Text = dr3[1].ToString();
                    }

                    cn.Close();
                    cn.Open();
                    SqlCommand sqlCmd4 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='27' ", cn);
                    IDataReader dr4 = sqlCmd4.ExecuteReader();
                    while (dr4.Read())
                    {
                        Txt_NameHesabAsli2.Text = dr4[0].ToString();
                        Txt_CodeHesabAsli2.Text = dr4[1].ToString();
                    }

                    cn.Close();

                }
                // Rows 11 and 28.
                if (this.Txt_NameHesabSarfasl.Text == "حساب چکهای فرم دریافت")
                {
                    Txt_Noesanad.Visible = false;
                    radDropDownButton8.Visible = false;
                    radLabel19.Visible = false;
                    cn.Open();
                    SqlCommand sqlCmd3 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='11' ", cn);
                    IDataReader dr3 = sqlCmd3.ExecuteReader();
                    while (dr3.Read())
                    {
                        Txt_NameHesabAsli.Text = dr3[0].ToString();
                        Txt_CodeHesabAsli.Text = dr3[1].ToString();
                    }

                    cn.Close();
                    cn.Open();
                    SqlCommand sqlCmd4 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='28' ", cn);
                    IDataReader dr4 = sqlCmd4.ExecuteReader();
                    while (dr4.Read())
                    {
                        Txt_NameHesabAsli2.Text = dr4[0].ToString();
                        Txt_CodeHesabAsli2.Text = dr4[1].ToString();
                    }

                    cn.Close();
                }
                // Rows 13 and 29.
                if (this.Txt_NameHesabSarfasl.Text == "حساب تخفیف نقدی فرم دریافت")
                {
                    Txt_Noesanad.Visible = false;
                    radDropDownButton8.Visible = false;
                    radLabel19.Visible = false;
                    cn.Open();
                    SqlCommand sqlCmd3 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='13' ", cn);
                    IDataReader dr3 = sqlCmd3.ExecuteReader();
                    while (dr3.Read())
                    {
                        Txt_NameHesabAsli.Text = dr3[0].ToString();
                        Txt_CodeHesabAsli.Text = dr3[1].ToString();
                    }

                    cn.Close();
                    cn.Open();
                    SqlCommand sqlCmd4 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='29' ", cn);
                    IDataReader dr4 = sqlCmd4.ExecuteReader();
                    while (dr4.Read())
                    {
                        Txt_NameHesabAsli2.Text = dr4[0].ToString();
                        Txt_CodeHesabAsli2.Text = dr4[1].ToString();
                    }

                    cn.Close();
                }
                // Rows 14 and 30.
                if (this.Txt_NameHesabSarfasl.Text == "حساب بالانس فرم دریافت")
                {
                    Txt_Noesanad.Visible = false;
                    radDropDownButton8.Visible = false;
                    radLabel19.Visible = false;
                    cn.Open();
                    SqlCommand sqlCmd3 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='14' ", cn);
                    IDataReader dr3 = sqlCmd3.ExecuteReader();
                    while (dr3.Read())
                    {
                        Txt_NameHesabAsli.Text = dr3[0].ToString();
                        Txt_CodeHesabAsli.Text = dr3[1].ToString();
                    }

                    cn.Close();
                    cn.Open();
                    SqlCommand sqlCmd4 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='30' ", cn);
                    IDataReader dr4 = sqlCmd4.ExecuteReader();
                    while (dr4.Read())
                    {
                        Txt_NameHesabAsli2.Text = dr4[0].ToString();
                        Txt_CodeHesabAsli2.Text = dr4[1].ToString();
                    }

                    cn.Close();
                }
                // Rows 15 and 31.
                if (this.Txt_NameHesabSarfasl.Text == "حساب فاکتور فروش")
                {
                    Txt_Noesanad.Visible = false;
                    radDropDownButton8.Visible = false;
                    radLabel19.Visible = false;
                    cn.Open();
                    SqlCommand sqlCmd3 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='15' ", cn);
                    IDataReader dr3 = sqlCmd3.ExecuteReader();
                    while (dr3.Read())
                    {
                        Txt_NameHesabAsli.Text = dr3[0].ToString();
                        Txt_CodeHesabAsli.Text = dr3[1].ToString();
                    }

                    cn.Close();
                    cn.Open();
                    SqlCommand sqlCmd4 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='31' ", cn);
                    IDataReader dr4 = sqlCmd4.ExecuteReader();
                    while (dr4.Read())
                    {
                        Txt_NameHesabAsli2.Text = dr4[0].ToString();
                        Txt_CodeHesabAsli2.Text = dr4[1].ToString();
                    }

                    cn.Close();
                }
                // Rows 17 and 33.
                if (this.Txt_NameHesabSarfasl.Text == "حساب فاکتور خرید")
                {
                    Txt_Noesanad.Visible = false;
                    radDropDownButton8.Visible = false;
                    radLabel19.Visible = false;
                    cn.Open();
                    SqlCommand sqlCmd3 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='17' ", cn);
                    IDataReader dr3 = sqlCmd3.ExecuteReader();
                    while (dr3.Read())
                    {
                        Txt_NameHesabAsli.Text = dr3[0].ToString();
                        Txt_CodeHesabAsli.Text = dr3[1].ToString();
                    }

                    cn.Close();
                    cn.Open();
                    SqlCommand sqlCmd4 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='33' ", cn);
                    IDataReader dr4 = sqlCmd4.ExecuteReader();
                    while (dr4.Read())
                    {
                        Txt_NameHesabAsli2.Text = dr4[0].ToString();
                        Txt_CodeHesabAsli2.Text = dr4[1].ToString();
                    }

                    cn.Close();
                }
                // Rows 18 and 34.
                if (this.Txt_NameHesabSarfasl.Text == "حساب فاکتور برگشت از خرید")
                {
                    Txt_Noesanad.Visible = false;
                    radDropDownButton8.Visible = false;
                    radLabel19.Visible = false;
                    cn.Open();
                    SqlCommand sqlCmd3 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='18' ", cn);
                    IDataReader dr3 = sqlCmd3.ExecuteReader();
                    while (dr3.Read())
                    {
                        Txt_NameHesabAsli.Text = dr3[0].ToString();
                        Txt_CodeHesabAsli.Text = dr3[1].ToString();
                    }

                    cn.Close();
                    cn.Open();
                    SqlCommand sqlCmd4 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='34' ", cn);
                    IDataReader dr4 = sqlCmd4.ExecuteReader();
                    while (dr4.Read())
                    {
                        Txt_NameHesabAsli2.Text = dr4[0].ToString();
                        Txt_CodeHesabAsli2.Text = dr4[1].ToString();
                    }

                    cn.Close();
                }
                // Rows 19 and 35.
                if (this.Txt_NameHesabSarfasl.Text == "حساب فاکتور برگشت از فروش")
                {
                    Txt_Noesanad.Visible = false;
                    radDropDownButton8.Visible = false;
                    radLabel19.Visible = false;
                    cn.Open();
                    SqlCommand sqlCmd3 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='19' ", cn);
                    IDataReader dr3 = sqlCmd3.ExecuteReader();
                    while (dr3.Read())
                    {
                        Txt_NameHesabAsli.Text = dr3[0].ToString();
                        Txt_CodeHesabAsli.Text = dr3[1].ToString();
                    }

                    cn.Close();
                    cn.Open();
                    SqlCommand sqlCmd4 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='35' ", cn);
                    IDataReader dr4 = sqlCmd4.ExecuteReader();
                    while (dr4.Read())
                    {
                        Txt_NameHesabAsli2.Text = dr4[0].ToString();
                        Txt_CodeHesabAsli2.Text = dr4[1].ToString();
                    }

                    cn.Close();
                }
                // Rows 20 and 36.
                if (this.Txt_NameHesabSarfasl.Text == "حساب تخفیف سطری فاکتور فروش")
                {
                    Txt_Noesanad.Visible = false;
                    radDropDownButton8.Visible = false;
                    radLabel19.Visible = false;
                    cn.Open();
                    SqlCommand sqlCmd3 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='20' ", cn);
                    IDataReader dr3 = sqlCmd3.ExecuteReader();
                    while (dr3.Read())
                    {
                        Txt_NameHesabAsli.Text = dr3[0].ToString();
                        Txt_CodeHesabAsli.Text = dr3[1].ToString();
                    }

                    cn.Close();
                    cn.Open();
                    SqlCommand sqlCmd4 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='36' ", cn);
                    IDataReader dr4 = sqlCmd4.ExecuteReader();
                    while (dr4.Read())
                    {
                        Txt_NameHesabAsli2.Text = dr4[0].ToString();
                        Txt_CodeHesabAsli2.Text = dr4[1].ToString();
                    }

                    cn.Close();
                }
                // Rows 16 and 32, placed after the row-20 block. Block order does not affect the
                // result, because each label matches only its own conditions. Only the receivables
                // label has two blocks, and they write to different boxes.
                if (this.Txt_NameHesabSarfasl.Text == "حساب تخفیف حجمی فاکتور فروش")
                {
                    Txt_Noesanad.Visible = false;
                    radDropDownButton8.Visible = false;
                    radLabel19.Visible = false;
                    cn.Open();
                    SqlCommand sqlCmd3 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='16' ", cn);
                    IDataReader dr3 = sqlCmd3.ExecuteReader();
                    while (dr3.Read())
                    {
                        Txt_NameHesabAsli.Text = dr3[0].ToString();
                        Txt_CodeHesabAsli.Text = dr3[1].ToString();
                    }

                    cn.Close();
                    cn.Open();
                    SqlCommand sqlCmd4 = new SqlCommand("SELECT Name,Code FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='32' ", cn);
                    IDataReader dr4 = sqlCmd4.ExecuteReader();
                    while (dr4.Read())
                    {
                        Txt_NameHesabAsli2.Text = dr4[0].ToString();
                        Txt_CodeHesabAsli2.Text = dr4[1].ToString();
                    }

                    cn.Close();
                }
                // Guarantee-receipt category. This block and the next are the only ones that show
                // the document-type controls and select a third column, NoeSanad, read at index 2.
                if (this.Txt_NameHesabSarfasl.Text == "حساب دریافت تضامین")
                {
                    // Shown before the query, so the controls appear even if the read then fails.
                    Txt_Noesanad.Visible = true;
                    radDropDownButton8.Visible = true;
                    radLabel19.Visible = true;
                    cn.Open();
                    // Row 21 feeds the primary pair. Its NoeSanad is written to Txt_Noesanad but
                    // may be replaced by the second read.
                    SqlCommand sqlCmd3 = new SqlCommand("SELECT Name,Code,NoeSanad FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='21' ", cn);
                    IDataReader dr3 = sqlCmd3.ExecuteReader();
                    while (dr3.Read())
                    {
                        Txt_NameHesabAsli.Text = dr3[0].ToString();
                        Txt_CodeHesabAsli.Text = dr3[1].ToString();
                        Txt_Noesanad.Text = dr3[2].ToString();
                    }

                    cn.Close();
                    cn.Open();
                    SqlCommand sqlCmd4 = new SqlCommand("SELECT Name,Code,NoeSanad FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='37' ", cn);
                    IDataReader dr4 = sqlCmd4.ExecuteReader();
                    while (dr4.Read())
                    {
                        Txt_NameHesabAsli2.Text = dr4[0].ToString();
                        Txt_CodeHesabAsli2.Text = dr4[1].ToString();
                        // Txt_Noesanad is written by both reads, so the value left showing comes
                        // from row 37 whenever that row exists. Row 21's NoeSanad stays only if
                        // row 37 returns nothing. For example, if row 21 holds one type and row 37
                        // another, the box ends with row 37's type.
                        Txt_Noesanad.Text = dr4[2].ToString();
                    }

                    cn.Close();
                }
                // Guarantee-return category: rows 38 and 39, read like the block above with the
                // document-type controls shown.
                if (this.Txt_NameHesabSarfasl.Text == "حساب عودت تضامین")
                {
                    Txt_Noesanad.Visible = true;
                    radDropDownButton8.Visible = true;
                    radLabel19.Visible = true;
                    cn.Open();
                    // Row 38 fills the primary pair and sets Txt_Noesanad first.
                    SqlCommand sqlCmd3 = new SqlCommand("SELECT Name,Code,NoeSanad FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='38' ", cn);
                    IDataReader dr3 = sqlCmd3.ExecuteReader();
                    while (dr3.Read())
                    {
                        Txt_NameHesabAsli.Text = dr3[0].ToString();
                        Txt_CodeHesabAsli.Text = dr3[1].ToString();
                        Txt_Noesanad.Text = dr3[2].ToString();
                    }

                    cn.Close();
                    cn.Open();
                    SqlCommand sqlCmd4 = new SqlCommand("SELECT Name,Code,NoeSanad FROM Tbl_CodeAsande_Hesabdari where Tbl_CodeAsande_Hesabdari.ID='39' ", cn);
                    IDataReader dr4 = sqlCmd4.ExecuteReader();
                    while (dr4.Read())
                    {
                        Txt_NameHesabAsli2.Text = dr4[0].ToString();
                        Txt_CodeHesabAsli2.Text = dr4[1].ToString();
                        // As in the receipt block, row 39's NoeSanad replaces row 38's whenever
                        // row 39 is found.
                        Txt_Noesanad.Text = dr4[2].ToString();
                    }

                    cn.Close();

                }
            }
            catch (Exception ex)
            {
                // Shows the full exception text, stack trace included, in a plain message box.
                // Nothing is rethrown, so the handler always returns normally and the user can
                // pick another category.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                if (cn != null)
                {
                    cn.Dispose();
                }
            }

        }


        #endregion
    }
}
