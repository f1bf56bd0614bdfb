/*
 * Builds sales summaries from Tbl_PishFactor for each NameVizitor value and binds each result, as
 * a DataTable, to one of the form's Telerik grids. Every query handler builds a SqlConnection
 * string from the form's SERVER, BANK, USER and PASSWORD values, opens it, fills a table through a
 * SqlDataAdapter, then closes it; when Fill fails it closes the connection before rethrowing.
 * Month filters and month grouping read characters 6 and 7 of DataAdd as a two-digit code, and
 * month names typed into text boxes are mapped to those codes before they go into the SQL. The
 * CellFormatting handlers write 1-based row numbers into the first cell of each formatted row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;

namespace WELSATRA
{
    public partial class GozareshForoosh : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Runs two independent reports on one click: a per-month summary for the name in
        /// Txt_NameVizitor, bound to GV_Serch_6 and skipped when that box is empty, and, when
        /// checkBox1 is checked, one summary row per NameVizitor over the whole table, bound to
        /// GV_Serch_7. Either, both or neither can run.
        /// </summary>
        private void radButton11_Click(object sender, EventArgs e) // گزارش کلی ویزیتورها
        {
            try
            {
                if (Txt_NameVizitor.Text != "")
                {
                    SqlConnection SC1 = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    SC1.Open();
                    // Produces one row per month code for the rep, so several dates in the same
                    // month are added into one row. SUBSTRING is 1-based and
                    // takes characters 6 and 7, the two-digit month code that fn_Mah receives.
                    SqlDataAdapter SD1 = new SqlDataAdapter("select dbo.fn_Mah(SUBSTRING(DataAdd,6,2)) AS MAH,SUM(MablaghNahaee) AS MablaghNahaee,(SUM(MablaghNahaee)/30) AS MablaghNahaeeM,SUM(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,SUM(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS TakhfifD,sum(FroshKhales) as FroshKhales,(sum(FroshKhales)/30) as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB from Tbl_PishFactor where NameVizitor=@NameVizitor GROUP BY SUBSTRING(DataAdd,6,2) ", SC1);
                    // NameVizitor must equal the box text exactly; a name with no rows gives an
                    // empty result, so GV_Serch_6 is bound to a table with no rows.
                    SD1.SelectCommand.Parameters.AddWithValue("@NameVizitor", Txt_NameVizitor.Text);
                    DataTable dt = new DataTable();
                    // Closing before the bare throw keeps the connection from staying open while
                    // the original exception, with its stack trace, goes on to the outer catch.
                    try { SD1.Fill(dt); } catch { SC1.Close(); throw; }
                    // Assigning DataSource replaces whatever GV_Serch_6 showed before.
                    this.GV_Serch_6.DataSource = dt;
                    SC1.Close();
                }

                // This block does not depend on the name box and has no WHERE clause, so every
                // NameVizitor in the table gets its own row.
                if (checkBox1.Checked)
                {
                    SqlConnection SC1 = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    SC1.Open();
                    // MablaghNahaeeM and FroshKhalesM divide the totals by a fixed 30. For
                    // example, 900,000 gives 30,000 per day. The percentage columns are converted
                    // to float before dividing, so fractions survive: a reward of 50,000 on sales
                    // of 2,000,000 gives jayezed = 2.5. A rep whose MablaghNahaee sums to 0 gets
                    // empty percentages, as NULLIF divides by NULL.
                    SqlDataAdapter SD1 = new SqlDataAdapter("select NameVizitor,SUM(MablaghNahaee) AS MablaghNahaee,(SUM(MablaghNahaee)/30) AS MablaghNahaeeM,SUM(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,SUM(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS TakhfifD,sum(FroshKhales) as FroshKhales,(sum(FroshKhales)/30) as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB from Tbl_PishFactor  GROUP BY NameVizitor ", SC1);
                    DataTable dt = new DataTable();
                    try { SD1.Fill(dt); } catch { SC1.Close(); throw; }
                    this.GV_Serch_7.DataSource = dt;
                    SC1.Close();
                }
            }
            catch (Exception mess)
            {
                // Any failure in either query ends
                // up here. A failure in the first query skips the second.
                MessageBox.Show(mess.ToString());
            }
        }

        /// <summary>
        /// Each formatting pass for a row sets that row's first cell to its index plus one, so the
        /// row at index 2 shows "3".
        /// </summary>
        private void GV_Serch_3_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            GV_Serch_3.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }

        /// <summary>
        /// Same row numbering as GV_Serch_3_CellFormatting, applied to GV_Serch_4.
        /// </summary>
        private void GV_Serch_4_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            GV_Serch_4.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }

        /// <summary>
        /// Same row numbering, applied to GV_Serch_5.
        /// </summary>
        private void GV_Serch_5_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            GV_Serch_5.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }

        /// <summary>
        /// Same row numbering, applied to GV_Serch_6, the grid filled by the per-month report in
        /// radButton11_Click.
        /// </summary>
        private void GV_Serch_6_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            GV_Serch_6.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }

        /// <summary>
        /// Same row numbering, applied to GV_Serch_7, the grid filled by the all-names report in
        /// radButton11_Click.
        /// </summary>
        private void GV_Serch_7_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            GV_Serch_7.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }

        /// <summary>
        /// Fills GV_Serch_8 from a date range, a month range, or both. When both pairs of boxes are
        /// filled, the month-range result is bound last and replaces the date-range one. Exceptions
        /// from Open or Fill are not caught in this method, so they reach the caller.
        /// </summary>
        private void Btn_Serch_7_Click(object sender, EventArgs e)// جستجوی ویزیتورها
        {
            if (Txt_BeginData.Text != "" && Txt_EndData.Text != "")
            {
                SqlConnection SC1 = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                SC1.Open();
                // Uses the same columns as the all-names report, limited to rows whose DataAdd
                // lies between the two bounds. TedadKhalesB adds TedadKhales only on rows whose
                // NoeFactor equals the fixed label in the CASE; every other row adds 0. For
                // example, rows of that type with 4 and 6 plus an ordinary row with 10 give 10.
                SqlDataAdapter SD1 = new SqlDataAdapter("select NameVizitor,SUM(MablaghNahaee) AS MablaghNahaee,(SUM(MablaghNahaee)/30) AS MablaghNahaeeM,SUM(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,SUM(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS TakhfifD,sum(FroshKhales) as FroshKhales,(sum(FroshKhales)/30) as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB from Tbl_PishFactor where DataAdd>=@BeginData AND DataAdd<=@EndData GROUP BY NameVizitor ", SC1);
                // Both bounds are sent as the raw box text, and the comparison includes rows equal
                // to either bound.
                SD1.SelectCommand.Parameters.AddWithValue("@BeginData", Txt_BeginData.Text);
                SD1.SelectCommand.Parameters.AddWithValue("@EndData", Txt_EndData.Text);
                DataTable dt = new DataTable();
                try { SD1.Fill(dt); } catch { SC1.Close(); throw; }
                this.GV_Serch_8.DataSource = dt;
                SC1.Close();
            }
            if (Txt_BeginMonth.Text != "" && Txt_EndMonth.Text != "")
            {
                // Maps each of the twelve month names to a zero-padded code from "01" to "12".
                // Zero-padding makes the SQL string comparison follow numeric order, so "03" sorts
                // before "10".
                string Begin = "";
                if (Txt_BeginMonth.Text == "فروردین") { Begin = "01"; }
                if (Txt_BeginMonth.Text == "اردیبهشت") { Begin = "02"; }
                if (Txt_BeginMonth.Text == "خرداد") { Begin = "03"; }
                if (Txt_BeginMonth.Text == "تیر") { Begin = "04"; }
                if (Txt_BeginMonth.Text == "مرداد") { Begin = "05"; }
                if (Txt_BeginMonth.Text == "شهریور") { Begin = "06"; }
                if (Txt_BeginMonth.Text == "مهر") { Begin = "07"; }
                if (Txt_BeginMonth.Text == "آبان") { Begin = "08"; }
                if (Txt_BeginMonth.Text == "آذر") { Begin = "09"; }
                if (Txt_BeginMonth.Text == "دی") { Begin = "10"; }
                if (Txt_BeginMonth.Text == "بهمن") { Begin = "11"; }
                if (Txt_BeginMonth.Text == "اسفند") { Begin = "12"; }
                string End = "";
                if (Txt_EndMonth.Text == "فروردین") { End = "01"; }
                if (Txt_EndMonth.Text == "اردیبهشت") { End = "02"; }
                if (Txt_EndMonth.Text == "خرداد") { End = "03"; }
                if (Txt_EndMonth.Text == "تیر") { End = "04"; }
                if (Txt_EndMonth.Text == "مرداد") { End = "05"; }
                if (Txt_EndMonth.Text == "شهریور") { End = "06"; }
                if (Txt_EndMonth.Text == "مهر") { End = "07"; }
                if (Txt_EndMonth.Text == "آبان") { End = "08"; }
                if (Txt_EndMonth.Text == "آذر") { End = "09"; }
                if (Txt_EndMonth.Text == "دی") { End = "10"; }
                if (Txt_EndMonth.Text == "بهمن") { End = "11"; }
                if (Txt_EndMonth.Text == "اسفند") { End = "12"; }
                SqlConnection SC = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                SC.Open();
                // Only the month characters of DataAdd are compared, so rows from the same month
                // of different years are counted together. The range does not wrap: Begin "10"
                // with End "02" matches no row, since no code is both at least "10" and at most
                // "02".
                SqlDataAdapter SD1 = new SqlDataAdapter("select NameVizitor,SUM(MablaghNahaee) AS MablaghNahaee,(SUM(MablaghNahaee)/30) AS MablaghNahaeeM,SUM(JayezeM) as JayezeM,round((convert(float,(sum(JayezeM)*100))/nullif(sum(MablaghNahaee),0)),2) AS jayezed,SUM(TakhfifM) as TakhfifM,round((convert(float,(sum(TakhfifM)*100))/nullif(sum(MablaghNahaee),0)),2) AS TakhfifD,sum(FroshKhales) as FroshKhales,(sum(FroshKhales)/30) as FroshKhalesM,sum(MablaghNahaeeB) as MablaghNahaeeB,round((convert(float,(sum(MablaghNahaeeB)*100))/nullif(sum(MablaghNahaee),0)),2) AS Darsadb,sum(case when NoeFactor=N'برگشت از فروش' then TedadKhales else 0 end) as TedadKhalesB from Tbl_PishFactor where SUBSTRING(DataAdd,6,2)>=N'" + Begin + "' AND SUBSTRING(DataAdd,6,2)<=N'" + End + "' GROUP BY NameVizitor ", SC);
                DataTable dt = new DataTable();
                try { SD1.Fill(dt); } catch { SC.Close(); throw; }
                this.GV_Serch_8.DataSource = dt;
                SC.Close();
            }
        }

        /// <summary>
        /// Shows in GV_Serch_9 the monthly sales of the name in Txt_VizitorName within the group
        /// named in Txt_GroupKala, with each month's percentage of that name's total in the group.
        /// When checkBox3 is checked, the grid is switched to the same breakdown over all groups.
        /// Any exception, including a failed int.Parse, ends in the message box.
        /// </summary>
        private void radButton15_Click(object sender, EventArgs e)//آمار فروش/درصد ماهیانه هر ویزیتور گروه کالایی
        {
            try
            {
                SqlConnection SC = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                SC.Open();
                SqlCommand SCM = new SqlCommand("Select CodeGroup From Tbl_KalaGroup Where Tbl_KalaGroup.NameGroup=@NameGroup", SC);
                SCM.Parameters.AddWithValue("@NameGroup", Txt_GroupKala.Text);
                IDataReader dr2 = SCM.ExecuteReader();
                // CodeGroup keeps the value from the last row read. When NameGroup matches no row
                // it stays 0, and the report then filters on CodeGrohKala '0'.
                int CodeGroup = 0;
                while (dr2.Read())
                {

                    CodeGroup = int.Parse(dr2[0].ToString());

                }
                // Closing ends the reader's use of the connection, and the same SqlConnection
                // object is then opened again for the adapter.
                SC.Close();

                SC.Open();
                // DARSAD is each month's share of the rep's total within the chosen group. For
                // example, 300,000 out of 1,200,000 gives 25.
                SqlDataAdapter SD1 = new SqlDataAdapter("select dbo.fn_Mah(SUBSTRING(DataAdd,6,2)) as MAH,sum(MablaghNahaee) AS MABLAGH,round((convert(float,(sum(MablaghNahaee)*100),2)/(select sum(MablaghNahaee)from Tbl_PishFactor where NameVizitor=@NameVizitor and CodeGrohKala='" + CodeGroup + "')),2) AS DARSAD from Tbl_PishFactor  where NameVizitor=@NameVizitor and CodeGrohKala='" + CodeGroup + "' group by SUBSTRING(DataAdd,6,2) ", SC);
                SD1.SelectCommand.Parameters.AddWithValue("@NameVizitor", Txt_VizitorName.Text);
                DataTable dt = new DataTable();
                try { SD1.Fill(dt); } catch { SC.Close(); throw; }
                this.GV_Serch_9.DataSource = dt;
                SC.Close();
                // Index 3 is used although the query returns three columns, so this setup expects
                // the grid to hold an extra first column. Column 0 is labelled as the row-number
                // column that GV_Serch_9_CellFormatting fills.
                this.GV_Serch_9.Columns[0].HeaderText = "ردیف";
                this.GV_Serch_9.Columns[0].Width = 60;
                this.GV_Serch_9.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_Serch_9.Columns[1].HeaderText = "ماه";
                this.GV_Serch_9.Columns[1].Width = 200;
                this.GV_Serch_9.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_Serch_9.Columns[2].HeaderText = "مبلغ فروش";
                this.GV_Serch_9.Columns[2].Width = 150;
                this.GV_Serch_9.Columns[3].HeaderText = "درصد فروش";
                this.GV_Serch_9.Columns[3].Width = 150;
                // When checkBox3 is checked, the group-filtered query above still runs first. This
                // query, without the CodeGrohKala filter, then replaces the grid's data, so DARSAD
                // becomes each month's share of the name's total across all groups. The same
                // column setup is applied again after rebinding.
                if (checkBox3.Checked)
                {
                    SC.Open();
                    SqlDataAdapter SD2 = new SqlDataAdapter("select dbo.fn_Mah(SUBSTRING(DataAdd,6,2)) as MAH,sum(MablaghNahaee) AS MABLAGH,round((convert(float,(sum(MablaghNahaee)*100),2)/(select sum(MablaghNahaee)from Tbl_PishFactor where NameVizitor=@NameVizitor )),2) AS DARSAD from Tbl_PishFactor  where NameVizitor=@NameVizitor  group by SUBSTRING(DataAdd,6,2) ", SC);
                    SD2.SelectCommand.Parameters.AddWithValue("@NameVizitor", Txt_VizitorName.Text);
                    DataTable dt2 = new DataTable();
                    try { SD2.Fill(dt2); } catch { SC.Close(); throw; }
                    this.GV_Serch_9.DataSource = dt2;
                    SC.Close();
                    this.GV_Serch_9.Columns[0].HeaderText = "ردیف";
                    this.GV_Serch_9.Columns[0].Width = 60;
                    this.GV_Serch_9.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Serch_9.Columns[1].HeaderText = "ماه";
                    this.GV_Serch_9.Columns[1].Width = 200;
                    this.GV_Serch_9.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                    this.GV_Serch_9.Columns[2].HeaderText = "مبلغ فروش";
                    this.GV_Serch_9.Columns[2].Width = 150;
                    this.GV_Serch_9.Columns[3].HeaderText = "درصد فروش";
                    this.GV_Serch_9.Columns[3].Width = 150;
                }
            }
            catch (Exception mass)
            {
                MessageBox.Show(mass.ToString());
            }
        }

        /// <summary>
        /// Shows in GV_Serch_10 one row per CodeGrohKala for the name in Txt_VizitorName2, in the
        /// month chosen in Txt_Mah, with each group's share of that name's total for the month. For
        /// example, 200,000 out of 800,000 gives 25. Unlike radButton15_Click it has no try/catch,
        /// so errors from Open or Fill reach the caller.
        /// </summary>
        private void radButton4_Click_1(object sender, EventArgs e)//آمار فروش/در صد گروه کالایی هر ویزیتور ماهیانه
        {
            SqlConnection SC = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            string Mah = "";
            // Uses the same name-to-code mapping as Btn_Serch_7_Click. The code is matched against
            // characters 6 and 7 of DataAdd in both the outer query and its subquery, so the
            // numerator and the denominator cover the same month.
            if (Txt_Mah.Text == "فروردین") { Mah = "01"; }
            if (Txt_Mah.Text == "اردیبهشت") { Mah = "02"; }
            if (Txt_Mah.Text == "خرداد") { Mah = "03"; }
            if (Txt_Mah.Text == "تیر") { Mah = "04"; }
            if (Txt_Mah.Text == "مرداد") { Mah = "05"; }
            if (Txt_Mah.Text == "شهریور") { Mah = "06"; }
            if (Txt_Mah.Text == "مهر") { Mah = "07"; }
            if (Txt_Mah.Text == "آبان") { Mah = "08"; }
            if (Txt_Mah.Text == "آذر") { Mah = "09"; }
            if (Txt_Mah.Text == "دی") { Mah = "10"; }
            if (Txt_Mah.Text == "بهمن") { Mah = "11"; }
            if (Txt_Mah.Text == "اسفند") { Mah = "12"; }
            SC.Open();
            // DARSAD multiplies each group's total by 100, converts it to float, divides it by the
            // subquery's month total and rounds to 2 places. Before rounding, the percentages
            // across the rows add up to 100, since the subquery sums the same rows that the
            // grouping splits.
            SqlDataAdapter SD1 = new SqlDataAdapter("select dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,sum(MablaghNahaee) AS MABLAGH,round((convert(float,(sum(MablaghNahaee)*100),2)/(select sum(MablaghNahaee)from Tbl_PishFactor where NameVizitor=@NameVizitor and SUBSTRING(DataAdd,6,2)='" + Mah + "')),2) AS DARSAD from Tbl_PishFactor  where NameVizitor=@NameVizitor and SUBSTRING(DataAdd,6,2)='" + Mah + "' group by CodeGrohKala ", SC);
            SD1.SelectCommand.Parameters.AddWithValue("@NameVizitor", Txt_VizitorName2.Text);
            DataTable dt = new DataTable();
            try { SD1.Fill(dt); } catch { SC.Close(); throw; }
            this.GV_Serch_10.DataSource = dt;
            SC.Close();
            this.GV_Serch_10.Columns[0].HeaderText = "ردیف";
            this.GV_Serch_10.Columns[0].Width = 60;
            this.GV_Serch_10.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
            this.GV_Serch_10.Columns[1].HeaderText = "گروه کالایی";
            this.GV_Serch_10.Columns[1].Width = 200;
            this.GV_Serch_10.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
            this.GV_Serch_10.Columns[2].HeaderText = "مبلغ فروش";
            this.GV_Serch_10.Columns[2].Width = 150;
            this.GV_Serch_10.Columns[3].HeaderText = "درصد فروش";
            this.GV_Serch_10.Columns[3].Width = 150;
            // When checkBox2 is checked, the month-filtered result is first bound and then
            // replaced by a breakdown over all months, whose percentages are taken against the
            // name's total for the whole table.
            if (checkBox2.Checked)
            {
                SC.Open();
                SqlDataAdapter SD2 = new SqlDataAdapter("select dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,sum(MablaghNahaee) AS MABLAGH,round((convert(float,(sum(MablaghNahaee)*100),2)/(select sum(MablaghNahaee)from Tbl_PishFactor where NameVizitor=@NameVizitor )),2) AS DARSAD from Tbl_PishFactor  where NameVizitor=@NameVizitor  group by CodeGrohKala ", SC);
                SD2.SelectCommand.Parameters.AddWithValue("@NameVizitor", Txt_VizitorName2.Text);
                DataTable dt2 = new DataTable();
                try { SD2.Fill(dt2); } catch { SC.Close(); throw; }
                this.GV_Serch_10.DataSource = dt2;
                SC.Close();
                this.GV_Serch_10.Columns[0].HeaderText = "ردیف";
                this.GV_Serch_10.Columns[0].Width = 60;
                this.GV_Serch_10.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_Serch_10.Columns[1].HeaderText = "گروه کالایی";
                this.GV_Serch_10.Columns[1].Width = 200;
                this.GV_Serch_10.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                this.GV_Serch_10.Columns[2].HeaderText = "مبلغ فروش";
                this.GV_Serch_10.Columns[2].Width = 150;
                this.GV_Serch_10.Columns[3].HeaderText = "درصد فروش";
                this.GV_Serch_10.Columns[3].Width = 150;
            }
        }

        /// <summary>
        /// Same row numbering as the other grids, applied to GV_Serch_9, whose column 0 header is
        /// set in radButton15_Click.
        /// </summary>
        private void GV_Serch_9_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            GV_Serch_9.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }

        /// <summary>
        /// Same row numbering, applied to GV_Serch_10, whose column 0 header is set in
        /// radButton4_Click_1.
        /// </summary>
        private void GV_Serch_10_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            GV_Serch_10.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }
    }
}
