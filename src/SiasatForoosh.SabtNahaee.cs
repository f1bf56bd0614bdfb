/*
 * Saves the policy built in Gv_SiasatForoosh to Tbl_SiasatForosh, choosing one of two layouts by
 * NoeSiasat. A single-product policy becomes one database row per grid row, all sharing a new GUID
 * as CodeSiasat and written in one transaction. A multi-product policy of two to five grid rows
 * becomes one database row, with grid row k in product slot k + 1 and unused slots padded with 0
 * and "-". That padding and the column order match what the loading code reads back by position
 * and treats as an empty tier. Errors show as message boxes, the connection is disposed in a
 * finally block, and the form closes on every path.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class SiasatForoosh : RadForm
    {
        /// <summary>
        /// Saves the policy shown in Gv_SiasatForoosh as rows of Tbl_SiasatForosh, then closes the
        /// form. Grid cells are read by fixed index: 1 code, 2 name, 3 to 6
        /// pallet/carton/pack/count, 7 total count, 8 total amount, 9 line discount (DTH), 10 to 16
        /// reward goods code, name and quantities, 17 whole-invoice discount (DTHKF), 18 the
        /// per-product Vip value.
        /// </summary>
        private void Btn_SabtNahaee_Click(object sender, EventArgs e)
        {
            // Saving happens only when CodeSiasat is null. Otherwise nothing is written and the
            // form simply closes at the end.
            if (CodeSiasat == null)
            {
                // Declared outside the try and left null so the finally block can tell whether a
                // connection object was ever created. It stays null only if building the
                // SqlConnection throws, for example when the connection string built from SERVER,
                // BANK, USER and PASSWORD cannot be parsed.
                SqlConnection SqlCon = null;
                // Exceptions from the connection constructor and from the whole single-product
                // path land in the outer catch below. The multi-product branches catch their own.
                // In both cases no success dialog appears, because the throw skips it.
                try
                {
                    // One connection serves every insert below and is disposed when the save
                    // ends. The single-product rows share one transaction on it.
                    SqlCon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    // This literal is the same text written to the NoeSiasat column below. The
                    // comparison and the stored value must stay identical, or this branch will
                    // never match policies read back from the database.
                    if (NoeSiasat == "تک کالایی")
                    {
                        // One GUID is created per save and stored as CodeSiasat. Every row
                        // inserted by the loop below shares it, which ties them together as one
                        // policy.
                        Guid guid = Guid.NewGuid();
                        // VipCode is a form field rather than a local, so the GUID text stays on
                        // the form after the save and is replaced on the next save. Guid.ToString
                        // gives the 36-character hyphenated form, which is what every inserted row
                        // receives as CodeSiasat.
                        VipCode = guid.ToString();
                        // The reward type comes from row 0 only, yet it is written on every row
                        // the loop inserts. If cells 10, 9 and 17 are all "0", an empty string is
                        // stored.
                        string NoeJayeze = "";
                        // The three checks run in order and each later match overwrites the
                        // earlier one. The whole-invoice discount (cell 17) therefore wins over
                        // the line discount (cell 9), which wins over goods (cell 10). For
                        // example, cells 10 = "5", 9 = "3", 17 = "0" gives the line discount.
                        if (Gv_SiasatForoosh.Rows[0].Cells[10].Value.ToString() != "0")
                        {
                            // Any cell 10 text other than exactly "0" selects the goods reward.
                            // The test compares text, not numbers, so an empty string or "00"
                            // counts as a reward code here even though "00" would parse to zero
                            // later.
                            NoeJayeze = "کالا";
                        }
                        // A null cell Value throws NullReferenceException on ToString. Because
                        // these checks run before SqlCon.Open, such a failure reaches the outer
                        // catch with no connection opened and nothing written.
                        if (Gv_SiasatForoosh.Rows[0].Cells[9].Value.ToString() != "0")
                        {
                            NoeJayeze = "تخفیف سطری";
                        }
                        if (Gv_SiasatForoosh.Rows[0].Cells[17].Value.ToString() != "0")
                        {
                            NoeJayeze = "تخفیف حجمی کل فاکتور";
                        }
                        // Each grid row becomes its own database row. Only slot 1 (CodeKala1 to
                        // MablaghKol1) carries product data, and slots 2 to 5 get 0 or "-". All
                        // rows are written in one transaction, so they are saved together or not at all.
                        SqlCon.Open();
                        // BeginTransaction needs an open connection, which is why Open comes
                        // first. The transaction covers only the inserts of the loop below, since
                        // the reward-type checks above never touch the database.
                        SqlTransaction SqlTran = SqlCon.BeginTransaction();
                        // Runs once per grid row from index 0 to Rows.Count - 1. Example: a grid
                        // of three rows gives three inserts, each carrying the same VipCode,
                        // Tarikh, NoeJayeze, MablaghJayeze and DarsadJayeze but its own product,
                        // reward and discount cells.
                        for (int i = 0; i <= Gv_SiasatForoosh.Rows.Count - 1; i++)
                        {

                            // Int32.Parse throws on an empty or non-numeric cell, and a null cell
                            // Value throws on ToString. Either exception reaches the outer catch.
                            // Rows inserted before the failing one are rolled back when the connection is disposed.
                            int CodeKala1 = Int32.Parse(Gv_SiasatForoosh.Rows[i].Cells[1].Value.ToString());
                            // Names are taken as the cell text with no parsing or trimming, so any
                            // text is accepted, including an empty string, and is stored as shown.
                            string NameKala1 = Gv_SiasatForoosh.Rows[i].Cells[2].Value.ToString();
                            // Int32.Parse with its default style accepts an optional sign and
                            // surrounding white space but no thousands separators or decimal
                            // point. A value like "1,200" or "2.5" therefore throws
                            // FormatException, and one beyond the Int32 range throws
                            // OverflowException.
                            int Palet1 = Int32.Parse(Gv_SiasatForoosh.Rows[i].Cells[3].Value.ToString());
                            int Karton1 = Int32.Parse(Gv_SiasatForoosh.Rows[i].Cells[4].Value.ToString());
                            int Baste1 = Int32.Parse(Gv_SiasatForoosh.Rows[i].Cells[5].Value.ToString());
                            int Tedad1 = Int32.Parse(Gv_SiasatForoosh.Rows[i].Cells[6].Value.ToString());
                            int TedadKol1 = Int32.Parse(Gv_SiasatForoosh.Rows[i].Cells[7].Value.ToString());
                            // MablaghKol1 is parsed as an Int32, so a total amount above
                            // 2,147,483,647 cannot pass through this save and raises
                            // OverflowException for the whole transaction.
                            int MablaghKol1 = Int32.Parse(Gv_SiasatForoosh.Rows[i].Cells[8].Value.ToString());
                            // Reward fields come from the same grid row i. In this layout each
                            // database row therefore keeps its own reward goods and quantities,
                            // unlike the multi-product layout, which keeps only the last grid
                            // row's reward.
                            int CodeKalaJayeze = Int32.Parse(Gv_SiasatForoosh.Rows[i].Cells[10].Value.ToString());
                            string NameKalaJayeze = Gv_SiasatForoosh.Rows[i].Cells[11].Value.ToString();
                            int Jpalet = Int32.Parse(Gv_SiasatForoosh.Rows[i].Cells[12].Value.ToString());
                            int Jkarton = Int32.Parse(Gv_SiasatForoosh.Rows[i].Cells[13].Value.ToString());
                            int Jbaste = Int32.Parse(Gv_SiasatForoosh.Rows[i].Cells[14].Value.ToString());
                            int Jtedad = Int32.Parse(Gv_SiasatForoosh.Rows[i].Cells[15].Value.ToString());
                            int Jtedadkol = Int32.Parse(Gv_SiasatForoosh.Rows[i].Cells[16].Value.ToString());
                            // Cells 9 and 17 are kept as text because they go into the NVarChar
                            // columns DTH and DTHKF, not through Int32.Parse.
                            string DTH = Gv_SiasatForoosh.Rows[i].Cells[9].Value.ToString();
                            // Cell 17 is stored under DTHKF as @Column54. The loading code reads
                            // DTHKF back at reader index 48 and puts it in grid cell 17 of the
                            // tier's row, so the value returns to the cell it came from.
                            string SpecialDiscount = Gv_SiasatForoosh.Rows[i].Cells[17].Value.ToString();

                            // Parameters @Column1 to @Column62 match the column list strictly by
                            // position. Adding, removing or reordering a column means renumbering
                            // every parameter in all five inserts of this method.
                            SqlCommand SqlCom = new SqlCommand("Insert Into Tbl_SiasatForosh (CodeKala1,NameKala1,Palet1,Karton1,Baste1,Tedad1,TedadKol1,MablaghKol1,CodeKala2,NameKala2,Palet2,Karton2,Baste2,Tedad2,TedadKol2,MablaghKol2,CodeKala3,NameKala3,Palet3,Karton3,Baste3,Tedad3,TedadKol3,MablaghKol3,CodeKala4,NameKala4,Palet4,Karton4,Baste4,Tedad4,TedadKol4,MablaghKol4,CodeKala5,NameKala5,Palet5,Karton5,Baste5,Tedad5,TedadKol5,MablaghKol5,CodeGroupKala,NameGroup,CodeSiasat,CodeKalaJayeze,NameKalaJayeze,Jpalet,Jkarton,Jbaste,Jtedad,Jtedadkol,DTH,Tarikh,NoeSiasat,DTHKF,NoeJayeze,VipKala1,VipKala2,VipKala3,VipKala4,VipKala5,MablaghJayeze,DarsadJayeze) Values(@Column1,@Column2,@Column3,@Column4,@Column5,@Column6,@Column7,@Column8,@Column9,@Column10,@Column11,@Column12,@Column13,@Column14,@Column15,@Column16,@Column17,@Column18,@Column19,@Column20,@Column21,@Column22,@Column23,@Column24,@Column25,@Column26,@Column27,@Column28,@Column29,@Column30,@Column31,@Column32,@Column33,@Column34,@Column35,@Column36,@Column37,@Column38,@Column39,@Column40,@Column41,@Column42,@Column43,@Column44,@Column45,@Column46,@Column47,@Column48,@Column49,@Column50,@Column51,@Column52,@Column53,@Column54,@Column55,@Column56,@Column57,@Column58,@Column59,@Column60,@Column61,@Column62)", SqlCon);
                            // Slot 1 takes grid row i directly. @Column1 to @Column8 come from
                            // cells 1 to 8, the same order the loading code passes to Rows.Add, so
                            // a policy read back shows each value in the cell it was saved from.
                            SqlCom.Parameters.AddWithValue("@Column1", SqlDbType.Int).Value = CodeKala1;
                            SqlCom.Parameters.AddWithValue("@Column2", SqlDbType.NVarChar).Value = NameKala1;
                            SqlCom.Parameters.AddWithValue("@Column3", SqlDbType.Int).Value = Palet1;
                            SqlCom.Parameters.AddWithValue("@Column4", SqlDbType.Int).Value = Karton1;
                            SqlCom.Parameters.AddWithValue("@Column5", SqlDbType.Int).Value = Baste1;
                            SqlCom.Parameters.AddWithValue("@Column6", SqlDbType.Int).Value = Tedad1;
                            SqlCom.Parameters.AddWithValue("@Column7", SqlDbType.Int).Value = TedadKol1;
                            // MablaghKol1 closes slot 1. The next parameter, @Column9, begins slot
                            // 2, because each slot spans eight parameters: code, name, four pack
                            // quantities, total count and total amount.
                            SqlCom.Parameters.AddWithValue("@Column8", SqlDbType.Int).Value = MablaghKol1;
                            // Slots 2 to 5 are filled with 0 for numbers and "-" for names, so
                            // unused product slots never hold NULL.
                            SqlCom.Parameters.AddWithValue("@Column9", SqlDbType.Int).Value = 0;
                            // These exact padding values matter to the loading code, which treats
                            // a tier as empty only when its code reads back as "0" and its name as
                            // "-". Because of that, a single-product row reloads as a lone tier 1
                            // and adds exactly one grid row. Padding with anything else would make
                            // the reloaded row match none of the tier patterns, and the grid would
                            // stay empty.
                            SqlCom.Parameters.AddWithValue("@Column10", SqlDbType.NVarChar).Value = "-";
                            // Parameter numbers follow 8 × (slot − 1) + field + 1, counting fields
                            // from 0 at the code. For example, slot 3's name is 8 × 2 + 1 + 1 =
                            // @Column18, which is padded with "-" a few parameters below.
                            SqlCom.Parameters.AddWithValue("@Column11", SqlDbType.Int).Value = 0;
                            SqlCom.Parameters.AddWithValue("@Column12", SqlDbType.Int).Value = 0;
                            SqlCom.Parameters.AddWithValue("@Column13", SqlDbType.Int).Value = 0;
                            SqlCom.Parameters.AddWithValue("@Column14", SqlDbType.Int).Value = 0;
                            SqlCom.Parameters.AddWithValue("@Column15", SqlDbType.Int).Value = 0;
                            SqlCom.Parameters.AddWithValue("@Column16", SqlDbType.Int).Value = 0;
                            SqlCom.Parameters.AddWithValue("@Column17", SqlDbType.Int).Value = 0;
                            SqlCom.Parameters.AddWithValue("@Column18", SqlDbType.NVarChar).Value = "-";
                            SqlCom.Parameters.AddWithValue("@Column19", SqlDbType.Int).Value = 0;
                            SqlCom.Parameters.AddWithValue("@Column20", SqlDbType.Int).Value = 0;
                            SqlCom.Parameters.AddWithValue("@Column21", SqlDbType.Int).Value = 0;
                            SqlCom.Parameters.AddWithValue("@Column22", SqlDbType.Int).Value = 0;
                            SqlCom.Parameters.AddWithValue("@Column23", SqlDbType.Int).Value = 0;
                            SqlCom.Parameters.AddWithValue("@Column24", SqlDbType.Int).Value = 0;
                            SqlCom.Parameters.AddWithValue("@Column25", SqlDbType.Int).Value = 0;
                            // @Column25 and @Column26 pad slot 4's code and name. The loading code
                            // reads them at reader indexes 24 and 25 to decide whether tier 4 is
                            // empty.
                            SqlCom.Parameters.AddWithValue("@Column26", SqlDbType.NVarChar).Value = "-";
                            SqlCom.Parameters.AddWithValue("@Column27", SqlDbType.Int).Value = 0;
                            SqlCom.Parameters.AddWithValue("@Column28", SqlDbType.Int).Value = 0;
                            SqlCom.Parameters.AddWithValue("@Column29", SqlDbType.Int).Value = 0;
                            SqlCom.Parameters.AddWithValue("@Column30", SqlDbType.Int).Value = 0;
                            SqlCom.Parameters.AddWithValue("@Column31", SqlDbType.Int).Value = 0;
                            SqlCom.Parameters.AddWithValue("@Column32", SqlDbType.Int).Value = 0;
                            SqlCom.Parameters.AddWithValue("@Column33", SqlDbType.Int).Value = 0;
                            // @Column34 is NameKala5, the last product name. Slot 5 ends at
                            // @Column40 with MablaghKol5, after which the group and reward columns
                            // begin.
                            SqlCom.Parameters.AddWithValue("@Column34", SqlDbType.NVarChar).Value = "-";
                            SqlCom.Parameters.AddWithValue("@Column35", SqlDbType.Int).Value = 0;
                            SqlCom.Parameters.AddWithValue("@Column36", SqlDbType.Int).Value = 0;
                            SqlCom.Parameters.AddWithValue("@Column37", SqlDbType.NVarChar).Value = 0;
                            SqlCom.Parameters.AddWithValue("@Column38", SqlDbType.Int).Value = 0;
                            SqlCom.Parameters.AddWithValue("@Column39", SqlDbType.Int).Value = 0;
                            SqlCom.Parameters.AddWithValue("@Column40", SqlDbType.Int).Value = 0;
                            // CodeGroupKala and NameGroup are written as 0 and "-" here. The
                            // locals CodeKalaJayeze and NameKalaJayeze, read from cells 10 and 11, are
                            // stored as the reward goods code and name (@Column44 and @Column45).
                            SqlCom.Parameters.AddWithValue("@Column41", SqlDbType.Int).Value = 0;
                            // The group name is padded with "-" like the product names. The
                            // loading query does not select CodeGroupKala or NameGroup, so these
                            // two values are never shown again on this form.
                            SqlCom.Parameters.AddWithValue("@Column42", SqlDbType.NVarChar).Value = "-";
                            // Every row of this save gets the same VipCode, which is what lets
                            // them be found together later.
                            SqlCom.Parameters.AddWithValue("@Column43", SqlDbType.NVarChar).Value = VipCode;
                            // A reward code of 0 matches the earlier test that treats cell 10 text
                            // "0" as no goods reward. The code is stored as a number, so text like
                            // "007" parses to 7 here, while the text test above saw it as present.
                            SqlCom.Parameters.AddWithValue("@Column44", SqlDbType.Int).Value = CodeKalaJayeze;
                            SqlCom.Parameters.AddWithValue("@Column45", SqlDbType.NVarChar).Value = NameKalaJayeze;
                            SqlCom.Parameters.AddWithValue("@Column46", SqlDbType.Int).Value = Jpalet;
                            SqlCom.Parameters.AddWithValue("@Column47", SqlDbType.Int).Value = Jkarton;
                            SqlCom.Parameters.AddWithValue("@Column48", SqlDbType.Int).Value = Jbaste;
                            SqlCom.Parameters.AddWithValue("@Column49", SqlDbType.Int).Value = Jtedad;
                            // Jtedadkol is the last of the seven reward fields. The loading code
                            // reads them back at reader indexes 40 to 46 and places them in grid
                            // cells 10 to 16 of the last filled tier's row.
                            SqlCom.Parameters.AddWithValue("@Column50", SqlDbType.Int).Value = Jtedadkol;
                            // DTH is passed as the raw cell text, so whatever the grid shows,
                            // including "0" for no line discount, is stored unchanged and later
                            // read back into cell 9.
                            SqlCom.Parameters.AddWithValue("@Column51", SqlDbType.NVarChar).Value = DTH;
                            // Tarikh, MablaghJayeze and DarsadJayeze are form-level values, so
                            // every row of the same save gets identical values for them.
                            SqlCom.Parameters.AddWithValue("@Column52", SqlDbType.NVarChar).Value = Tarikh;
                            SqlCom.Parameters.AddWithValue("@Column53", SqlDbType.NVarChar).Value = "تک کالایی";
                            // DTHKF and NoeJayeze sit side by side in the column list but come
                            // from different rows. DTHKF comes from grid row i, while NoeJayeze
                            // was worked out once from grid row 0 for the whole save.
                            SqlCom.Parameters.AddWithValue("@Column54", SqlDbType.NVarChar).Value = SpecialDiscount;
                            SqlCom.Parameters.AddWithValue("@Column55", SqlDbType.NVarChar).Value = NoeJayeze;
                            // For single-product rows, VipKala1 comes from SHENASE1 and not from
                            // grid cell 18 as in the multi-product branches.
                            SqlCom.Parameters.AddWithValue("@Column56", SqlDbType.NVarChar).Value = SHENASE1;
                            // For a single-product row the loading code uses only VipKala1, which
                            // it puts in cell 18. The "-" stored in VipKala2 to VipKala5 is never
                            // shown.
                            SqlCom.Parameters.AddWithValue("@Column57", SqlDbType.NVarChar).Value = "-";
                            SqlCom.Parameters.AddWithValue("@Column58", SqlDbType.NVarChar).Value = "-";
                            SqlCom.Parameters.AddWithValue("@Column59", SqlDbType.NVarChar).Value = "-";
                            SqlCom.Parameters.AddWithValue("@Column60", SqlDbType.NVarChar).Value = "-";
                            // MablaghJayeze is a form field and identical on every row of the
                            // save. The loading code shows it in TXT_MJ after reading it at reader
                            // index 54.
                            SqlCom.Parameters.AddWithValue("@Column61", SqlDbType.Int).Value = MablaghJayeze;
                            // DarsadJayeze also goes to every row and is read back at index 55
                            // into TXT_DJ. When several rows load, the last row's value is shown,
                            // which here equals every other row's.
                            SqlCom.Parameters.AddWithValue("@Column62", SqlDbType.NVarChar).Value = DarsadJayeze;
                            // SqlClient requires every command run on a connection with a pending
                            // local transaction to have its Transaction set to that transaction.
                            // Without this assignment, ExecuteNonQuery throws
                            // InvalidOperationException on the first row.
                            SqlCom.Transaction = SqlTran;
                            // Each insert finishes before the next grid row is read. A parse
                            // failure in row 3 therefore leaves rows 0 to 2 inserted but
                            // uncommitted, and the exception skips Commit.
                            SqlCom.ExecuteNonQuery();
                        }
                        // Reached only when every grid row was inserted without an exception. From
                        // here on the rows are permanent, even if the success dialog or anything
                        // later fails.
                        SqlTran.Commit();
                        // Closing here returns the connection to the pool before the success
                        // dialog is shown. The Dispose in the finally block then has nothing left
                        // open to release.
                        SqlCon.Close();
                    }

                    // In a multi-product policy the whole grid becomes one database row, with grid
                    // row k filling product slot k + 1. Only grid sizes 2, 3, 4 and 5 are handled.
                    // Any other row count inserts nothing and is refused with a message.
                    if (NoeSiasat == "چند کالایی")
                    {
                        // One GUID is created even though only one row is inserted. It still
                        // serves as CodeSiasat.
                        Guid guid = Guid.NewGuid();
                        // Only one row is inserted in this layout, so this GUID tags that single
                        // row. The loading code finds the whole multi-product policy by this one
                        // CodeSiasat.
                        VipCode = guid.ToString();
                        // Declared before the size check because each size branch below fills it
                        // from its own last row. It stays empty when that row's cells 10, 9 and 17
                        // are all "0".
                        string NoeJayeze = "";
                        // Tested before any connection is opened, so a refused size leaves the
                        // database untouched and SqlCon unopened. The outer finally block still
                        // disposes SqlCon.
                        if (Gv_SiasatForoosh.RowCount < 2 || Gv_SiasatForoosh.RowCount > 5)
                        {
                            // Shown with the plain MessageBox, not with the MessageBoxInfo dialog
                            // used for the success message further down.
                            MessageBox.Show("سیاست چند کالایی باید ۲ تا ۵ کالا داشته باشد");
                            // Without this Close the return would skip the method's last line and
                            // leave the form open. The return also skips the success dialog, while
                            // the outer finally still runs and disposes SqlCon.
                            this.Close();
                            return;
                        }
                        // Each size branch checks RowCount exactly, so at most one of the four
                        // branches runs.
                        if (Gv_SiasatForoosh.RowCount == 2)
                        {
                            // Exceptions in this branch are shown here, and the form then closes
                            // without the success message.
                            try
                            {
                                // The reward type is taken from the last grid row (index RowCount
                                // - 1). The same precedence applies as in the single-product
                                // branch: cell 17 over cell 9 over cell 10.
                                if (Gv_SiasatForoosh.Rows[1].Cells[10].Value.ToString() != "0")
                                {
                                    // Row 1 is the last row when RowCount is exactly 2, which is
                                    // why the index is fixed here instead of computed from
                                    // RowCount.
                                    NoeJayeze = "کالا";
                                }
                                // Example: last-row cells 10 = "12", 9 = "0" and 17 = "0" keep the
                                // goods reward chosen just above, because neither of the two later
                                // tests matches.
                                if (Gv_SiasatForoosh.Rows[1].Cells[9].Value.ToString() != "0")
                                {
                                    NoeJayeze = "تخفیف سطری";
                                }
                                // A whole-invoice discount in the last row overrides both earlier
                                // choices, even when the goods code and line discount cells are
                                // also non-zero.
                                if (Gv_SiasatForoosh.Rows[1].Cells[17].Value.ToString() != "0")
                                {
                                    NoeJayeze = "تخفیف حجمی کل فاکتور";
                                }


                                // Opened only after the reward-type checks, so a null reward cell
                                // throws before any connection is used. No transaction is begun
                                // here, since this branch runs exactly one insert.
                                SqlCon.Open();
                                // The SQL text is the same as the single-product insert. Only the
                                // bound values differ: they come from fixed grid rows instead of
                                // the loop row.
                                SqlCommand SqlCom = new SqlCommand("Insert Into Tbl_SiasatForosh (CodeKala1,NameKala1,Palet1,Karton1,Baste1,Tedad1,TedadKol1,MablaghKol1,CodeKala2,NameKala2,Palet2,Karton2,Baste2,Tedad2,TedadKol2,MablaghKol2,CodeKala3,NameKala3,Palet3,Karton3,Baste3,Tedad3,TedadKol3,MablaghKol3,CodeKala4,NameKala4,Palet4,Karton4,Baste4,Tedad4,TedadKol4,MablaghKol4,CodeKala5,NameKala5,Palet5,Karton5,Baste5,Tedad5,TedadKol5,MablaghKol5,CodeGroupKala,NameGroup,CodeSiasat,CodeKalaJayeze,NameKalaJayeze,Jpalet,Jkarton,Jbaste,Jtedad,Jtedadkol,DTH,Tarikh,NoeSiasat,DTHKF,NoeJayeze,VipKala1,VipKala2,VipKala3,VipKala4,VipKala5,MablaghJayeze,DarsadJayeze) Values(@Column1,@Column2,@Column3,@Column4,@Column5,@Column6,@Column7,@Column8,@Column9,@Column10,@Column11,@Column12,@Column13,@Column14,@Column15,@Column16,@Column17,@Column18,@Column19,@Column20,@Column21,@Column22,@Column23,@Column24,@Column25,@Column26,@Column27,@Column28,@Column29,@Column30,@Column31,@Column32,@Column33,@Column34,@Column35,@Column36,@Column37,@Column38,@Column39,@Column40,@Column41,@Column42,@Column43,@Column44,@Column45,@Column46,@Column47,@Column48,@Column49,@Column50,@Column51,@Column52,@Column53,@Column54,@Column55,@Column56,@Column57,@Column58,@Column59,@Column60,@Column61,@Column62)", SqlCon);
                                // Grid row 0 fills slot 1 through @Column1 to @Column8. Its reward
                                // cells 9 to 17 are never read in this branch; only its cell 18 is
                                // used, for VipKala1.
                                SqlCom.Parameters.AddWithValue("@Column1", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[1].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column2", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[0].Cells[2].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column3", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[3].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column4", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[4].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column5", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[5].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column6", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[6].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column7", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[7].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column8", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[8].Value.ToString());
                                // Grid row 1 fills slot 2. Slots 3 to 5 below are padded with 0
                                // and "-".
                                SqlCom.Parameters.AddWithValue("@Column9", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[1].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column10", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[1].Cells[2].Value.ToString();
                                // Each parse runs while its parameter is added, so the first
                                // unparsable cell stops building the command. The single insert
                                // then never executes, and no partial row can be written.
                                SqlCom.Parameters.AddWithValue("@Column11", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[3].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column12", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[4].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column13", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[5].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column14", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[6].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column15", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[7].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column16", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[8].Value.ToString());
                                // Slot 3 starts here at @Column17. With two grid rows, slots 3 to
                                // 5 are padded, so the loading code reads tiers 3 to 5 as empty,
                                // matches its two-tier pattern and rebuilds two grid rows.
                                SqlCom.Parameters.AddWithValue("@Column17", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column18", SqlDbType.NVarChar).Value = "-";
                                SqlCom.Parameters.AddWithValue("@Column19", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column20", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column21", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column22", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column23", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column24", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column25", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column26", SqlDbType.NVarChar).Value = "-";
                                SqlCom.Parameters.AddWithValue("@Column27", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column28", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column29", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column30", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column31", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column32", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column33", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column34", SqlDbType.NVarChar).Value = "-";
                                SqlCom.Parameters.AddWithValue("@Column35", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column36", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column37", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column38", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column39", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column40", SqlDbType.Int).Value = 0;
                                // The group code and name are padded here too, as in every insert
                                // of this method.
                                SqlCom.Parameters.AddWithValue("@Column41", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column42", SqlDbType.NVarChar).Value = "-";
                                // In this layout the one row carries the policy's whole content,
                                // so VipCode alone identifies it when the loading code queries by
                                // CodeSiasat.
                                SqlCom.Parameters.AddWithValue("@Column43", SqlDbType.NVarChar).Value = VipCode;
                                // All reward data (goods code, name, quantities, DTH, DTHKF) comes
                                // from the last grid row, here row 1. Reward values in earlier
                                // rows are ignored.
                                SqlCom.Parameters.AddWithValue("@Column44", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[10].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column45", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[1].Cells[11].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column46", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[12].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column47", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[13].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column48", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[14].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column49", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[15].Value.ToString());
                                // Jtedadkol of the last row ends the reward quantities. The
                                // loading code puts these values on the last filled tier's grid
                                // row and placeholders on earlier rows, which is why saving reads
                                // them from the last row.
                                SqlCom.Parameters.AddWithValue("@Column50", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[16].Value.ToString());
                                // DTH as @Column51 also comes from the last row, so a line
                                // discount typed on an earlier product row is not stored.
                                SqlCom.Parameters.AddWithValue("@Column51", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[1].Cells[9].Value.ToString();
                                // Tarikh is the form's date string. Each branch inserts at most
                                // once, so the policy carries a single date.
                                SqlCom.Parameters.AddWithValue("@Column52", SqlDbType.NVarChar).Value = Tarikh;
                                // This literal must match the comparison that chose this branch,
                                // just as in the single-product insert.
                                SqlCom.Parameters.AddWithValue("@Column53", SqlDbType.NVarChar).Value = "چند کالایی";
                                // DTHKF is taken from the last row, the same cell that decided the
                                // highest-priority reward type above.
                                SqlCom.Parameters.AddWithValue("@Column54", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[1].Cells[17].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column55", SqlDbType.NVarChar).Value = NoeJayeze;
                                // VipKala1 to VipKala5 take cell 18 of grid rows 0 to 4 in order.
                                // Slots beyond the grid size get "-".
                                SqlCom.Parameters.AddWithValue("@Column56", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[0].Cells[18].Value.ToString();
                                // Grid row 1 gives VipKala2. VipKala3 to VipKala5 get "-" because
                                // grid rows 2 to 4 do not exist at this size.
                                SqlCom.Parameters.AddWithValue("@Column57", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[1].Cells[18].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column58", SqlDbType.NVarChar).Value = "-";
                                SqlCom.Parameters.AddWithValue("@Column59", SqlDbType.NVarChar).Value = "-";
                                SqlCom.Parameters.AddWithValue("@Column60", SqlDbType.NVarChar).Value = "-";
                                // The prize amount and percentage are form-level values here too,
                                // bound the same way as in the single-product save.
                                SqlCom.Parameters.AddWithValue("@Column61", SqlDbType.Int).Value = MablaghJayeze;
                                SqlCom.Parameters.AddWithValue("@Column62", SqlDbType.NVarChar).Value = DarsadJayeze;
                                // Runs without a transaction. As a single statement it either
                                // inserts the one row or throws into the catch just below.
                                SqlCom.ExecuteNonQuery();
                                // Closed before the success dialog. If ExecuteNonQuery throws,
                                // this Close is skipped, and the still-open connection is released
                                // by the outer finally.
                                SqlCon.Close();
                            }
                            catch (Exception exe) { MessageBox.Show(exe.ToString()); this.Close(); return; }

                        }

                        // Three products fill slots 1 to 3. Reward data and the reward type come
                        // from grid row 2.
                        if (Gv_SiasatForoosh.RowCount == 3)
                        {
                            // This branch has its own try, so an exception here closes the form
                            // and returns. The four- and five-row checks are then never reached,
                            // though at this size they would not match anyway.
                            try
                            {

                                // Index 2 is the last row only because RowCount is exactly 3 in
                                // this branch.
                                if (Gv_SiasatForoosh.Rows[2].Cells[10].Value.ToString() != "0")
                                {
                                    NoeJayeze = "کالا";
                                }
                                if (Gv_SiasatForoosh.Rows[2].Cells[9].Value.ToString() != "0")
                                {
                                    NoeJayeze = "تخفیف سطری";
                                }
                                if (Gv_SiasatForoosh.Rows[2].Cells[17].Value.ToString() != "0")
                                {
                                    NoeJayeze = "تخفیف حجمی کل فاکتور";
                                }


                                SqlCon.Open();
                                SqlCommand SqlCom = new SqlCommand("Insert Into Tbl_SiasatForosh (CodeKala1,NameKala1,Palet1,Karton1,Baste1,Tedad1,TedadKol1,MablaghKol1,CodeKala2,NameKala2,Palet2,Karton2,Baste2,Tedad2,TedadKol2,MablaghKol2,CodeKala3,NameKala3,Palet3,Karton3,Baste3,Tedad3,TedadKol3,MablaghKol3,CodeKala4,NameKala4,Palet4,Karton4,Baste4,Tedad4,TedadKol4,MablaghKol4,CodeKala5,NameKala5,Palet5,Karton5,Baste5,Tedad5,TedadKol5,MablaghKol5,CodeGroupKala,NameGroup,CodeSiasat,CodeKalaJayeze,NameKalaJayeze,Jpalet,Jkarton,Jbaste,Jtedad,Jtedadkol,DTH,Tarikh,NoeSiasat,DTHKF,NoeJayeze,VipKala1,VipKala2,VipKala3,VipKala4,VipKala5,MablaghJayeze,DarsadJayeze) Values(@Column1,@Column2,@Column3,@Column4,@Column5,@Column6,@Column7,@Column8,@Column9,@Column10,@Column11,@Column12,@Column13,@Column14,@Column15,@Column16,@Column17,@Column18,@Column19,@Column20,@Column21,@Column22,@Column23,@Column24,@Column25,@Column26,@Column27,@Column28,@Column29,@Column30,@Column31,@Column32,@Column33,@Column34,@Column35,@Column36,@Column37,@Column38,@Column39,@Column40,@Column41,@Column42,@Column43,@Column44,@Column45,@Column46,@Column47,@Column48,@Column49,@Column50,@Column51,@Column52,@Column53,@Column54,@Column55,@Column56,@Column57,@Column58,@Column59,@Column60,@Column61,@Column62)", SqlCon);
                                SqlCom.Parameters.AddWithValue("@Column1", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[1].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column2", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[0].Cells[2].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column3", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[3].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column4", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[4].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column5", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[5].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column6", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[6].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column7", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[7].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column8", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[8].Value.ToString());
                                // Grid row 1 fills slot 2 at @Column9 to @Column16.
                                SqlCom.Parameters.AddWithValue("@Column9", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[1].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column10", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[1].Cells[2].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column11", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[3].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column12", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[4].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column13", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[5].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column14", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[6].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column15", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[7].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column16", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[8].Value.ToString());
                                // Grid row 2 fills slot 3, starting at 8 × (3 − 1) + 1 = @Column17
                                // for the code and ending at @Column24 for the total amount.
                                SqlCom.Parameters.AddWithValue("@Column17", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[1].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column18", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[2].Cells[2].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column19", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[3].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column20", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[4].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column21", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[5].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column22", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[6].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column23", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[7].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column24", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[8].Value.ToString());
                                // Slots 4 and 5 are padded, so the loading code sees tiers 1 to 3
                                // filled and rebuilds three grid rows, with the reward on the
                                // third.
                                SqlCom.Parameters.AddWithValue("@Column25", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column26", SqlDbType.NVarChar).Value = "-";
                                SqlCom.Parameters.AddWithValue("@Column27", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column28", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column29", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column30", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column31", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column32", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column33", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column34", SqlDbType.NVarChar).Value = "-";
                                SqlCom.Parameters.AddWithValue("@Column35", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column36", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column37", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column38", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column39", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column40", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column41", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column42", SqlDbType.NVarChar).Value = "-";
                                SqlCom.Parameters.AddWithValue("@Column43", SqlDbType.NVarChar).Value = VipCode;
                                // Reward goods come from row 2, the last row at this size. Reward
                                // cells typed on rows 0 and 1 are ignored.
                                SqlCom.Parameters.AddWithValue("@Column44", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[10].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column45", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[2].Cells[11].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column46", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[12].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column47", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[13].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column48", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[14].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column49", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[15].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column50", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[16].Value.ToString());
                                // DTH and, a few parameters below, DTHKF are taken from row 2 as
                                // well, so discounts typed on rows 0 and 1 are not stored.
                                SqlCom.Parameters.AddWithValue("@Column51", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[2].Cells[9].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column52", SqlDbType.NVarChar).Value = Tarikh;
                                SqlCom.Parameters.AddWithValue("@Column53", SqlDbType.NVarChar).Value = "چند کالایی";
                                SqlCom.Parameters.AddWithValue("@Column54", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[2].Cells[17].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column55", SqlDbType.NVarChar).Value = NoeJayeze;
                                // VipKala1 to VipKala3 come from cell 18 of rows 0 to 2. The
                                // loading code hands each one back to cell 18 of the matching grid
                                // row.
                                SqlCom.Parameters.AddWithValue("@Column56", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[0].Cells[18].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column57", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[1].Cells[18].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column58", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[2].Cells[18].Value.ToString();
                                // Only VipKala4 and VipKala5 are padded at this size.
                                SqlCom.Parameters.AddWithValue("@Column59", SqlDbType.NVarChar).Value = "-";
                                SqlCom.Parameters.AddWithValue("@Column60", SqlDbType.NVarChar).Value = "-";
                                SqlCom.Parameters.AddWithValue("@Column61", SqlDbType.Int).Value = MablaghJayeze;
                                SqlCom.Parameters.AddWithValue("@Column62", SqlDbType.NVarChar).Value = DarsadJayeze;
                                SqlCom.ExecuteNonQuery();
                                SqlCon.Close();
                            }
                            catch (Exception exe) { MessageBox.Show(exe.ToString()); this.Close(); return; }

                        }
                        // Four products fill slots 1 to 4. Reward data and the reward type come
                        // from grid row 3.
                        if (Gv_SiasatForoosh.RowCount == 4)
                        {
                            try
                            {
                                // Row 3 is the last row when RowCount is exactly 4, so it alone
                                // decides the reward type in this branch.
                                if (Gv_SiasatForoosh.Rows[3].Cells[10].Value.ToString() != "0")
                                {
                                    NoeJayeze = "کالا";
                                }
                                if (Gv_SiasatForoosh.Rows[3].Cells[9].Value.ToString() != "0")
                                {
                                    NoeJayeze = "تخفیف سطری";
                                }
                                if (Gv_SiasatForoosh.Rows[3].Cells[17].Value.ToString() != "0")
                                {
                                    NoeJayeze = "تخفیف حجمی کل فاکتور";
                                }
                                SqlCon.Open();
                                SqlCommand SqlCom = new SqlCommand("Insert Into Tbl_SiasatForosh (CodeKala1,NameKala1,Palet1,Karton1,Baste1,Tedad1,TedadKol1,MablaghKol1,CodeKala2,NameKala2,Palet2,Karton2,Baste2,Tedad2,TedadKol2,MablaghKol2,CodeKala3,NameKala3,Palet3,Karton3,Baste3,Tedad3,TedadKol3,MablaghKol3,CodeKala4,NameKala4,Palet4,Karton4,Baste4,Tedad4,TedadKol4,MablaghKol4,CodeKala5,NameKala5,Palet5,Karton5,Baste5,Tedad5,TedadKol5,MablaghKol5,CodeGroupKala,NameGroup,CodeSiasat,CodeKalaJayeze,NameKalaJayeze,Jpalet,Jkarton,Jbaste,Jtedad,Jtedadkol,DTH,Tarikh,NoeSiasat,DTHKF,NoeJayeze,VipKala1,VipKala2,VipKala3,VipKala4,VipKala5,MablaghJayeze,DarsadJayeze) Values(@Column1,@Column2,@Column3,@Column4,@Column5,@Column6,@Column7,@Column8,@Column9,@Column10,@Column11,@Column12,@Column13,@Column14,@Column15,@Column16,@Column17,@Column18,@Column19,@Column20,@Column21,@Column22,@Column23,@Column24,@Column25,@Column26,@Column27,@Column28,@Column29,@Column30,@Column31,@Column32,@Column33,@Column34,@Column35,@Column36,@Column37,@Column38,@Column39,@Column40,@Column41,@Column42,@Column43,@Column44,@Column45,@Column46,@Column47,@Column48,@Column49,@Column50,@Column51,@Column52,@Column53,@Column54,@Column55,@Column56,@Column57,@Column58,@Column59,@Column60,@Column61,@Column62)", SqlCon);
                                SqlCom.Parameters.AddWithValue("@Column1", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[1].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column2", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[0].Cells[2].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column3", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[3].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column4", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[4].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column5", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[5].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column6", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[6].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column7", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[7].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column8", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[8].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column9", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[1].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column10", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[1].Cells[2].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column11", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[3].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column12", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[4].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column13", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[5].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column14", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[6].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column15", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[7].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column16", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[8].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column17", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[1].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column18", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[2].Cells[2].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column19", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[3].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column20", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[4].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column21", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[5].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column22", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[6].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column23", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[7].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column24", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[8].Value.ToString());
                                // Grid row 3 fills slot 4 at @Column25 to @Column32, because 8 ×
                                // (4 − 1) + 1 = 25.
                                SqlCom.Parameters.AddWithValue("@Column25", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[3].Cells[1].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column26", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[3].Cells[2].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column27", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[3].Cells[3].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column28", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[3].Cells[4].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column29", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[3].Cells[5].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column30", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[3].Cells[6].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column31", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[3].Cells[7].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column32", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[3].Cells[8].Value.ToString());
                                // Only slot 5 is padded here, so the loading code matches its
                                // four-tier pattern and rebuilds four grid rows.
                                SqlCom.Parameters.AddWithValue("@Column33", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column34", SqlDbType.NVarChar).Value = "-";
                                SqlCom.Parameters.AddWithValue("@Column35", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column36", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column37", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column38", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column39", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column40", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column41", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column42", SqlDbType.NVarChar).Value = "-";
                                SqlCom.Parameters.AddWithValue("@Column43", SqlDbType.NVarChar).Value = VipCode;
                                // Reward goods and quantities come from row 3, the last row at
                                // this size.
                                SqlCom.Parameters.AddWithValue("@Column44", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[3].Cells[10].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column45", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[3].Cells[11].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column46", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[3].Cells[12].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column47", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[3].Cells[13].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column48", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[3].Cells[14].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column49", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[3].Cells[15].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column50", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[3].Cells[16].Value.ToString());
                                // The line discount comes from row 3. Earlier rows' cell 9 is not
                                // read.
                                SqlCom.Parameters.AddWithValue("@Column51", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[3].Cells[9].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column52", SqlDbType.NVarChar).Value = Tarikh;
                                SqlCom.Parameters.AddWithValue("@Column53", SqlDbType.NVarChar).Value = "چند کالایی";
                                SqlCom.Parameters.AddWithValue("@Column54", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[3].Cells[17].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column55", SqlDbType.NVarChar).Value = NoeJayeze;
                                // VipKala1 to VipKala4 come from cell 18 of rows 0 to 3, in grid
                                // order.
                                SqlCom.Parameters.AddWithValue("@Column56", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[0].Cells[18].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column57", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[1].Cells[18].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column58", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[2].Cells[18].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column59", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[3].Cells[18].Value.ToString();
                                // VipKala5 is the only VipKala padded at this size.
                                SqlCom.Parameters.AddWithValue("@Column60", SqlDbType.NVarChar).Value = "-";
                                SqlCom.Parameters.AddWithValue("@Column61", SqlDbType.Int).Value = MablaghJayeze;
                                SqlCom.Parameters.AddWithValue("@Column62", SqlDbType.NVarChar).Value = DarsadJayeze;
                                SqlCom.ExecuteNonQuery();
                                SqlCon.Close();
                            }
                            catch (Exception exe) { MessageBox.Show(exe.ToString()); this.Close(); return; }

                        }

                        // Five products fill every slot. Only CodeGroupKala and NameGroup remain
                        // as 0 and "-". Reward data and the reward type come from grid row 4.
                        if (Gv_SiasatForoosh.RowCount == 5)
                        {
                            try
                            {
                                // Row 4 is the last row when RowCount is exactly 5, the largest
                                // size accepted by the check above.
                                if (Gv_SiasatForoosh.Rows[4].Cells[10].Value.ToString() != "0")
                                {
                                    NoeJayeze = "کالا";
                                }
                                if (Gv_SiasatForoosh.Rows[4].Cells[9].Value.ToString() != "0")
                                {
                                    NoeJayeze = "تخفیف سطری";
                                }
                                if (Gv_SiasatForoosh.Rows[4].Cells[17].Value.ToString() != "0")
                                {
                                    NoeJayeze = "تخفیف حجمی کل فاکتور";
                                }
                                SqlCon.Open();
                                SqlCommand SqlCom = new SqlCommand("Insert Into Tbl_SiasatForosh (CodeKala1,NameKala1,Palet1,Karton1,Baste1,Tedad1,TedadKol1,MablaghKol1,CodeKala2,NameKala2,Palet2,Karton2,Baste2,Tedad2,TedadKol2,MablaghKol2,CodeKala3,NameKala3,Palet3,Karton3,Baste3,Tedad3,TedadKol3,MablaghKol3,CodeKala4,NameKala4,Palet4,Karton4,Baste4,Tedad4,TedadKol4,MablaghKol4,CodeKala5,NameKala5,Palet5,Karton5,Baste5,Tedad5,TedadKol5,MablaghKol5,CodeGroupKala,NameGroup,CodeSiasat,CodeKalaJayeze,NameKalaJayeze,Jpalet,Jkarton,Jbaste,Jtedad,Jtedadkol,DTH,Tarikh,NoeSiasat,DTHKF,NoeJayeze,VipKala1,VipKala2,VipKala3,VipKala4,VipKala5,MablaghJayeze,DarsadJayeze) Values(@Column1,@Column2,@Column3,@Column4,@Column5,@Column6,@Column7,@Column8,@Column9,@Column10,@Column11,@Column12,@Column13,@Column14,@Column15,@Column16,@Column17,@Column18,@Column19,@Column20,@Column21,@Column22,@Column23,@Column24,@Column25,@Column26,@Column27,@Column28,@Column29,@Column30,@Column31,@Column32,@Column33,@Column34,@Column35,@Column36,@Column37,@Column38,@Column39,@Column40,@Column41,@Column42,@Column43,@Column44,@Column45,@Column46,@Column47,@Column48,@Column49,@Column50,@Column51,@Column52,@Column53,@Column54,@Column55,@Column56,@Column57,@Column58,@Column59,@Column60,@Column61,@Column62)", SqlCon);
                                SqlCom.Parameters.AddWithValue("@Column1", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[1].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column2", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[0].Cells[2].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column3", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[3].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column4", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[4].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column5", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[5].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column6", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[6].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column7", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[7].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column8", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[0].Cells[8].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column9", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[1].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column10", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[1].Cells[2].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column11", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[3].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column12", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[4].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column13", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[5].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column14", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[6].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column15", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[7].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column16", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[1].Cells[8].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column17", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[1].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column18", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[2].Cells[2].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column19", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[3].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column20", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[4].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column21", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[5].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column22", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[6].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column23", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[7].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column24", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[2].Cells[8].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column25", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[3].Cells[1].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column26", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[3].Cells[2].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column27", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[3].Cells[3].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column28", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[3].Cells[4].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column29", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[3].Cells[5].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column30", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[3].Cells[6].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column31", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[3].Cells[7].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column32", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[3].Cells[8].Value.ToString());
                                // Grid row 4 fills the last slot at @Column33 to @Column40,
                                // because 8 × (5 − 1) + 1 = 33. No product slot is padded at this
                                // size.
                                SqlCom.Parameters.AddWithValue("@Column33", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[4].Cells[1].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column34", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[4].Cells[2].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column35", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[4].Cells[3].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column36", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[4].Cells[4].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column37", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[4].Cells[5].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column38", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[4].Cells[6].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column39", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[4].Cells[7].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column40", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[4].Cells[8].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column41", SqlDbType.Int).Value = 0;
                                SqlCom.Parameters.AddWithValue("@Column42", SqlDbType.NVarChar).Value = "-";
                                SqlCom.Parameters.AddWithValue("@Column43", SqlDbType.NVarChar).Value = VipCode;
                                // Reward goods and quantities come from row 4. Reward cells on
                                // rows 0 to 3 are ignored.
                                SqlCom.Parameters.AddWithValue("@Column44", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[4].Cells[10].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column45", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[4].Cells[11].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column46", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[4].Cells[12].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column47", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[4].Cells[13].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column48", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[4].Cells[14].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column49", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[4].Cells[15].Value.ToString());
                                SqlCom.Parameters.AddWithValue("@Column50", SqlDbType.Int).Value = Int32.Parse(Gv_SiasatForoosh.Rows[4].Cells[16].Value.ToString());
                                // The line discount comes from row 4, like the whole-invoice
                                // discount two parameters below.
                                SqlCom.Parameters.AddWithValue("@Column51", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[4].Cells[9].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column52", SqlDbType.NVarChar).Value = Tarikh;
                                SqlCom.Parameters.AddWithValue("@Column53", SqlDbType.NVarChar).Value = "چند کالایی";
                                SqlCom.Parameters.AddWithValue("@Column54", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[4].Cells[17].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column55", SqlDbType.NVarChar).Value = NoeJayeze;
                                // All five VipKala columns come from cell 18 of grid rows 0 to 4
                                // in order, so none are padded at this size.
                                SqlCom.Parameters.AddWithValue("@Column56", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[0].Cells[18].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column57", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[1].Cells[18].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column58", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[2].Cells[18].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column59", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[3].Cells[18].Value.ToString();
                                SqlCom.Parameters.AddWithValue("@Column60", SqlDbType.NVarChar).Value = Gv_SiasatForoosh.Rows[4].Cells[18].Value.ToString();
                                // The prize amount and percentage are the same form-level values
                                // as in every other branch.
                                SqlCom.Parameters.AddWithValue("@Column61", SqlDbType.Int).Value = MablaghJayeze;
                                SqlCom.Parameters.AddWithValue("@Column62", SqlDbType.NVarChar).Value = DarsadJayeze;
                                // A failure here, for example a database constraint error, goes to
                                // this branch's catch. The form closes without the success dialog.
                                SqlCom.ExecuteNonQuery();
                                SqlCon.Close();
                            }
                            catch (Exception exe) { MessageBox.Show(exe.ToString()); this.Close(); return; }

                        }
                    }
                    // This is reached whenever the outer try does not throw and no multi-product
                    // branch has already shown an error.
                    new MessageBoxInfo() { MATN = "سیاست های مورد نظر با موفقیت ثبت گردیدند" }.ShowDialog();
                }
                catch (Exception exe)
                {
                    // Shows the full exception text. No return follows, so the finally block runs
                    // and then the method's last line closes the form.
                    MessageBox.Show(exe.ToString());
                }
                finally
                {
                    // Runs after the success dialog, an error message or an early return alike.
                    // This means no path of the save leaves the connection open.
                    if (SqlCon != null) SqlCon.Dispose();
                }
            }
            // The form closes in every case: after saving, after an error message, or when
            // CodeSiasat was already set.
            this.Close();
        }
    }
}
