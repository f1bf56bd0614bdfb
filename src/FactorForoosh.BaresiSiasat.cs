/*
 * Clicking a row of Gv_PishFactor reads the selected line back into the entry boxes: its lot
 * details come from Tbl_Mojoodi_Kalaha, its counts, discounts and final amount from the row's
 * cells, and its packing type from Tbl_TarifKala. When the row's cell 24 is "-", each policy in
 * Tbl_SiasatForosh that names the goods in any of its five goods slots gets a scratch row in
 * Tbl_BaresiSiasat. Those rows are joined back to Tbl_SiasatForosh for policies of type N'تک
 * کالایی' and N'چند کالایی', and a match whose TedadKol1 the line's count reaches sets MatnSiasat
 * and the discount percents. A finally block then empties the scratch table, and Txt_Darsad's
 * percent is taken off Txt_Mande.
 */
using System;

namespace WELSATRA
{
    public partial class FactorForoosh
    {
        private void Gv_PishFactor_CellClick_1(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {

            try
            {
                // Grid cells are read by position. Cell 1 is the goods code, 23 the lot
                // (CodeShenasai) and 24 the marker that picks the plain or the J boxes. Cells 3 to
                // 6 are the counts, 10 to 13 the prize and discount figures, and 22 the final
                // amount. A row laid out differently fills the wrong boxes, or throws when a cell
                // holds null.
                if (Gv_PishFactor.Rows.Count > 0)
                {
                    // The using block disposes the connection when the block ends. Inside it the
                    // connection is opened and closed around each query, so Con can be opened
                    // again for the packing lookup.
                    using (var Con = new System.Data.SqlClient.SqlConnection("Data Source="+SERVER+";Initial Catalog="+BANK+";User ID="+USER+";Password="+PASSWORD+";"))
                    {
                
                    Txt_CodeKala.Text = Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString();
                    // The list is cleared first so it holds only the lines of the lot now
                    // selected, not those of a row clicked earlier.
                    Txt_Kala.Items.Clear();
                    Con.Open();
                    // The goods group and the store come back as names through dbo.fn_GroupKala
                    // and dbo.fn_Anbar, under the original column names as aliases. Reader
                    // positions below follow this select list: [0] DataAdd, [1] FiKharid, [2]
                    // Fimasraf, [4] PayeForosh1, [8] MandeKol, [9] CodeShenasai and [10]
                    // MablaghKhales.
                    var Cmd1 = new System.Data.SqlClient.SqlCommand("select DataAdd,FiKharid,Fimasraf,NerkhPaye,PayeForosh1,NameKala,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,MandeKol,CodeShenasai,MablaghKhales from Tbl_Mojoodi_Kalaha where " +
                       "  CodeShenasai=@CodeShenasai  ", Con);
                    Cmd1.Parameters.AddWithValue("@CodeShenasai", Gv_PishFactor.SelectedRows[0].Cells[23].Value.ToString());
                    var Reader1 = Cmd1.ExecuteReader();
                    while (Reader1.Read())
                    {
                        // The assignment inside Add sets the box's text and also adds that same
                        // line as an item. The box therefore shows the last lot line read, and the
                        // list holds one line per row returned.
                        Txt_Kala.Items.Add(Txt_Kala.Text = "تاریخ خرید  :" + Reader1[0].ToString() + "  فی خرید :  " + Reader1[1].ToString() +
                            "  پایه فروش :  " + Reader1[4].ToString() + "   :فی مصرف  " + Reader1[2].ToString() + "  مقدار موجودی :  " + Reader1[8].ToString() + " عدد   شناسه کالا : " +Reader1[9].ToString()+" نرخ خالص خرید "+ Reader1[10].ToString());
                        Txt_NameAnbar.Text = Reader1[7].ToString();
                        Txt_GroupKala.Text = Reader1[6].ToString();
                        Txt_NameKala.Text = Reader1[5].ToString();
                    }
                    Con.Close();
                    // Cell 24 splits the line. "-" sends the counts from cells 3 to 6 to the plain
                    // count boxes, and anything else sends them to the J boxes. The same marker
                    // decides further down whether the policy check runs at all.
                    if (Gv_PishFactor.SelectedRows[0].Cells[24].Value.ToString() == "-")
                    {
                        Txt_Palet.Text = Gv_PishFactor.SelectedRows[0].Cells[3].Value.ToString();
                        Txt_Karton.Text = Gv_PishFactor.SelectedRows[0].Cells[4].Value.ToString();
                        Txt_Baste.Text = Gv_PishFactor.SelectedRows[0].Cells[5].Value.ToString();
                        Txt_Tedad.Text = Gv_PishFactor.SelectedRows[0].Cells[6].Value.ToString();
                    }
                    if (Gv_PishFactor.SelectedRows[0].Cells[24].Value.ToString() != "-")
                    {
                
                        Txt_PaletJ.Text = Gv_PishFactor.SelectedRows[0].Cells[3].Value.ToString();
                        Txt_KartomJ.Text = Gv_PishFactor.SelectedRows[0].Cells[4].Value.ToString();
                        Txt_BasteJ.Text = Gv_PishFactor.SelectedRows[0].Cells[5].Value.ToString();
                        Txt_TedadJ.Text = Gv_PishFactor.SelectedRows[0].Cells[6].Value.ToString();
                    }

                
                    // These figures are copied from the row as text. Txt_MablaghNahaee is later
                    // parsed with long.Parse for every scratch row, so it must hold a whole number
                    // with no separators or decimal part. If it doesn't, the policy part stops in
                    // its empty catch.
                    Txt_MablaghTakhfif.Text = Gv_PishFactor.SelectedRows[0].Cells[12].Value.ToString();
                    Txt_MablaghJayeze.Text = Gv_PishFactor.SelectedRows[0].Cells[10].Value.ToString();
                    Txt_DarsadJayeze.Text = Gv_PishFactor.SelectedRows[0].Cells[11].Value.ToString();
                    Txt_DarsadTakhfif.Text = Gv_PishFactor.SelectedRows[0].Cells[13].Value.ToString();
                    Txt_MablaghNahaee.Text = Gv_PishFactor.SelectedRows[0].Cells[22].Value.ToString();

                
                    Con.Open();
                    var Cmd2 = new System.Data.SqlClient.SqlCommand("Select NoeBasteBandi From Tbl_TarifKala Where CodeKala=@CodeKala", Con);
                    // Passing the code through int.Parse and back to text normalises it, so "007"
                    // is sent as "7". A code that isn't an integer throws, and the outer catch
                    // shows the exception message.
                    Cmd2.Parameters.AddWithValue("@CodeKala", int.Parse(Txt_CodeKala.Text).ToString());
                    var Reader2 = Cmd2.ExecuteReader();
                    while (Reader2.Read())
                    {
                        Txt_NoeBastebandi.Text = Reader2[0].ToString();
                    }
                    Con.Close();
                    }
                }

                // The policy check runs only for a line marked "-". The earlier lookups fill the
                // boxes for every kind of line.
                if (Gv_PishFactor.SelectedRows[0].Cells[24].Value.ToString() == "-")
                {
                    #region محاسبه سیاست فروش

                    try
                    {
                        // The outputs are reset before the check. If anything fails inside the
                        // empty catch below, MatnSiasat and both percents stay at their reset
                        // values and Txt_SiasatForoosh keeps "0".
                        MatnSiasat = ""; TakfifeHajmee = "0"; TakfifeHajmeeKol = "0";
                        Txt_SiasatForoosh.Text = "0";
                        using (var Con = new System.Data.SqlClient.SqlConnection("Data Source="+SERVER+";Initial Catalog="+BANK+";User ID="+USER+";Password="+PASSWORD+";"))
                        {
                
                   
                        // countKalaN counts the policies that name the goods in slot N, and indexN
                        // walks the code array of that slot. countNSiasatM counts the scratch rows
                        // that hold the policy being handled in slot M. Each counter is set by its
                        // own query before it is tested, so a value left over from an earlier
                        // policy in the loop is never read.
                        int index1 = 0;
                        int countKala1 = 0;
                        int count1Siasat2 = 0;
                        int count1Siasat3 = 0;
                        int countKala2 = 0;
                        int count2Siasat1 = 0;
                        int count2Siasat3 = 0;
                        int countKala3 = 0;
                        int count3Siasat2 = 0;
                        int count3Siasat1 = 0;
                        int index2 = 0;
                        int index3 = 0;
                        int index4 = 0;
                        int index5 = 0;
                        int count1Siasat4 = 0;
                        int count1Siasat5 = 0;
                        int count2Siasat4 = 0;
                        int count2Siasat5 = 0;
                        int count3Siasat4 = 0;
                        int count3Siasat5 = 0;
                        int countKala4 = 0;
                        int countKala5 = 0;
                        int count4Siasat2 = 0;
                        int count4Siasat1 = 0;
                        int count4Siasat3 = 0;
                        int count4Siasat5 = 0;
                        int count5Siasat2 = 0;
                        int count5Siasat1 = 0;
                        int count5Siasat3 = 0;
                        int count5Siasat4 = 0;





                        Con.Open();
                        // Slot 1 pass, step one: count the policies that name the goods as
                        // CodeKala1. A COUNT query always returns exactly one row, so the while
                        // loop sets countKala1 once, and 0 skips the whole pass.
                        var Cmd1 = new System.Data.SqlClient.SqlCommand("Select Count(CodeSiasat) From Tbl_SiasatForosh Where CodeKala1=@CodeKala", Con);
                        Cmd1.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                        var Reader1 = Cmd1.ExecuteReader();
                        while (Reader1.Read())
                        {
                            countKala1 = int.Parse(Reader1[0].ToString());
                        }
                        Con.Close();

                        if (countKala1 > 0)
                        {
                            // The array is sized by the count just read and then filled in reader
                            // order by the second query on the same condition.
                            string[] Code1 = new string[countKala1];

                            Con.Open();
                            var Cmd2 = new System.Data.SqlClient.SqlCommand("select CodeSiasat from Tbl_SiasatForosh where CodeKala1=@CodeKala ", Con);
                            Cmd2.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                            var Reader2 = Cmd2.ExecuteReader();
                            while (Reader2.Read())
                            {

                                Code1[index1] = Reader2[0].ToString();
                                index1++;
                            }
                            Con.Close();
                            // For each policy code, the scratch table is searched for a row
                            // already holding that code in slot 2, then 3, then 4, then 5. The
                            // first slot found decides which rows get slot 1 filled. A new row is
                            // inserted only when none of the four slots holds the code.
                            foreach (var codeSiasat in Code1)
                            {

                                Con.Open();
                                // Cmd3 counts the scratch rows that have this policy in
                                // CodeSiasat2. A nonzero count skips the deeper searches and goes
                                // to the update at the end of the loop body.
                                var Cmd3 = new System.Data.SqlClient.SqlCommand("SELECT COUNT(CodeSiasat2) FROM Tbl_BaresiSiasat where CodeSiasat2=@CodeSiasat ", Con);
                                Cmd3.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                var Reader3 = Cmd3.ExecuteReader();
                                while (Reader3.Read())
                                {

                                    count1Siasat2 = int.Parse(Reader3[0].ToString());
                                }
                                Con.Close();
                                if (count1Siasat2 == 0)
                                {
                                    Con.Open();
                                    var Cmd4 = new System.Data.SqlClient.SqlCommand("SELECT COUNT(CodeSiasat3) FROM Tbl_BaresiSiasat where CodeSiasat3=@CodeSiasat ", Con);
                                    Cmd4.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                    var Reader4 = Cmd4.ExecuteReader();
                                    while (Reader4.Read())
                                    {

                                        count1Siasat3 = int.Parse(Reader4[0].ToString());
                                    }
                                    Con.Close();
                                    // The code was not in slot 2, so slot 3 is tried next. Slots 4
                                    // and 5 are searched only while every earlier search returns
                                    // 0.
                                    if (count1Siasat3 == 0)
                                    {
                                        Con.Open();
                                        var Cmd5 = new System.Data.SqlClient.SqlCommand("SELECT COUNT(CodeSiasat4) FROM Tbl_BaresiSiasat where CodeSiasat4=@CodeSiasat ", Con);
                                        Cmd5.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                        var Reader5 = Cmd5.ExecuteReader();
                                        while (Reader5.Read())
                                        {

                                            count1Siasat4 = int.Parse(Reader5[0].ToString());
                                        }
                                        Con.Close();
                                        if (count1Siasat4 == 0)
                                        {
                                            Con.Open();
                                            var Cmd6 = new System.Data.SqlClient.SqlCommand("SELECT COUNT(CodeSiasat5) FROM Tbl_BaresiSiasat where CodeSiasat5=@CodeSiasat ", Con);
                                            Cmd6.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                            var Reader6 = Cmd6.ExecuteReader();
                                            while (Reader6.Read())
                                            {

                                                count1Siasat5 = int.Parse(Reader6[0].ToString());
                                            }
                                            Con.Close();
                                            // No scratch row holds this policy yet. A new row gets
                                            // slot 1 (goods code, final amount, policy code), and
                                            // each of the other four slots gets the empty pattern
                                            // N'0', N'0', N'-'. The join further down relies on
                                            // that '0' in the goods columns.
                                            if (count1Siasat5 == 0)
                                            {
                                                Con.Open();
                                                var Cmd23 = new System.Data.SqlClient.SqlCommand("Insert Into Tbl_BaresiSiasat(CodeKala1,MablaghNahaee1,CodeSiasat1,CodeKala2,MablaghNahaee2,CodeSiasat2,CodeKala3,MablaghNahaee3,CodeSiasat3,CodeKala4,MablaghNahaee4,CodeSiasat4,CodeKala5,MablaghNahaee5,CodeSiasat5)" +
                                                " Values(@CodeKala,@MablaghNahaee,@CodeSiasat,N'0',N'0',N'-',N'0',N'0',N'-',N'0',N'0',N'-',N'0',N'0',N'-')", Con);
                                                Cmd23.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                                                // The amount comes from Txt_MablaghNahaee, which was
                                                // set from cell 22. long.Parse then ToString passes
                                                // it as whole-number text.
                                                Cmd23.Parameters.AddWithValue("@MablaghNahaee", long.Parse(Txt_MablaghNahaee.Text).ToString());
                                                Cmd23.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                                Cmd23.ExecuteNonQuery();
                                                Con.Close();
                                            }
                                            // The policy was found only in slot 5. Every row with
                                            // it in CodeSiasat5 gets slot 1 filled with this
                                            // goods, amount and policy code, so one row gathers
                                            // the slots of a single policy.
                                            if (count1Siasat5 > 0)
                                            {
                                                Con.Open();
                                                var Cmd24 = new System.Data.SqlClient.SqlCommand("update Tbl_BaresiSiasat set CodeKala1=@CodeKala,MablaghNahaee1=@MablaghNahaee,CodeSiasat1=@CodeSiasat WHERE CodeSiasat5=@CodeSiasat", Con);
                                                Cmd24.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                                                Cmd24.Parameters.AddWithValue("@MablaghNahaee", long.Parse(Txt_MablaghNahaee.Text).ToString());
                                                Cmd24.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                                Cmd24.ExecuteNonQuery();
                                                Con.Close();

                                            }
                                        }

                                        // Found in slot 4 after slots 2 and 3 came back empty. The
                                        // rows holding the policy there get slot 1 filled.
                                        if (count1Siasat4 > 0)
                                        {
                                            Con.Open();
                                            var Cmd25 = new System.Data.SqlClient.SqlCommand("update Tbl_BaresiSiasat set CodeKala1=@CodeKala,MablaghNahaee1=@MablaghNahaee,CodeSiasat1=@CodeSiasat WHERE CodeSiasat4=@CodeSiasat", Con);
                                            Cmd25.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                                            Cmd25.Parameters.AddWithValue("@MablaghNahaee", long.Parse(Txt_MablaghNahaee.Text).ToString());
                                            Cmd25.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                            Cmd25.ExecuteNonQuery();
                                            Con.Close();

                                        }

                                    }
                                    // Found in slot 3 after slot 2 came back empty. Those rows get
                                    // slot 1, and slots 4 and 5 are not searched.
                                    if (count1Siasat3 > 0)
                                    {
                                        Con.Open();
                                        var Cmd25 = new System.Data.SqlClient.SqlCommand("update Tbl_BaresiSiasat set CodeKala1=@CodeKala,MablaghNahaee1=@MablaghNahaee,CodeSiasat1=@CodeSiasat WHERE CodeSiasat3=@CodeSiasat", Con);
                                        Cmd25.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                                        Cmd25.Parameters.AddWithValue("@MablaghNahaee", long.Parse(Txt_MablaghNahaee.Text).ToString());
                                        Cmd25.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                        Cmd25.ExecuteNonQuery();
                                        Con.Close();

                                    }

                                }
                                // Found in slot 2, the first slot searched. Those rows get slot 1
                                // filled.
                                if (count1Siasat2 > 0)
                                {
                                    Con.Open();
                                    var Cmd26 = new System.Data.SqlClient.SqlCommand("update Tbl_BaresiSiasat set CodeKala1=@CodeKala,MablaghNahaee1=@MablaghNahaee,CodeSiasat1=@CodeSiasat WHERE CodeSiasat2=@CodeSiasat", Con);
                                    Cmd26.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                                    Cmd26.Parameters.AddWithValue("@MablaghNahaee", long.Parse(Txt_MablaghNahaee.Text).ToString());
                                    Cmd26.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                    Cmd26.ExecuteNonQuery();
                                    Con.Close();

                                }

                            }
                        }

                        // Slot 2 pass: the same steps for CodeKala2, searching slots 1, 3, 4 and 5
                        // in that order. For example, a policy naming the goods as both CodeKala1
                        // and CodeKala2 had its row inserted by the slot 1 pass. Here the slot 1
                        // search finds that row, and it gets slot 2 too.
                        Con.Open();
                        var Cmd12 = new System.Data.SqlClient.SqlCommand("Select Count(CodeSiasat) From Tbl_SiasatForosh Where CodeKala2=@CodeKala", Con);
                        Cmd12.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                        var Reader12 = Cmd12.ExecuteReader();
                        while (Reader12.Read())
                        {
                            countKala2 = int.Parse(Reader12[0].ToString());
                        }
                        Con.Close();

                        if (countKala2 > 0)
                        {
                            string[] Code2 = new string[countKala2];

                            Con.Open();
                            var Cmd2 = new System.Data.SqlClient.SqlCommand("select CodeSiasat from Tbl_SiasatForosh where CodeKala2=@CodeKala ", Con);
                            Cmd2.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                            var Reader2 = Cmd2.ExecuteReader();
                            while (Reader2.Read())
                            {

                                Code2[index2] = Reader2[0].ToString();
                                index2++;
                            }
                            Con.Close();
                            foreach (var codeSiasat in Code2)
                            {

                                Con.Open();
                                // The first search of this pass is slot 1, the slot the pass
                                // before it fills. A policy seen there is joined onto the same row
                                // instead of getting a second one.
                                var Cmd3 = new System.Data.SqlClient.SqlCommand("SELECT COUNT(CodeSiasat1) FROM Tbl_BaresiSiasat where CodeSiasat1=@CodeSiasat ", Con);
                                Cmd3.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                var Reader3 = Cmd3.ExecuteReader();
                                while (Reader3.Read())
                                {

                                    count2Siasat1 = int.Parse(Reader3[0].ToString());
                                }
                                Con.Close();
                                if (count2Siasat1 == 0)
                                {
                                    Con.Open();
                                    var Cmd4 = new System.Data.SqlClient.SqlCommand("SELECT COUNT(CodeSiasat3) FROM Tbl_BaresiSiasat where CodeSiasat3=@CodeSiasat ", Con);
                                    Cmd4.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                    var Reader4 = Cmd4.ExecuteReader();
                                    while (Reader4.Read())
                                    {

                                        count2Siasat3 = int.Parse(Reader4[0].ToString());
                                    }
                                    Con.Close();
                                    if (count2Siasat3 == 0)
                                    {
                                        Con.Open();
                                        var Cmd5 = new System.Data.SqlClient.SqlCommand("SELECT COUNT(CodeSiasat4) FROM Tbl_BaresiSiasat where CodeSiasat4=@CodeSiasat ", Con);
                                        Cmd5.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                        var Reader5 = Cmd5.ExecuteReader();
                                        while (Reader5.Read())
                                        {

                                            count2Siasat4 = int.Parse(Reader5[0].ToString());
                                        }
                                        Con.Close();
                                        if (count2Siasat4 == 0)
                                        {
                                            Con.Open();
                                            var Cmd6 = new System.Data.SqlClient.SqlCommand("SELECT COUNT(CodeSiasat5) FROM Tbl_BaresiSiasat where CodeSiasat5=@CodeSiasat ", Con);
                                            Cmd6.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                            var Reader6 = Cmd6.ExecuteReader();
                                            while (Reader6.Read())
                                            {

                                                count2Siasat5 = int.Parse(Reader6[0].ToString());
                                            }
                                            Con.Close();
                                            // No row holds the policy, so the new row carries the
                                            // goods in the second triple of values and the empty
                                            // pattern in the other four.
                                            if (count2Siasat5 == 0)
                                            {
                                                Con.Open();
                                                var Cmd27 = new System.Data.SqlClient.SqlCommand("Insert Into Tbl_BaresiSiasat(CodeKala1,MablaghNahaee1,CodeSiasat1,CodeKala2,MablaghNahaee2,CodeSiasat2,CodeKala3,MablaghNahaee3,CodeSiasat3,CodeKala4,MablaghNahaee4,CodeSiasat4,CodeKala5,MablaghNahaee5,CodeSiasat5)" +
                                                " Values(N'0',N'0',N'-',@CodeKala,@MablaghNahaee,@CodeSiasat,N'0',N'0',N'-',N'0',N'0',N'-',N'0',N'0',N'-')", Con);
                                                Cmd27.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                                                Cmd27.Parameters.AddWithValue("@MablaghNahaee", long.Parse(Txt_MablaghNahaee.Text).ToString());
                                                Cmd27.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                                Cmd27.ExecuteNonQuery();
                                                Con.Close();
                                            }
                                            if (count2Siasat5 > 0)
                                            {
                                                Con.Open();
                                                var Cmd28 = new System.Data.SqlClient.SqlCommand("update Tbl_BaresiSiasat set CodeKala2=@CodeKala,MablaghNahaee2=@MablaghNahaee,CodeSiasat2=@CodeSiasat WHERE CodeSiasat5=@CodeSiasat", Con);
                                                Cmd28.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                                                Cmd28.Parameters.AddWithValue("@MablaghNahaee", long.Parse(Txt_MablaghNahaee.Text).ToString());
                                                Cmd28.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                                Cmd28.ExecuteNonQuery();
                                                Con.Close();

                                            }
                                        }
                                        if (count2Siasat4 > 0)
                                        {
                                            Con.Open();
                                            var Cmd29 = new System.Data.SqlClient.SqlCommand("update Tbl_BaresiSiasat set CodeKala2=@CodeKala,MablaghNahaee2=@MablaghNahaee,CodeSiasat2=@CodeSiasat WHERE CodeSiasat4=@CodeSiasat", Con);
                                            Cmd29.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                                            Cmd29.Parameters.AddWithValue("@MablaghNahaee", long.Parse(Txt_MablaghNahaee.Text).ToString());
                                            Cmd29.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                            Cmd29.ExecuteNonQuery();
                                            Con.Close();

                                        }
                                    }
                                    if (count2Siasat3 > 0)
                                    {
                                        Con.Open();
                                        var Cmd30 = new System.Data.SqlClient.SqlCommand("update Tbl_BaresiSiasat set CodeKala2=@CodeKala,MablaghNahaee2=@MablaghNahaee,CodeSiasat2=@CodeSiasat WHERE CodeSiasat3=@CodeSiasat", Con);
                                        Cmd30.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                                        Cmd30.Parameters.AddWithValue("@MablaghNahaee", long.Parse(Txt_MablaghNahaee.Text).ToString());
                                        Cmd30.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                        Cmd30.ExecuteNonQuery();
                                        Con.Close();

                                    }
                                }
                                // Found in slot 1. Those rows get slot 2 filled with this goods,
                                // amount and policy code.
                                if (count2Siasat1 > 0)
                                {
                                    Con.Open();
                                    var Cmd31 = new System.Data.SqlClient.SqlCommand("update Tbl_BaresiSiasat set CodeKala2=@CodeKala,MablaghNahaee2=@MablaghNahaee,CodeSiasat2=@CodeSiasat WHERE CodeSiasat1=@CodeSiasat", Con);
                                    Cmd31.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                                    Cmd31.Parameters.AddWithValue("@MablaghNahaee", long.Parse(Txt_MablaghNahaee.Text).ToString());
                                    Cmd31.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                    Cmd31.ExecuteNonQuery();
                                    Con.Close();

                                }

                            }


                        }
                
                        // Slot 3 pass for CodeKala3, searching slots 2, 1, 4 and 5 in that order.
                        // Otherwise it follows the same insert-or-update steps as the passes
                        // before it.
                        Con.Open();
                        var Cmd7 = new System.Data.SqlClient.SqlCommand("Select Count(CodeSiasat) From Tbl_SiasatForosh Where CodeKala3=@CodeKala", Con);
                        Cmd7.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                        var Reader7 = Cmd7.ExecuteReader();
                        while (Reader7.Read())
                        {
                            countKala3 = int.Parse(Reader7[0].ToString());
                        }
                        Con.Close();

                        if (countKala3 > 0)
                        {
                            string[] Code3 = new string[countKala3];

                            Con.Open();
                            var Cmd8 = new System.Data.SqlClient.SqlCommand("select CodeSiasat from Tbl_SiasatForosh where CodeKala3=@CodeKala ", Con);
                            Cmd8.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                            var Reader8 = Cmd8.ExecuteReader();
                            while (Reader8.Read())
                            {

                                Code3[index3] = Reader8[0].ToString();
                                index3++;
                            }
                            Con.Close();
                            foreach (var codeSiasat in Code3)
                            {

                                Con.Open();
                                var Cmd3 = new System.Data.SqlClient.SqlCommand("SELECT COUNT(CodeSiasat2) FROM Tbl_BaresiSiasat where CodeSiasat2=@CodeSiasat ", Con);
                                Cmd3.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                var Reader3 = Cmd3.ExecuteReader();
                                while (Reader3.Read())
                                {

                                    count3Siasat2 = int.Parse(Reader3[0].ToString());
                                }
                                Con.Close();
                                if (count3Siasat2 == 0)
                                {
                                    Con.Open();
                                    var Cmd4 = new System.Data.SqlClient.SqlCommand("SELECT COUNT(CodeSiasat1) FROM Tbl_BaresiSiasat where CodeSiasat1=@CodeSiasat ", Con);
                                    Cmd4.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                    var Reader4 = Cmd4.ExecuteReader();
                                    while (Reader4.Read())
                                    {

                                        count3Siasat1 = int.Parse(Reader4[0].ToString());
                                    }
                                    Con.Close();
                                    if (count3Siasat1 == 0)
                                    {
                                        Con.Open();
                                        var Cmd5 = new System.Data.SqlClient.SqlCommand("SELECT COUNT(CodeSiasat4) FROM Tbl_BaresiSiasat where CodeSiasat4=@CodeSiasat ", Con);
                                        Cmd5.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                        var Reader5 = Cmd5.ExecuteReader();
                                        while (Reader5.Read())
                                        {

                                            count3Siasat4 = int.Parse(Reader5[0].ToString());
                                        }
                                        Con.Close();
                                        if (count3Siasat4 == 0)
                                        {
                                            Con.Open();
                                            var Cmd6 = new System.Data.SqlClient.SqlCommand("SELECT COUNT(CodeSiasat5) FROM Tbl_BaresiSiasat where CodeSiasat5=@CodeSiasat ", Con);
                                            Cmd6.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                            var Reader6 = Cmd6.ExecuteReader();
                                            while (Reader6.Read())
                                            {

                                                count3Siasat5 = int.Parse(Reader6[0].ToString());
                                            }
                                            Con.Close();
                                            // No row holds the policy yet, so the new row carries
                                            // the goods in the third triple of values.
                                            if (count3Siasat5 == 0)
                                            {
                                                Con.Open();
                                                var Cmd32 = new System.Data.SqlClient.SqlCommand("Insert Into Tbl_BaresiSiasat(CodeKala1,MablaghNahaee1,CodeSiasat1,CodeKala2,MablaghNahaee2,CodeSiasat2,CodeKala3,MablaghNahaee3,CodeSiasat3,CodeKala4,MablaghNahaee4,CodeSiasat4,CodeKala5,MablaghNahaee5,CodeSiasat5)" +
                                                " Values(N'0',N'0',N'-',N'0',N'0',N'-',@CodeKala,@MablaghNahaee,@CodeSiasat,N'0',N'0',N'-',N'0',N'0',N'-')", Con);
                                                Cmd32.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                                                Cmd32.Parameters.AddWithValue("@MablaghNahaee", long.Parse(Txt_MablaghNahaee.Text).ToString());
                                                Cmd32.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                                Cmd32.ExecuteNonQuery();
                                                Con.Close();
                                            }
                                            if (count3Siasat5 > 0)
                                            {
                                                Con.Open();
                                                var Cmd33 = new System.Data.SqlClient.SqlCommand("update Tbl_BaresiSiasat set CodeKala3=@CodeKala,MablaghNahaee3=@MablaghNahaee,CodeSiasat3=@CodeSiasat WHERE CodeSiasat5=@CodeSiasat", Con);
                                                Cmd33.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                                                Cmd33.Parameters.AddWithValue("@MablaghNahaee", long.Parse(Txt_MablaghNahaee.Text).ToString());
                                                Cmd33.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                                Cmd33.ExecuteNonQuery();
                                                Con.Close();

                                            }
                                        }
                                        if (count3Siasat4 > 0)
                                        {
                                            Con.Open();
                                            var Cmd34 = new System.Data.SqlClient.SqlCommand("update Tbl_BaresiSiasat set CodeKala3=@CodeKala,MablaghNahaee3=@MablaghNahaee,CodeSiasat3=@CodeSiasat WHERE CodeSiasat4=@CodeSiasat", Con);
                                            Cmd34.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                                            Cmd34.Parameters.AddWithValue("@MablaghNahaee", long.Parse(Txt_MablaghNahaee.Text).ToString());
                                            Cmd34.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                            Cmd34.ExecuteNonQuery();
                                            Con.Close();

                                        }
                                    }
                                    if (count3Siasat1 > 0)
                                    {
                                        Con.Open();
                                        var Cmd35 = new System.Data.SqlClient.SqlCommand("update Tbl_BaresiSiasat set CodeKala3=@CodeKala,MablaghNahaee3=@MablaghNahaee,CodeSiasat3=@CodeSiasat WHERE CodeSiasat1=@CodeSiasat", Con);
                                        Cmd35.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                                        Cmd35.Parameters.AddWithValue("@MablaghNahaee", long.Parse(Txt_MablaghNahaee.Text).ToString());
                                        Cmd35.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                        Cmd35.ExecuteNonQuery();
                                        Con.Close();

                                    }
                                }
                                // Found in slot 2, the first slot this pass searches. Those rows
                                // get slot 3 filled.
                                if (count3Siasat2 > 0)
                                {
                                    Con.Open();
                                    var Cmd36 = new System.Data.SqlClient.SqlCommand("update Tbl_BaresiSiasat set CodeKala3=@CodeKala,MablaghNahaee3=@MablaghNahaee,CodeSiasat3=@CodeSiasat WHERE CodeSiasat2=@CodeSiasat", Con);
                                    Cmd36.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                                    Cmd36.Parameters.AddWithValue("@MablaghNahaee", long.Parse(Txt_MablaghNahaee.Text).ToString());
                                    Cmd36.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                    Cmd36.ExecuteNonQuery();
                                    Con.Close();

                                }

                            }

                        }
                        // Slot 4 pass for CodeKala4, searching slots 2, 1, 3 and 5 in that order.
                        // Rows found get slot 4 filled; otherwise a new row has only slot 4 set.
                        Con.Open();
                        var Cmd9 = new System.Data.SqlClient.SqlCommand("Select Count(CodeSiasat) From Tbl_SiasatForosh Where CodeKala4=@CodeKala", Con);
                        Cmd9.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                        var Reader9 = Cmd9.ExecuteReader();
                        while (Reader9.Read())
                        {
                            countKala4 = int.Parse(Reader9[0].ToString());
                        }
                        Con.Close();

                        if (countKala4 > 0)
                        {
                            string[] Code4 = new string[countKala4];

                            Con.Open();
                            var Cmd8 = new System.Data.SqlClient.SqlCommand("select CodeSiasat from Tbl_SiasatForosh where CodeKala4=@CodeKala ", Con);
                            Cmd8.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                            var Reader8 = Cmd8.ExecuteReader();
                            while (Reader8.Read())
                            {

                                Code4[index4] = Reader8[0].ToString();
                                index4++;
                            }
                            Con.Close();
                            foreach (var codeSiasat in Code4)
                            {

                                Con.Open();
                                var Cmd3 = new System.Data.SqlClient.SqlCommand("SELECT COUNT(CodeSiasat2) FROM Tbl_BaresiSiasat where CodeSiasat2=@CodeSiasat ", Con);
                                Cmd3.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                var Reader3 = Cmd3.ExecuteReader();
                                while (Reader3.Read())
                                {

                                    count4Siasat2 = int.Parse(Reader3[0].ToString());
                                }
                                Con.Close();
                                if (count4Siasat2 == 0)
                                {
                                    Con.Open();
                                    var Cmd4 = new System.Data.SqlClient.SqlCommand("SELECT COUNT(CodeSiasat1) FROM Tbl_BaresiSiasat where CodeSiasat1=@CodeSiasat ", Con);
                                    Cmd4.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                    var Reader4 = Cmd4.ExecuteReader();
                                    while (Reader4.Read())
                                    {

                                        count4Siasat1 = int.Parse(Reader4[0].ToString());
                                    }
                                    Con.Close();
                                    if (count4Siasat1 == 0)
                                    {
                                        Con.Open();
                                        var Cmd5 = new System.Data.SqlClient.SqlCommand("SELECT COUNT(CodeSiasat3) FROM Tbl_BaresiSiasat where CodeSiasat3=@CodeSiasat ", Con);
                                        Cmd5.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                        var Reader5 = Cmd5.ExecuteReader();
                                        while (Reader5.Read())
                                        {

                                            count4Siasat3 = int.Parse(Reader5[0].ToString());
                                        }
                                        Con.Close();
                                        if (count4Siasat3 == 0)
                                        {
                                            Con.Open();
                                            var Cmd6 = new System.Data.SqlClient.SqlCommand("SELECT COUNT(CodeSiasat5) FROM Tbl_BaresiSiasat where CodeSiasat5=@CodeSiasat ", Con);
                                            Cmd6.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                            var Reader6 = Cmd6.ExecuteReader();
                                            while (Reader6.Read())
                                            {

                                                count4Siasat5 = int.Parse(Reader6[0].ToString());
                                            }
                                            Con.Close();
                                            // The new row puts the goods in the fourth triple of
                                            // values.
                                            if (count4Siasat5 == 0)
                                            {
                                                Con.Open();
                                                var Cmd37 = new System.Data.SqlClient.SqlCommand("Insert Into Tbl_BaresiSiasat(CodeKala1,MablaghNahaee1,CodeSiasat1,CodeKala2,MablaghNahaee2,CodeSiasat2,CodeKala3,MablaghNahaee3,CodeSiasat3,CodeKala4,MablaghNahaee4,CodeSiasat4,CodeKala5,MablaghNahaee5,CodeSiasat5)" +
                                                " Values(N'0',N'0',N'-',N'0',N'0',N'-',N'0',N'0',N'-',@CodeKala,@MablaghNahaee,@CodeSiasat,N'0',N'0',N'-')", Con);
                                                Cmd37.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                                                Cmd37.Parameters.AddWithValue("@MablaghNahaee", long.Parse(Txt_MablaghNahaee.Text).ToString());
                                                Cmd37.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                                Cmd37.ExecuteNonQuery();
                                                Con.Close();
                                            }
                                            if (count4Siasat5 > 0)
                                            {
                                                Con.Open();
                                                var Cmd38 = new System.Data.SqlClient.SqlCommand("update Tbl_BaresiSiasat set CodeKala4=@CodeKala,MablaghNahaee4=@MablaghNahaee,CodeSiasat4=@CodeSiasat WHERE CodeSiasat5=@CodeSiasat", Con);
                                                Cmd38.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                                                Cmd38.Parameters.AddWithValue("@MablaghNahaee", long.Parse(Txt_MablaghNahaee.Text).ToString());
                                                Cmd38.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                                Cmd38.ExecuteNonQuery();
                                                Con.Close();

                                            }
                                        }
                                        if (count4Siasat3 > 0)
                                        {
                                            Con.Open();
                                            var Cmd39 = new System.Data.SqlClient.SqlCommand("update Tbl_BaresiSiasat set CodeKala4=@CodeKala,MablaghNahaee4=@MablaghNahaee,CodeSiasat4=@CodeSiasat WHERE CodeSiasat3=@CodeSiasat", Con);
                                            Cmd39.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                                            Cmd39.Parameters.AddWithValue("@MablaghNahaee", long.Parse(Txt_MablaghNahaee.Text).ToString());
                                            Cmd39.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                            Cmd39.ExecuteNonQuery();
                                            Con.Close();

                                        }
                                    }
                                    if (count4Siasat1 > 0)
                                    {
                                        Con.Open();
                                        var Cmd40 = new System.Data.SqlClient.SqlCommand("update Tbl_BaresiSiasat set CodeKala4=@CodeKala,MablaghNahaee4=@MablaghNahaee,CodeSiasat4=@CodeSiasat WHERE CodeSiasat1=@CodeSiasat", Con);
                                        Cmd40.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                                        Cmd40.Parameters.AddWithValue("@MablaghNahaee", long.Parse(Txt_MablaghNahaee.Text).ToString());
                                        Cmd40.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                        Cmd40.ExecuteNonQuery();
                                        Con.Close();

                                    }
                                }
                                if (count4Siasat2 > 0)
                                {
                                    Con.Open();
                                    var Cmd41 = new System.Data.SqlClient.SqlCommand("update Tbl_BaresiSiasat set CodeKala4=@CodeKala,MablaghNahaee4=@MablaghNahaee,CodeSiasat4=@CodeSiasat WHERE CodeSiasat2=@CodeSiasat", Con);
                                    Cmd41.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                                    Cmd41.Parameters.AddWithValue("@MablaghNahaee", long.Parse(Txt_MablaghNahaee.Text).ToString());
                                    Cmd41.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                    Cmd41.ExecuteNonQuery();
                                    Con.Close();

                                }
                            }

                        }
                        // Slot 5 pass for CodeKala5, searching slots 2, 1, 3 and 4 in that order.
                        // It is the last pass, so after it each scratch row holds every slot of
                        // its policy where this goods appears.
                        Con.Open();
                        var Cmd11 = new System.Data.SqlClient.SqlCommand("Select Count(CodeSiasat) From Tbl_SiasatForosh Where CodeKala5=@CodeKala", Con);
                        Cmd11.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                        var Reader11 = Cmd11.ExecuteReader();
                        while (Reader11.Read())
                        {
                            countKala5 = int.Parse(Reader11[0].ToString());
                        }
                        Con.Close();

                        if (countKala5 > 0)
                        {
                            string[] Code5 = new string[countKala5];

                            Con.Open();
                            var Cmd10 = new System.Data.SqlClient.SqlCommand("select CodeSiasat from Tbl_SiasatForosh where CodeKala5=@CodeKala ", Con);
                            Cmd10.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                            var Reader10 = Cmd10.ExecuteReader();
                            while (Reader10.Read())
                            {

                                Code5[index5] = Reader10[0].ToString();
                                index5++;
                            }
                            Con.Close();
                            foreach (var codeSiasat in Code5)
                            {

                                Con.Open();
                                var Cmd3 = new System.Data.SqlClient.SqlCommand("SELECT COUNT(CodeSiasat2) FROM Tbl_BaresiSiasat where CodeSiasat2=@CodeSiasat ", Con);
                                Cmd3.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                var Reader3 = Cmd3.ExecuteReader();
                                while (Reader3.Read())
                                {

                                    count5Siasat2 = int.Parse(Reader3[0].ToString());
                                }
                                Con.Close();
                                if (count5Siasat2 == 0)
                                {
                                    Con.Open();
                                    var Cmd4 = new System.Data.SqlClient.SqlCommand("SELECT COUNT(CodeSiasat1) FROM Tbl_BaresiSiasat where CodeSiasat1=@CodeSiasat ", Con);
                                    Cmd4.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                    var Reader4 = Cmd4.ExecuteReader();
                                    while (Reader4.Read())
                                    {

                                        count5Siasat1 = int.Parse(Reader4[0].ToString());
                                    }
                                    Con.Close();
                                    if (count5Siasat1 == 0)
                                    {
                                        Con.Open();
                                        var Cmd5 = new System.Data.SqlClient.SqlCommand("SELECT COUNT(CodeSiasat3) FROM Tbl_BaresiSiasat where CodeSiasat3=@CodeSiasat ", Con);
                                        Cmd5.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                        var Reader5 = Cmd5.ExecuteReader();
                                        while (Reader5.Read())
                                        {

                                            count5Siasat3 = int.Parse(Reader5[0].ToString());
                                        }
                                        Con.Close();
                                        if (count5Siasat3 == 0)
                                        {
                                            Con.Open();
                                            var Cmd6 = new System.Data.SqlClient.SqlCommand("SELECT COUNT(CodeSiasat4) FROM Tbl_BaresiSiasat where CodeSiasat4=@CodeSiasat ", Con);
                                            Cmd6.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                            var Reader6 = Cmd6.ExecuteReader();
                                            while (Reader6.Read())
                                            {

                                                count5Siasat4 = int.Parse(Reader6[0].ToString());
                                            }
                                            Con.Close();
                                            // The new row puts the goods in the fifth triple of
                                            // values.
                                            if (count5Siasat4 == 0)
                                            {
                                                Con.Open();
                                                var Cmd42 = new System.Data.SqlClient.SqlCommand("Insert Into Tbl_BaresiSiasat(CodeKala1,MablaghNahaee1,CodeSiasat1,CodeKala2,MablaghNahaee2,CodeSiasat2,CodeKala3,MablaghNahaee3,CodeSiasat3,CodeKala4,MablaghNahaee4,CodeSiasat4,CodeKala5,MablaghNahaee5,CodeSiasat5)" +
                                                " Values(N'0',N'0',N'-',N'0',N'0',N'-',N'0',N'0',N'-',N'0',N'0',N'-',@CodeKala,@MablaghNahaee,@CodeSiasat)", Con);
                                                Cmd42.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                                                Cmd42.Parameters.AddWithValue("@MablaghNahaee", long.Parse(Txt_MablaghNahaee.Text).ToString());
                                                Cmd42.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                                Cmd42.ExecuteNonQuery();
                                                Con.Close();
                                            }
                                            if (count5Siasat4 > 0)
                                            {
                                                Con.Open();
                                                var Cmd43 = new System.Data.SqlClient.SqlCommand("update Tbl_BaresiSiasat set CodeKala5=@CodeKala,MablaghNahaee5=@MablaghNahaee,CodeSiasat5=@CodeSiasat WHERE CodeSiasat4=@CodeSiasat", Con);
                                                Cmd43.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                                                Cmd43.Parameters.AddWithValue("@MablaghNahaee", long.Parse(Txt_MablaghNahaee.Text).ToString());
                                                Cmd43.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                                Cmd43.ExecuteNonQuery();
                                                Con.Close();

                                            }
                                        }
                                        if (count5Siasat3 > 0)
                                        {
                                            Con.Open();
                                            var Cmd44 = new System.Data.SqlClient.SqlCommand("update Tbl_BaresiSiasat set CodeKala5=@CodeKala,MablaghNahaee5=@MablaghNahaee,CodeSiasat5=@CodeSiasat WHERE CodeSiasat3=@CodeSiasat", Con);
                                            Cmd44.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                                            Cmd44.Parameters.AddWithValue("@MablaghNahaee", long.Parse(Txt_MablaghNahaee.Text).ToString());
                                            Cmd44.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                            Cmd44.ExecuteNonQuery();
                                            Con.Close();

                                        }
                                    }
                                    if (count5Siasat1 > 0)
                                    {
                                        Con.Open();
                                        var Cmd45 = new System.Data.SqlClient.SqlCommand("update Tbl_BaresiSiasat set CodeKala5=@CodeKala,MablaghNahaee5=@MablaghNahaee,CodeSiasat5=@CodeSiasat WHERE CodeSiasat1=@CodeSiasat", Con);
                                        Cmd45.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                                        Cmd45.Parameters.AddWithValue("@MablaghNahaee", long.Parse(Txt_MablaghNahaee.Text).ToString());
                                        Cmd45.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                        Cmd45.ExecuteNonQuery();
                                        Con.Close();

                                    }
                                }
                                // Found in slot 2. Those rows get slot 5 filled, which ends the
                                // scratch-table build for this click.
                                if (count5Siasat2 > 0)
                                {
                                    Con.Open();
                                    var Cmd46 = new System.Data.SqlClient.SqlCommand("update Tbl_BaresiSiasat set CodeKala5=@CodeKala,MablaghNahaee5=@MablaghNahaee,CodeSiasat5=@CodeSiasat WHERE CodeSiasat2=@CodeSiasat", Con);
                                    Cmd46.Parameters.AddWithValue("@CodeKala", int.Parse(Gv_PishFactor.SelectedRows[0].Cells[1].Value.ToString()).ToString());
                                    Cmd46.Parameters.AddWithValue("@MablaghNahaee", long.Parse(Txt_MablaghNahaee.Text).ToString());
                                    Cmd46.Parameters.AddWithValue("@CodeSiasat", codeSiasat);
                                    Cmd46.ExecuteNonQuery();
                                    Con.Close();

                                }
                            }

                        }

                
                        }
                    }
                    catch { }
                

                    // jayeze is set to "-" after the slot passes, whether or not they failed.
                    jayeze = "-";
                #endregion
                    #region محاسبه پیشنهاد سیاست بین کالایی
                    // Con1 is not in a using block. Each of the two join parts opens and closes
                    // it, and the finally further down closes it last.
                    var Con1 = new System.Data.SqlClient.SqlConnection("Data Source="+SERVER+";Initial Catalog="+BANK+";User ID="+USER+";Password="+PASSWORD+";");
                
                    try
                    {



                        int siasatCount = 0;
                        Con1.Open();
                        // Joins the scratch rows to the policies whose five goods codes all equal
                        // the row's and whose code sits in the row's slot 1, keeping type N'تک
                        // کالایی'. A row with only slot 1 filled therefore matches only a policy
                        // whose other four goods codes equal '0', the value the empty slots hold.
                        var Cmd81 = new System.Data.SqlClient.SqlCommand("select COUNT(CodeSiasat) from Tbl_SiasatForosh,Tbl_BaresiSiasat where Tbl_SiasatForosh.CodeKala1=Tbl_BaresiSiasat.CodeKala1 and Tbl_SiasatForosh.CodeKala2=Tbl_BaresiSiasat.CodeKala2 and Tbl_SiasatForosh.CodeKala3=Tbl_BaresiSiasat.CodeKala3 and Tbl_SiasatForosh.CodeKala4=Tbl_BaresiSiasat.CodeKala4 and Tbl_SiasatForosh.CodeKala5=Tbl_BaresiSiasat.CodeKala5 and Tbl_SiasatForosh.CodeSiasat=Tbl_BaresiSiasat.CodeSiasat1 and NoeSiasat=N'تک کالایی'  ", Con1);
                        var Reader81 = Cmd81.ExecuteReader();
                        while (Reader81.Read())
                        {
                            siasatCount = int.Parse(Reader81[0].ToString());
                        }
                        int row = 0;
                        // All twelve arrays are sized by the count just read and filled by the
                        // same join in reader order. Reader positions [0] to [4] go to the count
                        // arrays and [5] to [8] to the J arrays. [9] is the policy code, [11] DTH
                        // and [12] NameKalaJayeze.
                        string[] JKarton = new string[siasatCount];
                        string[] JBaste = new string[siasatCount];
                        string[] JTedad = new string[siasatCount];
                        string[] JTedadKol = new string[siasatCount];
                        string[] Palet11 = new string[siasatCount];
                        string[] Karton11 = new string[siasatCount];
                        string[] Baste11 = new string[siasatCount];
                        string[] Tedad11 = new string[siasatCount];
                        string[] TedadKol11 = new string[siasatCount];
                        string[] CodeSiasat1 = new string[siasatCount];
                        string[] NameKalaJayeze = new string[siasatCount];
                        string[] DarsadTakhfifK = new string[siasatCount];

                        // Closing the connection also ends Reader81, which is still open at this
                        // point. The connection cannot run Cmd2 while a reader is open on it.
                        Con1.Close();
                        Con1.Open();
                        var Cmd2 = new System.Data.SqlClient.SqlCommand("select Palet1,Karton1,Baste1,Tedad1,TedadKol1,Jkarton,Jbaste,Jtedad,Jtedadkol,CodeSiasat,NoeSiasat,DTH,NameKalaJayeze from Tbl_SiasatForosh,Tbl_BaresiSiasat where Tbl_SiasatForosh.CodeKala1=Tbl_BaresiSiasat.CodeKala1 and Tbl_SiasatForosh.CodeKala2=Tbl_BaresiSiasat.CodeKala2 and Tbl_SiasatForosh.CodeKala3=Tbl_BaresiSiasat.CodeKala3 and Tbl_SiasatForosh.CodeKala4=Tbl_BaresiSiasat.CodeKala4 and Tbl_SiasatForosh.CodeKala5=Tbl_BaresiSiasat.CodeKala5 and Tbl_SiasatForosh.CodeSiasat=Tbl_BaresiSiasat.CodeSiasat1 and NoeSiasat=N'تک کالایی'  ", Con1);
                        var Reader2 = Cmd2.ExecuteReader();
                        while (Reader2.Read())
                        {
                            JKarton[row] = Reader2[5].ToString();
                            JBaste[row] = Reader2[6].ToString();
                            JTedad[row] = Reader2[7].ToString();
                            JTedadKol[row] = Reader2[8].ToString();
                            Palet11[row] = Reader2[0].ToString();
                            Karton11[row] = Reader2[1].ToString();
                            Baste11[row] = Reader2[2].ToString();
                            Tedad11[row] = Reader2[3].ToString();
                            TedadKol11[row] = Reader2[4].ToString();
                            CodeSiasat1[row] = Reader2[9].ToString();
                            DarsadTakhfifK[row] = Reader2[11].ToString();
                            NameKalaJayeze[row] = Reader2[12].ToString();  
                      
                            row++;
                        }
                        Con1.Close();

                        int index = 0;
                        // Each policy whose TedadKol1 is no larger than the line's total count in
                        // Txt_TedadKol writes the message and sets TakfifeHajmee to its DTH, so
                        // the last qualifying policy in reader order wins. With thresholds 10 and
                        // 50 and a line of 24 units, only the first applies. Text that isn't an
                        // integer makes int.Parse throw into the empty catch.
                        foreach (var tedadKol in TedadKol11)
                        {
                            if (int.Parse(tedadKol) <= int.Parse(Txt_TedadKol.Text))
                            {
                                MatnSiasat = "با توجه به سیاست فروش کالایی تعداد  " + JKarton[index] + " کارتن و  " + JBaste[index] + " بسته و  " + JTedad[index] + " عدد در مجموع " + JTedadKol[index] + " عدد از  " + NameKalaJayeze[index] + " و مقدار " + DarsadTakhfifK[index] + " درصد تخفیف حجمی در نظر گرفته شده است ";
                                TakfifeHajmee = DarsadTakhfifK[index];
                            }
                            index++;
                        }

                    }
                    catch
                    {
                    
                    }
                    #endregion

                    #region محاسبه پیشنهاد سیاست چند کالایی
                    // Defaults of "0". When no multi-goods row is read, TedadKolC1 of 0 passes the
                    // count test, but all four J counts are "0", so no message is written.
                    string KartonC = "0";
                    string BasteC = "0";
                    string TedadC = "0";
                    string TedadKolC = "0";
                    string TedadKolC1 = "0";
                    string DarsadTakhfifC = "0";
                    string NameKalaC = "0";
                    try
                    {
                        Con1.Close();
                        Con1.Open();
                        // The same join for type N'چند کالایی'. The loop overwrites the values on
                        // each row, so only the last row read is checked.
                        var Cmd2 = new System.Data.SqlClient.SqlCommand("select Palet1,Karton1,Baste1,Tedad1,TedadKol1,Jkarton,Jbaste,Jtedad,Jtedadkol,CodeSiasat,NoeSiasat,DTH,NameKalaJayeze from Tbl_SiasatForosh,Tbl_BaresiSiasat where Tbl_SiasatForosh.CodeKala1=Tbl_BaresiSiasat.CodeKala1 and Tbl_SiasatForosh.CodeKala2=Tbl_BaresiSiasat.CodeKala2 and Tbl_SiasatForosh.CodeKala3=Tbl_BaresiSiasat.CodeKala3 and Tbl_SiasatForosh.CodeKala4=Tbl_BaresiSiasat.CodeKala4 and Tbl_SiasatForosh.CodeKala5=Tbl_BaresiSiasat.CodeKala5 and Tbl_SiasatForosh.CodeSiasat=Tbl_BaresiSiasat.CodeSiasat1 and NoeSiasat=N'چند کالایی'  ", Con1);
                        var Reader2 = Cmd2.ExecuteReader();
                        while (Reader2.Read())
                        {
                            KartonC = Reader2[5].ToString();
                            BasteC = Reader2[6].ToString();
                            TedadC = Reader2[7].ToString();
                            TedadKolC = Reader2[8].ToString();
                            TedadKolC1 = Reader2[4].ToString();
                            DarsadTakhfifC = Reader2[11].ToString();
                            NameKalaC = Reader2[12].ToString();
                        }
                        Con1.Close();

                        // When the threshold is met and any J count is not "0", the multi-goods
                        // message replaces any single-goods one in MatnSiasat and its DTH goes to
                        // TakfifeHajmeeKol. TakfifeHajmee keeps the single-goods percent.
                        if (int.Parse(TedadKolC1) <= int.Parse(Txt_TedadKol.Text))
                        {
                            if (KartonC != "0" || BasteC != "0" || TedadC != "0" || TedadKolC != "0")
                            {
                                MatnSiasat = "با توجه به سیاست فروش کالایی تعداد  " + KartonC + " کارتن و  " + BasteC + " بسته و  " + TedadC + " عدد در مجموع " + TedadKolC + " عدد از  " + NameKalaC + " و مقدار " + DarsadTakhfifC + " درصد تخفیف حجمی در نظر گرفته شده است ";
                                TakfifeHajmeeKol = DarsadTakhfifC;
                            }

                        }

                    }
                    catch { }
                    finally
                    {
                        // The finally runs whether or not the join failed, and only after both
                        // joins have read the scratch rows. Calling Close before Open covers a
                        // connection left open by an exception. The delete has no where clause, so
                        // it removes every row of Tbl_BaresiSiasat.
                        Con1.Close();
                        Con1.Open();
                        var Cmd3 = new System.Data.SqlClient.SqlCommand("delete Tbl_BaresiSiasat ", Con1);
                        Cmd3.ExecuteNonQuery();
                        Con1.Close();
                    }
                    #endregion

                    // Shows the message. It is empty when no policy applied, and it replaces the
                    // "0" put in the box before the check.
                    Txt_SiasatForoosh.Text = MatnSiasat;

                    JameFactor();
                    // The percent is applied only when Txt_Darsad is not the exact text "0". Text
                    // that isn't numeric throws, and the outer catch shows the exception message.
                    if (Txt_Darsad.Text != "0")
                    {
                        string mablaghTakhfif = "0";
                        // For example, 1234567 at 3 percent gives 37037.01. Convert.ToInt64 rounds
                        // that to 37037, so Txt_Mande becomes 1197530.
                        mablaghTakhfif = ((Convert.ToInt64(Txt_Mande.Text)) * Convert.ToDouble(Txt_Darsad.Text) / 100).ToString();
                        Txt_Mande.Text = (Convert.ToInt64(Txt_Mande.Text) - Convert.ToInt64(Convert.ToDouble(mablaghTakhfif))).ToString();
                    }
                }
            }
            catch (Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message); }





        }
    }
}
