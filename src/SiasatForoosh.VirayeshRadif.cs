/*
 * Saves an edited product line of a sales policy back to Tbl_SiasatForosh, using the code shown in
 * LBLSIASAT as the key. The click first reads the policy's stored type. For a single-product
 * policy it copies the edit boxes into grid row 0 and rewrites the product and prize columns in
 * one UPDATE. For a multi-product policy it copies the boxes into the grid row chosen by the
 * selected row's slot number, then rebuilds the record from the grid with a reset followed by
 * UPDATEs that depend on the row count. One SqlConnection serves every step and is opened and
 * closed around each statement. In both branches the grid changes before the database does, so the
 * grid can show edits the table never received.
 */
namespace WELSATRA
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;

    public partial class SiasatForoosh : RadForm
    {
        /// <summary>
        /// Handles the edit-save button. Its outcome depends on what the form holds at click time:
        /// LBLSIASAT for the record key, the edit text boxes plus SHENASE1 for the new values, and,
        /// in the multi-product case, the selected grid row and the grid's row count. Nothing is
        /// returned, and the result is reported only through message boxes.
        /// </summary>
        private void radButton1_Click(object sender, EventArgs e)
        {
            // Failures before either branch starts end in the last catch of this method, which
            // only shows the exception text. These include the connection string being rejected,
            // the first Open failing or the type query failing. In those cases neither the grid
            // nor the table has been changed.
            try
            {
                // The same connection object is reopened and closed around every statement below.
                // Each block must close it before the next Open, because Open on a connection that
                // is already open throws.
                using (SqlConnection connection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";" + "User ID=" + USER + ";Password=" + PASSWORD + ";"))
                {
                // This Open happens before any grid change, so a server that cannot be reached
                // leaves the form as it was.
                connection.Open();
                // Only the type column is read here. The rest of the record is later rewritten
                // from the grid, not read back, so the table's current product values are never
                // compared with the grid's.
                SqlCommand command = new SqlCommand("Select NoeSiasat From Tbl_SiasatForosh WHERE  CodeSiasat=@CodeSiasat", connection);
                // A string passed to AddWithValue goes as an nvarchar parameter. Every UPDATE
                // below uses the same label text as its key, so the record whose type is read here
                // is the one that gets written.
                command.Parameters.AddWithValue("@CodeSiasat", this.LBLSIASAT.Text);
                // The reader is never closed on its own. Closing the connection just below also
                // ends it, so the next Open starts clean.
                IDataReader reader = command.ExecuteReader();
                // Declared outside the loop so the value is still available after the reader is
                // done and the connection closed.
                string NoeSiasatSabtShode = "";
                // If several rows share the code, only the last NoeSiasat read is kept. If no row
                // matches, NoeSiasatSabtShode stays empty, neither branch below runs, and the click ends with no
                // message.
                while (reader.Read())
                {
                    // A NULL in NoeSiasat comes back as DBNull, whose ToString gives an empty
                    // string. Such a record then behaves like a missing one, and neither branch
                    // runs.
                    NoeSiasatSabtShode = reader["NoeSiasat"].ToString();
                }
                connection.Close();
                // The stored policy type must match one of the two literal labels exactly. Any
                // other text, or trailing spaces, skips both branches.
                if (NoeSiasatSabtShode == "تک کالایی")
                {
                    // The grid cells are written before the connection is reopened. If the Open, a
                    // parse or the UPDATE then fails, the grid keeps the edited values while the
                    // table keeps its old ones.
                    try
                    {
                        // The single-product branch always writes into grid row 0, whatever row is
                        // selected. The column order from 1 to 18 must stay in line with the cell
                        // indexes read by the UPDATE below.
                        this.Gv_SiasatForoosh.Rows[0].Cells[1].Value = this.Txt_CodeKalaS1.Text;
                        // Each text box reaches the table through its grid cell, which the UPDATE
                        // reads back. So the grid column index, not the text box, decides which
                        // table column gets a value.
                        this.Gv_SiasatForoosh.Rows[0].Cells[2].Value = this.Txt_NameKalas1.Text;
                        this.Gv_SiasatForoosh.Rows[0].Cells[3].Value = this.Txt_Palets1.Text;
                        this.Gv_SiasatForoosh.Rows[0].Cells[4].Value = this.Txt_KartonS.Text;
                        this.Gv_SiasatForoosh.Rows[0].Cells[5].Value = this.Txt_BasteS.Text;
                        this.Gv_SiasatForoosh.Rows[0].Cells[6].Value = this.Txt_TedadS.Text;
                        this.Gv_SiasatForoosh.Rows[0].Cells[7].Value = this.Txt_TedadkolS.Text;
                        this.Gv_SiasatForoosh.Rows[0].Cells[8].Value = this.Txt_Mablagh.Text;
                        // Txt_DTH lands in column 9 and is later bound as @DTH without being
                        // parsed, so it reaches the database as typed.
                        this.Gv_SiasatForoosh.Rows[0].Cells[9].Value = this.Txt_DTH.Text;
                        this.Gv_SiasatForoosh.Rows[0].Cells[10].Value = this.Txt_CodeKalaSJayeze.Text;
                        this.Gv_SiasatForoosh.Rows[0].Cells[11].Value = this.Txt_NameKalasJayeze.Text;
                        this.Gv_SiasatForoosh.Rows[0].Cells[12].Value = this.Txt_Paletj.Text;
                        this.Gv_SiasatForoosh.Rows[0].Cells[13].Value = this.Txt_Kartonj.Text;
                        this.Gv_SiasatForoosh.Rows[0].Cells[14].Value = this.Txt_Bastej.Text;
                        this.Gv_SiasatForoosh.Rows[0].Cells[15].Value = this.Txt_Tedadj.Text;
                        // Txt_Tedakolj is saved as it stands: either the figure
                        // Txt_Tedadj_TextChanged last computed, or the value copied from column 16
                        // when the row was selected. No total is recomputed at save time.
                        this.Gv_SiasatForoosh.Rows[0].Cells[16].Value = this.Txt_Tedakolj.Text;
                        this.Gv_SiasatForoosh.Rows[0].Cells[17].Value = this.Txt_DTHKF.Text;
                        // Column 18 carries the identifier kept in SHENASE1. It is later
                        // stored as VipKala1.
                        this.Gv_SiasatForoosh.Rows[0].Cells[18].Value = this.SHENASE1;
                        // Reopens the connection that was closed after the lookup. In this branch
                        // it is the only Open after the type query.
                        connection.Open();
                        // Every numeric column is run through int.Parse before it is placed inside
                        // the quoted N'' literal. Empty text, a decimal such as "12.5", or a value
                        // above 2147483647 throws FormatException or OverflowException. In that
                        // case the catch below shows the exception and nothing is written. The
                        // name and date-like fields go through parameters instead, so they are not
                        // parsed.
                        SqlCommand command2 = new SqlCommand("update Tbl_SiasatForosh set CodeKala1=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[0].Cells[1].Value.ToString()) + "',NameKala1=@NameKala1,Palet1=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[0].Cells[3].Value.ToString()) + "',Karton1=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[0].Cells[4].Value.ToString()) + "',Baste1=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[0].Cells[5].Value.ToString()) + "',Tedad1=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[0].Cells[6].Value.ToString()) + "',TedadKol1=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[0].Cells[7].Value.ToString()) + "',MablaghKol1=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[0].Cells[8].Value.ToString()) + "',CodeKalaJayeze=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[0].Cells[10].Value.ToString()) + "',NameKalaJayeze=@NameKalaJayeze,Jpalet=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[0].Cells[12].Value.ToString()) + "',Jkarton=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[0].Cells[13].Value.ToString()) + "',Jbaste=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[0].Cells[14].Value.ToString()) + "',Jtedad=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[0].Cells[15].Value.ToString()) + "',Jtedadkol=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[0].Cells[16].Value.ToString()) + "',DTH=@DTH,DTHKF=@DTHKF,VipKala1=@VipKala1 where CodeSiasat=@CodeSiasat", connection);
                        // Value.ToString() assumes every cell was just filled from a TextBox. A
                        // null cell would throw here and abandon the update.
                        command2.Parameters.AddWithValue("@NameKala1", this.Gv_SiasatForoosh.Rows[0].Cells[2].Value.ToString());
                        // The prize goods name comes from column 11, which was filled from
                        // Txt_NameKalasJayeze just above. Because names go as parameters, any
                        // characters in them, quotes included, reach the statement as typed.
                        command2.Parameters.AddWithValue("@NameKalaJayeze", this.Gv_SiasatForoosh.Rows[0].Cells[11].Value.ToString());
                        // DTH and DTHKF are bound as strings, so whatever date text the boxes hold
                        // is passed on without being parsed by this code.
                        command2.Parameters.AddWithValue("@DTH", this.Gv_SiasatForoosh.Rows[0].Cells[9].Value.ToString());
                        command2.Parameters.AddWithValue("@DTHKF", this.Gv_SiasatForoosh.Rows[0].Cells[17].Value.ToString());
                        command2.Parameters.AddWithValue("@VipKala1", this.Gv_SiasatForoosh.Rows[0].Cells[18].Value.ToString());
                        // The WHERE key comes from the label text, not from the grid. The label
                        // must already show the policy being edited.
                        command2.Parameters.AddWithValue("@CodeSiasat", this.LBLSIASAT.Text);
                        // The changed-row count that ExecuteNonQuery returns is not used, so an
                        // UPDATE that matches no record still leads to the success dialog.
                        command2.ExecuteNonQuery();
                        // The connection is closed before the success dialog appears, so no
                        // database work is pending while the modal dialog waits.
                        connection.Close();
                    }
                    catch (Exception ex)
                    {
                        // The message below sits outside this try. It is shown only after a
                        // successful update, because this catch returns first.
                        MessageBox.Show(ex.ToString());
                        // Returning here leaves the whole handler, which skips the success dialog
                        // after this catch and keeps the outer catch from being reached.
                        return;
                    }
                    // ShowDialog is modal, so the handler finishes only after the user closes this
                    // dialog.
                    new MessageBoxInfo { MATN = "ردیف کالایی مورد نظر با موفقیت ویرایش گردید" }.ShowDialog();
                }
                // This is a separate if, not an else. A type string equal to the single-product
                // label can never also match here, so at most one branch runs.
                if (NoeSiasatSabtShode == "چند کالایی")
                {
                    // saved starts true and is set to false by every catch in this branch. It
                    // alone decides whether the closing success dialog appears. Unlike the
                    // single-product branch, no catch here returns early, so later steps still run
                    // after a failure.
                    bool saved = true;
                    try
                    {
                        // Column 0 is refilled by Gv_SiasatForoosh_CellFormatting as display
                        // position plus one. Radif therefore follows the selected row's position
                        // in the grid, and the row it addresses, Rows[Radif - 1], is that same row
                        // as long as display order matches row order.
                        int Radif = 0;
                        // Column 0 of the selected row holds its 1-based slot number. For example,
                        // a value of 3 sends the text boxes into Rows[2]. SelectedRows[0] throws
                        // when no row is selected, and that skips all saving. A slot number
                        // outside 1 to 5 changes no row, but the whole table record is still
                        // rewritten from the grid below.
                        Radif = int.Parse(this.Gv_SiasatForoosh.SelectedRows[0].Cells[0].Value.ToString());
                        // Slot 1 overwrites Rows[0], the row the slot-1 UPDATE below reads, so an
                        // edit to the first product ends up in CodeKala1 to MablaghKol1.
                        if (Radif == 1)
                        {
                            this.Gv_SiasatForoosh.Rows[0].Cells[1].Value = this.Txt_CodeKalaS1.Text;
                            this.Gv_SiasatForoosh.Rows[0].Cells[2].Value = this.Txt_NameKalas1.Text;
                            this.Gv_SiasatForoosh.Rows[0].Cells[3].Value = this.Txt_Palets1.Text;
                            this.Gv_SiasatForoosh.Rows[0].Cells[4].Value = this.Txt_KartonS.Text;
                            this.Gv_SiasatForoosh.Rows[0].Cells[5].Value = this.Txt_BasteS.Text;
                            this.Gv_SiasatForoosh.Rows[0].Cells[6].Value = this.Txt_TedadS.Text;
                            this.Gv_SiasatForoosh.Rows[0].Cells[7].Value = this.Txt_TedadkolS.Text;
                            this.Gv_SiasatForoosh.Rows[0].Cells[8].Value = this.Txt_Mablagh.Text;
                            this.Gv_SiasatForoosh.Rows[0].Cells[9].Value = this.Txt_DTH.Text;
                            this.Gv_SiasatForoosh.Rows[0].Cells[10].Value = this.Txt_CodeKalaSJayeze.Text;
                            this.Gv_SiasatForoosh.Rows[0].Cells[11].Value = this.Txt_NameKalasJayeze.Text;
                            this.Gv_SiasatForoosh.Rows[0].Cells[12].Value = this.Txt_Paletj.Text;
                            this.Gv_SiasatForoosh.Rows[0].Cells[13].Value = this.Txt_Kartonj.Text;
                            this.Gv_SiasatForoosh.Rows[0].Cells[14].Value = this.Txt_Bastej.Text;
                            this.Gv_SiasatForoosh.Rows[0].Cells[15].Value = this.Txt_Tedadj.Text;
                            this.Gv_SiasatForoosh.Rows[0].Cells[16].Value = this.Txt_Tedakolj.Text;
                            this.Gv_SiasatForoosh.Rows[0].Cells[17].Value = this.Txt_DTHKF.Text;
                            // The row's lot, SHENASE1 (the selected row's column 18, or the
                            // lot picked since), lands in column 18 and later in VipKala1 to
                            // VipKala5.
                            this.Gv_SiasatForoosh.Rows[0].Cells[18].Value = this.SHENASE1;
                        }
                        // The blocks for slots 2 to 5 repeat the same eighteen assignments with
                        // only the row index changed. A change to the column layout therefore has
                        // to be made in all five blocks and in the single-product branch alike.
                        if (Radif == 2)
                        {
                            this.Gv_SiasatForoosh.Rows[1].Cells[1].Value = this.Txt_CodeKalaS1.Text;
                            this.Gv_SiasatForoosh.Rows[1].Cells[2].Value = this.Txt_NameKalas1.Text;
                            this.Gv_SiasatForoosh.Rows[1].Cells[3].Value = this.Txt_Palets1.Text;
                            this.Gv_SiasatForoosh.Rows[1].Cells[4].Value = this.Txt_KartonS.Text;
                            this.Gv_SiasatForoosh.Rows[1].Cells[5].Value = this.Txt_BasteS.Text;
                            this.Gv_SiasatForoosh.Rows[1].Cells[6].Value = this.Txt_TedadS.Text;
                            this.Gv_SiasatForoosh.Rows[1].Cells[7].Value = this.Txt_TedadkolS.Text;
                            this.Gv_SiasatForoosh.Rows[1].Cells[8].Value = this.Txt_Mablagh.Text;
                            this.Gv_SiasatForoosh.Rows[1].Cells[9].Value = this.Txt_DTH.Text;
                            this.Gv_SiasatForoosh.Rows[1].Cells[10].Value = this.Txt_CodeKalaSJayeze.Text;
                            this.Gv_SiasatForoosh.Rows[1].Cells[11].Value = this.Txt_NameKalasJayeze.Text;
                            this.Gv_SiasatForoosh.Rows[1].Cells[12].Value = this.Txt_Paletj.Text;
                            this.Gv_SiasatForoosh.Rows[1].Cells[13].Value = this.Txt_Kartonj.Text;
                            this.Gv_SiasatForoosh.Rows[1].Cells[14].Value = this.Txt_Bastej.Text;
                            this.Gv_SiasatForoosh.Rows[1].Cells[15].Value = this.Txt_Tedadj.Text;
                            this.Gv_SiasatForoosh.Rows[1].Cells[16].Value = this.Txt_Tedakolj.Text;
                            this.Gv_SiasatForoosh.Rows[1].Cells[17].Value = this.Txt_DTHKF.Text;
                            this.Gv_SiasatForoosh.Rows[1].Cells[18].Value = this.SHENASE1;
                        }
                        // For example, a selected row whose column 0 reads 3 copies the boxes into
                        // Rows[2]. The three-, four- or five-row statement below then writes that
                        // row as CodeKala3 to MablaghKol3 and as VipKala3.
                        if (Radif == 3)
                        {
                            this.Gv_SiasatForoosh.Rows[2].Cells[1].Value = this.Txt_CodeKalaS1.Text;
                            this.Gv_SiasatForoosh.Rows[2].Cells[2].Value = this.Txt_NameKalas1.Text;
                            this.Gv_SiasatForoosh.Rows[2].Cells[3].Value = this.Txt_Palets1.Text;
                            this.Gv_SiasatForoosh.Rows[2].Cells[4].Value = this.Txt_KartonS.Text;
                            this.Gv_SiasatForoosh.Rows[2].Cells[5].Value = this.Txt_BasteS.Text;
                            this.Gv_SiasatForoosh.Rows[2].Cells[6].Value = this.Txt_TedadS.Text;
                            this.Gv_SiasatForoosh.Rows[2].Cells[7].Value = this.Txt_TedadkolS.Text;
                            this.Gv_SiasatForoosh.Rows[2].Cells[8].Value = this.Txt_Mablagh.Text;
                            this.Gv_SiasatForoosh.Rows[2].Cells[9].Value = this.Txt_DTH.Text;
                            this.Gv_SiasatForoosh.Rows[2].Cells[10].Value = this.Txt_CodeKalaSJayeze.Text;
                            this.Gv_SiasatForoosh.Rows[2].Cells[11].Value = this.Txt_NameKalasJayeze.Text;
                            this.Gv_SiasatForoosh.Rows[2].Cells[12].Value = this.Txt_Paletj.Text;
                            this.Gv_SiasatForoosh.Rows[2].Cells[13].Value = this.Txt_Kartonj.Text;
                            this.Gv_SiasatForoosh.Rows[2].Cells[14].Value = this.Txt_Bastej.Text;
                            this.Gv_SiasatForoosh.Rows[2].Cells[15].Value = this.Txt_Tedadj.Text;
                            this.Gv_SiasatForoosh.Rows[2].Cells[16].Value = this.Txt_Tedakolj.Text;
                            this.Gv_SiasatForoosh.Rows[2].Cells[17].Value = this.Txt_DTHKF.Text;
                            this.Gv_SiasatForoosh.Rows[2].Cells[18].Value = this.SHENASE1;
                        }
                        // Slot 4's edits reach the table only when the grid has four or five rows,
                        // because only those statements write CodeKala4 and VipKala4. With exactly
                        // four rows, the prize and date boxes copied here also become the record's
                        // prize and date values.
                        if (Radif == 4)
                        {
                            this.Gv_SiasatForoosh.Rows[3].Cells[1].Value = this.Txt_CodeKalaS1.Text;
                            this.Gv_SiasatForoosh.Rows[3].Cells[2].Value = this.Txt_NameKalas1.Text;
                            this.Gv_SiasatForoosh.Rows[3].Cells[3].Value = this.Txt_Palets1.Text;
                            this.Gv_SiasatForoosh.Rows[3].Cells[4].Value = this.Txt_KartonS.Text;
                            this.Gv_SiasatForoosh.Rows[3].Cells[5].Value = this.Txt_BasteS.Text;
                            this.Gv_SiasatForoosh.Rows[3].Cells[6].Value = this.Txt_TedadS.Text;
                            this.Gv_SiasatForoosh.Rows[3].Cells[7].Value = this.Txt_TedadkolS.Text;
                            this.Gv_SiasatForoosh.Rows[3].Cells[8].Value = this.Txt_Mablagh.Text;
                            this.Gv_SiasatForoosh.Rows[3].Cells[9].Value = this.Txt_DTH.Text;
                            this.Gv_SiasatForoosh.Rows[3].Cells[10].Value = this.Txt_CodeKalaSJayeze.Text;
                            this.Gv_SiasatForoosh.Rows[3].Cells[11].Value = this.Txt_NameKalasJayeze.Text;
                            this.Gv_SiasatForoosh.Rows[3].Cells[12].Value = this.Txt_Paletj.Text;
                            this.Gv_SiasatForoosh.Rows[3].Cells[13].Value = this.Txt_Kartonj.Text;
                            this.Gv_SiasatForoosh.Rows[3].Cells[14].Value = this.Txt_Bastej.Text;
                            this.Gv_SiasatForoosh.Rows[3].Cells[15].Value = this.Txt_Tedadj.Text;
                            this.Gv_SiasatForoosh.Rows[3].Cells[16].Value = this.Txt_Tedakolj.Text;
                            this.Gv_SiasatForoosh.Rows[3].Cells[17].Value = this.Txt_DTHKF.Text;
                            this.Gv_SiasatForoosh.Rows[3].Cells[18].Value = this.SHENASE1;
                        }
                        // Slot 5 is written only by the five-row statement. That statement also
                        // takes the prize and date fields from Rows[4], so the prize values copied
                        // here become the record's own.
                        if (Radif == 5)
                        {
                            this.Gv_SiasatForoosh.Rows[4].Cells[1].Value = this.Txt_CodeKalaS1.Text;
                            this.Gv_SiasatForoosh.Rows[4].Cells[2].Value = this.Txt_NameKalas1.Text;
                            this.Gv_SiasatForoosh.Rows[4].Cells[3].Value = this.Txt_Palets1.Text;
                            this.Gv_SiasatForoosh.Rows[4].Cells[4].Value = this.Txt_KartonS.Text;
                            this.Gv_SiasatForoosh.Rows[4].Cells[5].Value = this.Txt_BasteS.Text;
                            this.Gv_SiasatForoosh.Rows[4].Cells[6].Value = this.Txt_TedadS.Text;
                            this.Gv_SiasatForoosh.Rows[4].Cells[7].Value = this.Txt_TedadkolS.Text;
                            this.Gv_SiasatForoosh.Rows[4].Cells[8].Value = this.Txt_Mablagh.Text;
                            this.Gv_SiasatForoosh.Rows[4].Cells[9].Value = this.Txt_DTH.Text;
                            this.Gv_SiasatForoosh.Rows[4].Cells[10].Value = this.Txt_CodeKalaSJayeze.Text;
                            this.Gv_SiasatForoosh.Rows[4].Cells[11].Value = this.Txt_NameKalasJayeze.Text;
                            this.Gv_SiasatForoosh.Rows[4].Cells[12].Value = this.Txt_Paletj.Text;
                            this.Gv_SiasatForoosh.Rows[4].Cells[13].Value = this.Txt_Kartonj.Text;
                            this.Gv_SiasatForoosh.Rows[4].Cells[14].Value = this.Txt_Bastej.Text;
                            this.Gv_SiasatForoosh.Rows[4].Cells[15].Value = this.Txt_Tedadj.Text;
                            this.Gv_SiasatForoosh.Rows[4].Cells[16].Value = this.Txt_Tedakolj.Text;
                            this.Gv_SiasatForoosh.Rows[4].Cells[17].Value = this.Txt_DTHKF.Text;
                            this.Gv_SiasatForoosh.Rows[4].Cells[18].Value = this.SHENASE1;
                        }
                        // The multi-product save works in two phases. First it blanks every
                        // product slot and prize field, then it rewrites them from the grid. The
                        // order matters: if the reset ran last it would wipe what was just
                        // written. Each phase has its own try, so when the reset succeeds and a
                        // later write fails, the record is left holding the zero and dash
                        // defaults.
                        try
                        {
                            // This Open follows the Close after the lookup. The reset, the slot-1
                            // write and the row-count write each open and close the connection on
                            // their own, so the normal path has up to three Opens here.
                            connection.Open();
                            // The reset sets numeric columns to '0' and names and DTH/DTHKF to
                            // '-'. VipKala1 to VipKala5 are not in this list, so they keep their
                            // old values until a later statement writes them.
                            SqlCommand command3 = new SqlCommand("update Tbl_SiasatForosh set CodeKala1=N'0',NameKala1=N'-',Palet1=N'0',Karton1=N'0',Baste1=N'0',Tedad1=N'0',TedadKol1=N'0',MablaghKol1=N'0',CodeKala2=N'0',NameKala2=N'-',Palet2=N'0',Karton2=N'0',Baste2=N'0',Tedad2=N'0',TedadKol2=N'0',MablaghKol2=N'0',CodeKala3=N'0',NameKala3=N'-',Palet3=N'0',Karton3=N'0',Baste3=N'0',Tedad3=N'0',TedadKol3=N'0',MablaghKol3=N'0',CodeKala4=N'0',NameKala4=N'-',Palet4=N'0',Karton4=N'0',Baste4=N'0',Tedad4=N'0',TedadKol4=N'0',MablaghKol4=N'0',CodeKala5=N'0',NameKala5=N'-',Palet5=N'0',Karton5=N'0',Baste5=N'0',Tedad5=N'0',TedadKol5=N'0',MablaghKol5=N'0',CodeKalaJayeze=N'0',NameKalaJayeze=N'-',Jpalet=N'0',Jkarton=N'0',Jbaste=N'0',Jtedad=N'0',Jtedadkol=N'0',DTH=N'-',DTHKF=N'-' where CodeSiasat=@CodeSiasat ", connection);
                            // The reset uses the same label text as the lookup, so it clears the
                            // record whose type was just read.
                            command3.Parameters.AddWithValue("@CodeSiasat", this.LBLSIASAT.Text);
                            command3.ExecuteNonQuery();
                            connection.Close();
                        }
                        catch (Exception ex)
                        {
                            // Close is called again in the catch because the failure may have come
                            // after Open. On a connection that is already closed, Close does
                            // nothing, so the next block can always Open.
                            connection.Close();
                            // The branch does not stop here. The slot writes still run against the
                            // record that was not reset, so any slot that is not rewritten keeps
                            // its old values instead of the defaults.
                            saved = false;
                            // ex.ToString() puts the exception type, message and stack trace into
                            // a plain message box.
                            MessageBox.Show(ex.ToString());
                        }
                        // Slot 1 is always written from grid row 0, whatever the row count. This
                        // statement does not touch the prize columns or DTH/DTHKF. With a
                        // single-row grid those columns are written by a separate statement below.
                        try
                        {
                            // Both the inner and the outer catch show a message. Only the inner
                            // one can be reached by a failure from this block.
                            try
                            {
                                // Slot 1 is rewritten even when Radif pointed at another slot,
                                // because the reset has just cleared it and Rows[0] holds the
                                // first product.
                                connection.Open();
                                // As in the single-product UPDATE, each int.Parse runs while the
                                // SQL text is being built, so a bad cell in Rows[0] throws before
                                // anything is sent. For example, a pallet cell of "1.5" leaves
                                // CodeKala1 at '0' and NameKala1 at '-' from the reset.
                                SqlCommand command4 = new SqlCommand("update Tbl_SiasatForosh set CodeKala1=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[0].Cells[1].Value.ToString()) + "',NameKala1=@NameKala1,Palet1=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[0].Cells[3].Value.ToString()) + "',Karton1=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[0].Cells[4].Value.ToString()) + "',Baste1=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[0].Cells[5].Value.ToString()) + "',Tedad1=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[0].Cells[6].Value.ToString()) + "',TedadKol1=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[0].Cells[7].Value.ToString()) + "',MablaghKol1=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[0].Cells[8].Value.ToString()) + "',VipKala1=@VipKala1 where CodeSiasat=@CodeSiasat", connection);
                                command4.Parameters.AddWithValue("@NameKala1", this.Gv_SiasatForoosh.Rows[0].Cells[2].Value.ToString());
                                // VipKala1 comes from column 18 of Rows[0]. The reset does not
                                // touch it, so if this statement fails VipKala1 still holds the
                                // value it had before the save.
                                command4.Parameters.AddWithValue("@VipKala1", this.Gv_SiasatForoosh.Rows[0].Cells[18].Value.ToString());
                                command4.Parameters.AddWithValue("@CodeSiasat", this.LBLSIASAT.Text);
                                // This runs before the row-count block, so slot 1 is already
                                // stored even when the later statement fails.
                                command4.ExecuteNonQuery();
                                connection.Close();
                            }
                            catch (Exception ex)
                            {
                                connection.Close();
                                saved = false;
                                MessageBox.Show(ex.ToString());
                            }
                        }
                        catch (Exception ex)
                        {
                            saved = false;
                            MessageBox.Show(ex.ToString());
                        }
                        // The row-count checks test for exact equality. Exactly one of the blocks
                        // below runs for 1 to 5 rows. With 1 row only the prize and date fields
                        // are written from Rows[0]. With more than 5 rows none of them runs, and
                        // slots 2 to 5 plus the prize fields keep their reset values.
                        if (this.Gv_SiasatForoosh.RowCount == 1)
                        {
                            try
                            {
                                connection.Open();
                                // Every int.Parse here runs in its own AddWithValue call before
                                // ExecuteNonQuery. One bad prize cell therefore throws before the
                                // statement is sent, and all prize fields keep the reset defaults.
                                SqlCommand command9 = new SqlCommand("update Tbl_SiasatForosh set CodeKalaJayeze=@CodeKalaJayeze,NameKalaJayeze=@NameKalaJayeze,Jpalet=@Jpalet,Jkarton=@Jkarton,Jbaste=@Jbaste,Jtedad=@Jtedad,Jtedadkol=@Jtedadkol,DTH=@DTH,DTHKF=@DTHKF where CodeSiasat=@CodeSiasat", connection);
                                // The prize goods code is parsed as an int as well, so a code that
                                // is not a plain integer stops the whole prize write.
                                command9.Parameters.AddWithValue("@CodeKalaJayeze", int.Parse(this.Gv_SiasatForoosh.Rows[0].Cells[10].Value.ToString()));
                                command9.Parameters.AddWithValue("@Jpalet", int.Parse(this.Gv_SiasatForoosh.Rows[0].Cells[12].Value.ToString()));
                                command9.Parameters.AddWithValue("@Jkarton", int.Parse(this.Gv_SiasatForoosh.Rows[0].Cells[13].Value.ToString()));
                                command9.Parameters.AddWithValue("@Jbaste", int.Parse(this.Gv_SiasatForoosh.Rows[0].Cells[14].Value.ToString()));
                                command9.Parameters.AddWithValue("@Jtedad", int.Parse(this.Gv_SiasatForoosh.Rows[0].Cells[15].Value.ToString()));
                                command9.Parameters.AddWithValue("@Jtedadkol", int.Parse(this.Gv_SiasatForoosh.Rows[0].Cells[16].Value.ToString()));
                                command9.Parameters.AddWithValue("@NameKalaJayeze", this.Gv_SiasatForoosh.Rows[0].Cells[11].Value.ToString());
                                command9.Parameters.AddWithValue("@DTH", this.Gv_SiasatForoosh.Rows[0].Cells[9].Value.ToString());
                                command9.Parameters.AddWithValue("@DTHKF", this.Gv_SiasatForoosh.Rows[0].Cells[17].Value.ToString());
                                command9.Parameters.AddWithValue("@CodeSiasat", this.LBLSIASAT.Text);
                                // In the one-row case this is the last statement, and slots 2 to 5
                                // keep the reset values '0' and '-'.
                                command9.ExecuteNonQuery();
                                connection.Close();
                            }
                            catch (Exception ex)
                            {
                                connection.Close();
                                saved = false;
                                MessageBox.Show(ex.ToString());
                            }
                        }
                        // With two rows, one statement rewrites slot 2 and, from the same row, the
                        // prize and date fields. For example, rows 0 and 1 fill slots 1 and 2
                        // while slots 3 to 5 keep the reset values. Products no longer in the grid
                        // are dropped from the record this way.
                        if (this.Gv_SiasatForoosh.RowCount == 2)
                        {
                            try
                            {
                                connection.Open();
                                // With two rows, slot 2 comes from Rows[1], and the prize, DTH and
                                // DTHKF fields also come from Rows[1].
                                SqlCommand command5 = new SqlCommand("update Tbl_SiasatForosh set CodeKala2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[1].Value.ToString()) + "',NameKala2=@NameKala2,Palet2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[3].Value.ToString()) + "',Karton2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[4].Value.ToString()) + "',Baste2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[5].Value.ToString()) + "',Tedad2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[6].Value.ToString()) + "',TedadKol2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[7].Value.ToString()) + "',MablaghKol2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[8].Value.ToString()) + "',CodeKalaJayeze=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[10].Value.ToString()) + "',NameKalaJayeze=@NameKalaJayeze,Jpalet=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[12].Value.ToString()) + "',Jkarton=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[13].Value.ToString()) + "',Jbaste=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[14].Value.ToString()) + "',Jtedad=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[15].Value.ToString()) + "',Jtedadkol=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[16].Value.ToString()) + "',DTH=@DTH,DTHKF=@DTHKF,VipKala2=@VipKala2 where CodeSiasat=@CodeSiasat", connection);
                                command5.Parameters.AddWithValue("@NameKala2", this.Gv_SiasatForoosh.Rows[1].Cells[2].Value.ToString());
                                command5.Parameters.AddWithValue("@NameKalaJayeze", this.Gv_SiasatForoosh.Rows[1].Cells[11].Value.ToString());
                                command5.Parameters.AddWithValue("@DTH", this.Gv_SiasatForoosh.Rows[1].Cells[9].Value.ToString());
                                command5.Parameters.AddWithValue("@DTHKF", this.Gv_SiasatForoosh.Rows[1].Cells[17].Value.ToString());
                                // VipKala2 comes from column 18 of Rows[1]. VipKala3 to VipKala5
                                // are left alone by the reset and keep whatever they held before,
                                // even though their product slots are now zeroed.
                                command5.Parameters.AddWithValue("@VipKala2", this.Gv_SiasatForoosh.Rows[1].Cells[18].Value.ToString());
                                command5.Parameters.AddWithValue("@CodeSiasat", this.LBLSIASAT.Text);
                                command5.ExecuteNonQuery();
                                connection.Close();
                            }
                            catch (Exception ex)
                            {
                                connection.Close();
                                saved = false;
                                MessageBox.Show(ex.ToString());
                            }
                        }
                        // With three rows, slots 2 and 3 go in one statement. A parse failure in
                        // either row leaves both at the reset defaults, while slot 1 is already
                        // saved.
                        if (this.Gv_SiasatForoosh.RowCount == 3)
                        {
                            try
                            {
                                connection.Open();
                                // With three rows, slots 2 and 3 come from Rows[1] and Rows[2].
                                // The prize columns, DTH and DTHKF come from the last row,
                                // Rows[2]. Because one policy record has only
                                // one set of prize fields, only one row's prize values can be
                                // stored. The cells of the other rows are left out.
                                SqlCommand command6 = new SqlCommand("update Tbl_SiasatForosh set CodeKala2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[1].Value.ToString()) + "',NameKala2=@NameKala2,Palet2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[3].Value.ToString()) + "',Karton2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[4].Value.ToString()) + "',Baste2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[5].Value.ToString()) + "',Tedad2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[6].Value.ToString()) + "',TedadKol2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[7].Value.ToString()) + "',MablaghKol2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[8].Value.ToString()) + "',CodeKala3=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[1].Value.ToString()) + "',NameKala3=@NameKala3,Palet3=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[3].Value.ToString()) + "',Karton3=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[4].Value.ToString()) + "',Baste3=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[5].Value.ToString()) + "',Tedad3=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[6].Value.ToString()) + "',TedadKol3=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[7].Value.ToString()) + "',MablaghKol3=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[8].Value.ToString()) + "',CodeKalaJayeze=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[10].Value.ToString()) + "',NameKalaJayeze=@NameKalaJayeze,Jpalet=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[12].Value.ToString()) + "',Jkarton=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[13].Value.ToString()) + "',Jbaste=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[14].Value.ToString()) + "',Jtedad=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[15].Value.ToString()) + "',Jtedadkol=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[16].Value.ToString()) + "',DTH=@DTH,DTHKF=@DTHKF,VipKala2=@VipKala2,VipKala3=@VipKala3 where CodeSiasat=@CodeSiasat", connection);
                                // In these statements the slot number in each column name is the
                                // row index plus one. For example, NameKala3 is bound from column
                                // 2 of Rows[2].
                                command6.Parameters.AddWithValue("@NameKala2", this.Gv_SiasatForoosh.Rows[1].Cells[2].Value.ToString());
                                command6.Parameters.AddWithValue("@NameKala3", this.Gv_SiasatForoosh.Rows[2].Cells[2].Value.ToString());
                                command6.Parameters.AddWithValue("@NameKalaJayeze", this.Gv_SiasatForoosh.Rows[2].Cells[11].Value.ToString());
                                command6.Parameters.AddWithValue("@DTH", this.Gv_SiasatForoosh.Rows[2].Cells[9].Value.ToString());
                                command6.Parameters.AddWithValue("@DTHKF", this.Gv_SiasatForoosh.Rows[2].Cells[17].Value.ToString());
                                // VipKala2 and VipKala3 are each set from column 18 of their own
                                // row, so each follows its product slot.
                                command6.Parameters.AddWithValue("@VipKala2", this.Gv_SiasatForoosh.Rows[1].Cells[18].Value.ToString());
                                command6.Parameters.AddWithValue("@VipKala3", this.Gv_SiasatForoosh.Rows[2].Cells[18].Value.ToString());
                                command6.Parameters.AddWithValue("@CodeSiasat", this.LBLSIASAT.Text);
                                command6.ExecuteNonQuery();
                                connection.Close();
                            }
                            catch (Exception ex)
                            {
                                connection.Close();
                                saved = false;
                                MessageBox.Show(ex.ToString());
                            }
                        }
                        // With four rows, slots 2 to 4 are written in one statement. Slot 5 keeps
                        // the reset values, and VipKala5 keeps its previous value.
                        if (this.Gv_SiasatForoosh.RowCount == 4)
                        {
                            try
                            {
                                connection.Open();
                                // With four rows, the same pattern holds: slots 2 to 4 come from
                                // Rows[1] to Rows[3], and the prize fields, DTH and DTHKF come
                                // from Rows[3].
                                SqlCommand command7 = new SqlCommand("update Tbl_SiasatForosh set CodeKala2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[1].Value.ToString()) + "',NameKala2=@NameKala2,Palet2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[3].Value.ToString()) + "',Karton2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[4].Value.ToString()) + "',Baste2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[5].Value.ToString()) + "',Tedad2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[6].Value.ToString()) + "',TedadKol2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[7].Value.ToString()) + "',MablaghKol2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[8].Value.ToString()) + "',CodeKala3=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[1].Value.ToString()) + "',NameKala3=@NameKala3,Palet3=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[3].Value.ToString()) + "',Karton3=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[4].Value.ToString()) + "',Baste3=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[5].Value.ToString()) + "',Tedad3=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[6].Value.ToString()) + "',TedadKol3=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[7].Value.ToString()) + "',MablaghKol3=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[8].Value.ToString()) + "',CodeKala4=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[3].Cells[1].Value.ToString()) + "',NameKala4=@NameKala4,Palet4=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[3].Cells[3].Value.ToString()) + "',Karton4=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[3].Cells[4].Value.ToString()) + "',Baste4=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[3].Cells[5].Value.ToString()) + "',Tedad4=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[3].Cells[6].Value.ToString()) + "',TedadKol4=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[3].Cells[7].Value.ToString()) + "',MablaghKol4=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[3].Cells[8].Value.ToString()) + "',CodeKalaJayeze=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[3].Cells[10].Value.ToString()) + "',NameKalaJayeze=@NameKalaJayeze,Jpalet=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[3].Cells[12].Value.ToString()) + "',Jkarton=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[3].Cells[13].Value.ToString()) + "',Jbaste=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[3].Cells[14].Value.ToString()) + "',Jtedad=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[3].Cells[15].Value.ToString()) + "',Jtedadkol=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[3].Cells[16].Value.ToString()) + "',DTH=@DTH,DTHKF=@DTHKF,VipKala2=@VipKala2,VipKala3=@VipKala3,VipKala4=@VipKala4 where CodeSiasat=@CodeSiasat", connection);
                                // Each @NameKalaN parameter is bound from Rows[N-1], matching the
                                // values built into the text for the same slot. For example,
                                // @NameKala4 reads column 2 of Rows[3], next to CodeKala4 from
                                // column 1 of Rows[3].
                                command7.Parameters.AddWithValue("@NameKala2", this.Gv_SiasatForoosh.Rows[1].Cells[2].Value.ToString());
                                command7.Parameters.AddWithValue("@NameKala3", this.Gv_SiasatForoosh.Rows[2].Cells[2].Value.ToString());
                                command7.Parameters.AddWithValue("@NameKala4", this.Gv_SiasatForoosh.Rows[3].Cells[2].Value.ToString());
                                command7.Parameters.AddWithValue("@NameKalaJayeze", this.Gv_SiasatForoosh.Rows[3].Cells[11].Value.ToString());
                                command7.Parameters.AddWithValue("@DTH", this.Gv_SiasatForoosh.Rows[3].Cells[9].Value.ToString());
                                // DTHKF is taken from the same last grid row as DTH, so the
                                // date-like fields come from one row of the grid.
                                command7.Parameters.AddWithValue("@DTHKF", this.Gv_SiasatForoosh.Rows[3].Cells[17].Value.ToString());
                                command7.Parameters.AddWithValue("@VipKala2", this.Gv_SiasatForoosh.Rows[1].Cells[18].Value.ToString());
                                command7.Parameters.AddWithValue("@VipKala3", this.Gv_SiasatForoosh.Rows[2].Cells[18].Value.ToString());
                                command7.Parameters.AddWithValue("@VipKala4", this.Gv_SiasatForoosh.Rows[3].Cells[18].Value.ToString());
                                command7.Parameters.AddWithValue("@CodeSiasat", this.LBLSIASAT.Text);
                                command7.ExecuteNonQuery();
                                connection.Close();
                            }
                            catch (Exception ex)
                            {
                                connection.Close();
                                saved = false;
                                MessageBox.Show(ex.ToString());
                            }
                        }
                        // Five rows fill every product slot, and this is the only row count that
                        // writes VipKala5.
                        if (this.Gv_SiasatForoosh.RowCount == 5)
                        {
                            try
                            {
                                connection.Open();
                                // With five rows, which is the upper limit, slots 2 to 5 come from
                                // Rows[1] to Rows[4]. The prize fields, DTH and DTHKF come from
                                // Rows[4]. Any int.Parse failure in this long
                                // concatenation cancels the whole statement, so none of slots 2 to
                                // 5 is written.
                                SqlCommand command8 = new SqlCommand("update Tbl_SiasatForosh set CodeKala2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[1].Value.ToString()) + "',NameKala2=@NameKala2,Palet2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[3].Value.ToString()) + "',Karton2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[4].Value.ToString()) + "',Baste2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[5].Value.ToString()) + "',Tedad2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[6].Value.ToString()) + "',TedadKol2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[7].Value.ToString()) + "',MablaghKol2=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[1].Cells[8].Value.ToString()) + "',CodeKala3=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[1].Value.ToString()) + "',NameKala3=@NameKala3,Palet3=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[3].Value.ToString()) + "',Karton3=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[4].Value.ToString()) + "',Baste3=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[5].Value.ToString()) + "',Tedad3=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[6].Value.ToString()) + "',TedadKol3=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[7].Value.ToString()) + "',MablaghKol3=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[2].Cells[8].Value.ToString()) + "',CodeKala4=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[3].Cells[1].Value.ToString()) + "',NameKala4=@NameKala4,Palet4=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[3].Cells[3].Value.ToString()) + "',Karton4=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[3].Cells[4].Value.ToString()) + "',Baste4=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[3].Cells[5].Value.ToString()) + "',Tedad4=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[3].Cells[6].Value.ToString()) + "',TedadKol4=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[3].Cells[7].Value.ToString()) + "',MablaghKol4=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[3].Cells[8].Value.ToString()) + "',CodeKala5=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[4].Cells[1].Value.ToString()) + "',NameKala5=@NameKala5,Palet5=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[4].Cells[3].Value.ToString()) + "',Karton5=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[4].Cells[4].Value.ToString()) + "',Baste5=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[4].Cells[5].Value.ToString()) + "',Tedad5=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[4].Cells[6].Value.ToString()) + "',TedadKol5=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[4].Cells[7].Value.ToString()) + "',MablaghKol5=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[4].Cells[8].Value.ToString()) + "',CodeKalaJayeze=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[4].Cells[10].Value.ToString()) + "',NameKalaJayeze=@NameKalaJayeze,Jpalet=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[4].Cells[12].Value.ToString()) + "',Jkarton=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[4].Cells[13].Value.ToString()) + "',Jbaste=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[4].Cells[14].Value.ToString()) + "',Jtedad=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[4].Cells[15].Value.ToString()) + "',Jtedadkol=N'" + int.Parse(this.Gv_SiasatForoosh.Rows[4].Cells[16].Value.ToString()) + "',DTH=@DTH,DTHKF=@DTHKF,VipKala2=@VipKala2,VipKala3=@VipKala3,VipKala4=@VipKala4,VipKala5=@VipKala5 where CodeSiasat=@CodeSiasat", connection);
                                // The name parameters are bound only after the SQL text with all
                                // its parses has been built. A null name cell therefore fails
                                // after parsing but still before anything is sent.
                                command8.Parameters.AddWithValue("@NameKala2", this.Gv_SiasatForoosh.Rows[1].Cells[2].Value.ToString());
                                command8.Parameters.AddWithValue("@NameKala3", this.Gv_SiasatForoosh.Rows[2].Cells[2].Value.ToString());
                                command8.Parameters.AddWithValue("@NameKala4", this.Gv_SiasatForoosh.Rows[3].Cells[2].Value.ToString());
                                command8.Parameters.AddWithValue("@NameKala5", this.Gv_SiasatForoosh.Rows[4].Cells[2].Value.ToString());
                                command8.Parameters.AddWithValue("@NameKalaJayeze", this.Gv_SiasatForoosh.Rows[4].Cells[11].Value.ToString());
                                command8.Parameters.AddWithValue("@DTH", this.Gv_SiasatForoosh.Rows[4].Cells[9].Value.ToString());
                                command8.Parameters.AddWithValue("@DTHKF", this.Gv_SiasatForoosh.Rows[4].Cells[17].Value.ToString());
                                command8.Parameters.AddWithValue("@VipKala2", this.Gv_SiasatForoosh.Rows[1].Cells[18].Value.ToString());
                                command8.Parameters.AddWithValue("@VipKala3", this.Gv_SiasatForoosh.Rows[2].Cells[18].Value.ToString());
                                command8.Parameters.AddWithValue("@VipKala4", this.Gv_SiasatForoosh.Rows[3].Cells[18].Value.ToString());
                                command8.Parameters.AddWithValue("@VipKala5", this.Gv_SiasatForoosh.Rows[4].Cells[18].Value.ToString());
                                command8.Parameters.AddWithValue("@CodeSiasat", this.LBLSIASAT.Text);
                                // After this write, all five slots, the prize fields, DTH, DTHKF
                                // and VipKala2 to VipKala5 reflect the grid, and VipKala1 came
                                // from the slot-1 statement.
                                command8.ExecuteNonQuery();
                                connection.Close();
                            }
                            catch (Exception ex)
                            {
                                connection.Close();
                                saved = false;
                                MessageBox.Show(ex.ToString());
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This catch mainly receives failures from the Radif parse and from the
                        // row-filling blocks, because each database step above has its own
                        // handler.
                        saved = false;
                        // saved is already false here, so the success dialog is skipped. Nothing
                        // in this method undoes a statement that had already run before the
                        // failure.
                        MessageBox.Show(ex.ToString());
                    }
                    // Like the single-product message, this one is shown only when every
                    // database step above succeeded.
                    if (saved)
                        new MessageBoxInfo { MATN = "تغییرات با موفقیت ثبت گردید" }.ShowDialog();
                }
                }
            }
            catch (Exception ex)
            {
                // Reached by failures outside the branch handlers, such as the first Open or the
                // type query. For those cases the grid has not been touched yet, and no success
                // dialog follows.
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
