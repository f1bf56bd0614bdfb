/*
 * Refills two grids on the warehouse form from SQL Server whenever a filter control changes. Each
 * handler picks a connection from the NoeKarbar flag, runs one parameterized query, binds the
 * resulting DataTable so the grid builds its own columns, then sets widths and centring by column
 * index. The two receipt handlers fill GV_Resid from Tbl_KharidKalaha after looking up the
 * warehouse code for Txt_Anbar. The four dispatch handlers fill Gv_Havaleha from Tbl_PishFactor.
 * Column indexes follow the order of the aliases in each SELECT, so reordering a select list
 * shifts every width that follows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Windows.Forms;
namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
        /// <summary>
        /// Reloads receipts for the product group shown in C_GroupKala. The whole body sits in a
        /// try, so any connection, SQL or indexing failure leaves the grid as it was and shows its
        /// message.
        /// </summary>
        private void radDropDownList8_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            try
            {
                SqlConnection sqlcon = new SqlConnection();
                // The two string checks cover every value. NoeKarbar equal to "1" selects the
                // MANAGE* settings, and anything else, including null, selects the user settings,
                // so the empty connection made first is always replaced before Open.
                if (NoeKarbar != "1")
                {
                    sqlcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    sqlcon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                sqlcon.Open();
                SqlCommand sqlcom0 = new SqlCommand("Select CodeAnbar From Tbl_Anbar Where Tbl_Anbar.NameAnbar=@NameAnbar", sqlcon);
                sqlcom0.Parameters.AddWithValue("@NameAnbar", Txt_Anbar.Text);
                IDataReader dr0 = sqlcom0.ExecuteReader();
                while (dr0.Read())
                {
                    int.Parse(dr0[0].ToString());
                }
                // Closing the connection also closes dr0. The following Open then gives the
                // adapter a connection with no open reader, which a second command on the same
                // connection needs unless multiple active result sets are enabled.
                sqlcon.Close();
                sqlcon.Open();
                // ROW_NUMBER numbers the matched rows 1..n in ID order, so IDs 4, 9 and 12 show as
                // 1, 2 and 3. Rows whose ShomareResid is the text '0' are left out, and the quoted
                // aliases become the grid's header text.
                SqlDataAdapter sqlda = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',DataAdd AS 'تاریخ ثبت',ShomareResid as 'شماره رسید',NoeResid as 'نوع رسید',CodeAnbar AS 'نام انبار',CodeGrohKala as 'نام گروه کالایی',MablaghNahaee as 'مبلغ نهایی' From Tbl_KharidKalaha where ShomareResid!='0' AND CodeGrohKala=@CodeGrohKala", sqlcon);
                sqlda.SelectCommand.Parameters.AddWithValue("@CodeGrohKala", C_GroupKala.Text);
                DataTable dt = new DataTable();
                // Fill leaves an already-open connection open, so the Close below is what releases
                // it. The DataTable keeps the rows by itself afterwards, so the column formatting
                // needs no connection.
                sqlda.Fill(dt);
                // Binding makes the grid generate one column per DataTable column in select order,
                // which is why every index-based setting below has to come after this line.
                GV_Resid.DataSource = dt;
                sqlcon.Close();
                // Only indexes 0 to 5 are set here. The seventh column, the final amount, keeps
                // the grid's default width and alignment.
                GV_Resid.Columns[0].Width = 100;
                GV_Resid.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Resid.Columns[1].Width = 200;
                GV_Resid.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Resid.Columns[2].Width = 100;
                GV_Resid.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Resid.Columns[3].Width = 300;
                GV_Resid.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Resid.Columns[4].Width = 200;
                GV_Resid.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Resid.Columns[5].Width = 100;
                GV_Resid.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Follows the same flow as the group handler, but filters receipts by the product code
        /// chosen in C_CodeKala.
        /// </summary>
        private void C_CodeKala_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            SqlConnection sqlcon = new SqlConnection();
            try
            {
                if (NoeKarbar != "1")
                {
                    sqlcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    sqlcon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                sqlcon.Open();
                SqlCommand sqlcom0 = new SqlCommand("Select CodeAnbar From Tbl_Anbar Where Tbl_Anbar.NameAnbar=@NameAnbar", sqlcon);
                sqlcom0.Parameters.AddWithValue("@NameAnbar", Txt_Anbar.Text);
                IDataReader dr0 = sqlcom0.ExecuteReader();
                while (dr0.Read())
                {
                    int.Parse(dr0[0].ToString());
                }
                sqlcon.Close();
                sqlcon.Open();
                SqlDataAdapter sqlda = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',DataAdd AS 'تاریخ ثبت',ShomareResid as 'شماره رسید',NoeResid as 'نوع رسید',CodeAnbar AS 'نام انبار',CodeGrohKala as 'نام گروه کالایی',MablaghNahaee as 'مبلغ نهایی' From Tbl_KharidKalaha where ShomareResid!='0' AND CodeKala=@CodeKala", sqlcon);
                // int.Parse normalizes the code before it is sent as a string, so "007" becomes
                // "7" and surrounding spaces are dropped. Text that is empty or not a whole number
                // throws FormatException, which the catch swallows, so the grid keeps its previous
                // rows.
                sqlda.SelectCommand.Parameters.AddWithValue("@CodeKala", int.Parse(C_CodeKala.Text).ToString());
                DataTable dt = new DataTable();
                sqlda.Fill(dt);
                GV_Resid.DataSource = dt;
                sqlcon.Close();
                GV_Resid.Columns[0].Width = 100;
                GV_Resid.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Resid.Columns[1].Width = 200;
                GV_Resid.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Resid.Columns[2].Width = 100;
                GV_Resid.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Resid.Columns[3].Width = 300;
                GV_Resid.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Resid.Columns[4].Width = 200;
                GV_Resid.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Resid.Columns[5].Width = 100;
                GV_Resid.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
            }
            catch { sqlcon.Close(); }
        }
 
        /// <summary>
        /// Filters dispatch notes by the exact number in T_ShomareHavale and runs on every
        /// keystroke, so typing 123 queries for 1, then 12, then 123. Empty text matches only rows
        /// whose number is an empty string. There is no try here, so a connection or SQL failure
        /// propagates out of the handler.
        /// </summary>
        private void radTextBox17_TextChanged(object sender, EventArgs e)
        {
            SqlConnection sqlcon = new SqlConnection();
            if (NoeKarbar != "1")
            {
                sqlcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            }
            if (NoeKarbar == "1")
            {
                sqlcon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            }
            sqlcon.Open();
            // Unlike the receipt query, this one selects six columns, and all six get a width
            // below.
            SqlDataAdapter sqlda = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',DataAdd as 'تاریخ ثبت',ShomareHavale as 'شماره حواله',NoeFactor as 'نوع حواله',CodeAnbar as 'نام انبار',MablaghNahaee as 'قیمت نهایی' From Tbl_PishFactor where ShomareHavale =@ShomareHavale ", sqlcon);
            sqlda.SelectCommand.Parameters.AddWithValue("@ShomareHavale", T_ShomareHavale.Text);
            DataTable dt = new DataTable();
            sqlda.Fill(dt);
            Gv_Havaleha.DataSource = dt;
            Gv_Havaleha.Columns[0].Width = 100;
            Gv_Havaleha.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Havaleha.Columns[1].Width = 150;
            Gv_Havaleha.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Havaleha.Columns[2].Width = 150;
            Gv_Havaleha.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Havaleha.Columns[3].Width = 300;
            // WrapText lets long type names break over several lines inside the 300-wide column
            // instead of being cut off.
            Gv_Havaleha.Columns[3].WrapText = true;
            Gv_Havaleha.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Havaleha.Columns[4].Width = 200;
            Gv_Havaleha.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Havaleha.Columns[5].Width = 150;
            // The #,### pattern adds group separators for the current culture, so 1234567 shows as
            // 1,234,567 followed by a space. Because # digits are optional, a zero amount shows as
            // only the trailing space.
            Gv_Havaleha.Columns[5].FormatString = "{0:#,###} ";
            Gv_Havaleha.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
            // Closing after the column setup changes nothing on screen, because the grid reads
            // only the DataTable.
            sqlcon.Close();
        }
        /// <summary>
        /// Works like the number filter, but matches NoeFactor exactly against the text of
        /// T_NoeHavale, again once per keystroke.
        /// </summary>
        private void radTextBox18_TextChanged(object sender, EventArgs e)
        {
            SqlConnection sqlcon = new SqlConnection();
            if (NoeKarbar != "1")
            {
                sqlcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            }
            if (NoeKarbar == "1")
            {
                sqlcon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            }
            sqlcon.Open();
            SqlDataAdapter sqlda = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',DataAdd as 'تاریخ ثبت',ShomareHavale as 'شماره حواله',NoeFactor as 'نوع حواله',CodeAnbar as 'نام انبار',MablaghNahaee as 'قیمت نهایی' From Tbl_PishFactor where NoeFactor =@NoeFactor ", sqlcon);
            sqlda.SelectCommand.Parameters.AddWithValue("@NoeFactor", T_NoeHavale.Text);
            DataTable dt = new DataTable();
            sqlda.Fill(dt);
            Gv_Havaleha.DataSource = dt;
            Gv_Havaleha.Columns[0].Width = 100;
            Gv_Havaleha.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Havaleha.Columns[1].Width = 150;
            Gv_Havaleha.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Havaleha.Columns[2].Width = 150;
            Gv_Havaleha.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Havaleha.Columns[3].Width = 300;
            Gv_Havaleha.Columns[3].WrapText = true;
            Gv_Havaleha.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Havaleha.Columns[4].Width = 200;
            Gv_Havaleha.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Havaleha.Columns[5].Width = 150;
            Gv_Havaleha.Columns[5].FormatString = "{0:#,###} ";
            Gv_Havaleha.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
            sqlcon.Close();
        }
        /// <summary>
        /// Filters dispatch notes by CodeAnbar, comparing it directly with the text shown in
        /// T_Anbar. No name-to-code lookup happens in this handler.
        /// </summary>
        private void radDropDownList5_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            SqlConnection sqlcon = new SqlConnection();
            if (NoeKarbar != "1")
            {
                sqlcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            }
            if (NoeKarbar == "1")
            {
                sqlcon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            }
            sqlcon.Open();
            SqlDataAdapter sqlda = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',DataAdd as 'تاریخ ثبت',ShomareHavale as 'شماره حواله',NoeFactor as 'نوع حواله',CodeAnbar as 'نام انبار',MablaghNahaee as 'قیمت نهایی' From Tbl_PishFactor where CodeAnbar =@CodeAnbar ", sqlcon);
            sqlda.SelectCommand.Parameters.AddWithValue("@CodeAnbar", T_Anbar.Text);
            DataTable dt = new DataTable();
            try
            {
                sqlda.Fill(dt);
            }
            finally
            {
                sqlcon.Close();
            }
            Gv_Havaleha.DataSource = dt;
            Gv_Havaleha.Columns[0].Width = 100;
            Gv_Havaleha.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Havaleha.Columns[1].Width = 150;
            Gv_Havaleha.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Havaleha.Columns[2].Width = 150;
            Gv_Havaleha.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Havaleha.Columns[3].Width = 300;
            Gv_Havaleha.Columns[3].WrapText = true;
            Gv_Havaleha.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Havaleha.Columns[4].Width = 200;
            Gv_Havaleha.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Havaleha.Columns[5].Width = 150;
            Gv_Havaleha.Columns[5].FormatString = "{0:#,###} ";
            Gv_Havaleha.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
            sqlcon.Close();
        }
        /// <summary>
        /// Filters dispatch notes by CodeGrohKala using the text of T_GrohKalaee. The group column
        /// appears only in the WHERE clause and is not among the six displayed columns.
        /// </summary>
        private void radDropDownList7_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            SqlConnection sqlcon = new SqlConnection();
            if (NoeKarbar != "1")
            {
                sqlcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            }
            if (NoeKarbar == "1")
            {
                sqlcon = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            }
            sqlcon.Open();
            SqlDataAdapter sqlda = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',DataAdd as 'تاریخ ثبت',ShomareHavale as 'شماره حواله',NoeFactor as 'نوع حواله',CodeAnbar as 'نام انبار',MablaghNahaee as 'قیمت نهایی' From Tbl_PishFactor where CodeGrohKala =@CodeGrohKala ", sqlcon);
            sqlda.SelectCommand.Parameters.AddWithValue("@CodeGrohKala", T_GrohKalaee.Text);
            DataTable dt = new DataTable();
            sqlda.Fill(dt);
            Gv_Havaleha.DataSource = dt;
            Gv_Havaleha.Columns[0].Width = 100;
            Gv_Havaleha.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Havaleha.Columns[1].Width = 150;
            Gv_Havaleha.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Havaleha.Columns[2].Width = 150;
            Gv_Havaleha.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Havaleha.Columns[3].Width = 300;
            Gv_Havaleha.Columns[3].WrapText = true;
            Gv_Havaleha.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Havaleha.Columns[4].Width = 200;
            Gv_Havaleha.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
            Gv_Havaleha.Columns[5].Width = 150;
            Gv_Havaleha.Columns[5].FormatString = "{0:#,###} ";
            Gv_Havaleha.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
            sqlcon.Close();
        }
    }
}
