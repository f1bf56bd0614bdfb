/*
 * Drives the account dialogs AddSarfasl, Sarfadlha and DaftarHesab as a user would, against the
 * MySQL database named in App.config, and checks the rows they write or show. Dialog builds each
 * form with its login fields set by reflection. The tests then show it and work it through Ui's
 * control lookups and clicks. Table reads the database directly with the same settings. Reload
 * rebuilds the heading list with each heading's sub-account count. Each test clears the tables it
 * reads first, and Dispose runs after every test.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    public class AccountDialogTests : IDisposable
    {
        public void Dispose()
        {
            // Closes whatever windows the test left open and reseeds the accounts table, so the
            // next test starts from the same state.
            Ui.CloseAll();
            Ui.Reseed("Table_Sarfasl_Hesab");
        }

        /// <summary>A dialog with the login of App.config, as the main window hands it over.</summary>
        private static T Dialog<T>() where T : Form, new()
        {
            // The login is set on fields named SERVER, BANK, USER and PASSWORD; GetField returns
            // null for a form without such a public field, and SetValue then throws, so every T
            // must declare all four. They are set before the caller's Show.
            var form = new T();
            foreach (var key in new[] { "SERVER", "BANK", "USER", "PASSWORD" })
                typeof(T).GetField(key).SetValue(form, Ui.Setting(key));
            return form;
        }

        private static DataTable Table(string sql, object id = null)
        {
            // Fill opens the closed connection itself and closes it again, so no Open call is
            // needed; the using block only disposes it.
            using (var con = new MySqlConnection("Server=" + Ui.Setting("SERVER") + ";Database=" + Ui.Setting("BANK") + ";User ID=" + Ui.Setting("USER") + ";Password=" + Ui.Setting("PASSWORD")))
            {
                var cmd = new MySqlCommand(sql, con);
                // The parameter is always added, even for queries that do not use @ID.
                cmd.Parameters.AddWithValue("@ID", id);
                var table = new DataTable();
                new MySqlDataAdapter(cmd).Fill(table);
                return table;
            }
        }

        /// <summary>The heading grid's reload after AddSarfasl closes (MainForm.SabtSarfaslUserExcel.cs radButton1_Click_2).</summary>
        private static DataRow[] Reload()
        {
            // The first query only supplies heading IDs. For each ID, the second returns the same
            // heading with Tedad, the number of rows whose CODE is that ID. Merge appends it to
            // the initially empty table, so the result has one row per heading. Example: heading
            // 40 with rows 41 and 42 coded 40 gives Tedad 2.
            var counted = new DataTable();
            foreach (DataRow r in Table("select ID ,Name,'-',ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1' order by ID").Rows)
                counted.Merge(Table("select  ID,Name,(SELECT COUNT(ID) FROM Table_Sarfasl_Hesab WHERE CODE=@ID) AS Tedad, ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@ID and PerimeryKey='1' order by ID", r[0]));
            return counted.Rows.Cast<DataRow>().ToArray();
        }

        private static AddSarfasl AddSarfasl(string titr1, string code, string name, string typed)
        {
            var form = Dialog<AddSarfasl>();
            // Titr1 chooses what the dialog does in these tests: add a heading, add a sub-account
            // under CodeHesab, or edit the row CodeHesab with NameHesab prefilled.
            form.Titr1 = titr1;
            form.CodeHesab = code;
            form.NameHesab = name;
            form.Show();
            // The name is typed after Show, so the dialog's own loading cannot overwrite it. With
            // null, the prefilled name is left as it is; the edit case relies on this.
            if (typed != null)
                Ui.Find<RadTextBox>(form, "Txt_NameSarfasl").Text = typed;
            return form;
        }

        private static void Pick(RadGridView grid, string name)
        {
            // Single throws unless exactly one row has that name in its second cell.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[1].Value.ToString() == name).Cells[0];
        }

        [Fact]
        public void AddSarfasl_adds_a_heading_and_sub_accounts_along_its_path_and_renames()
        {
            Ui.Sql("delete from Table_Sarfasl_Hesab");
            Ui.Click(AddSarfasl("ایجاد سرفصل جدید", "", "", "دارایی"), "Btn_Sabt");
            string heading = Reload().Single()["ID"].ToString();

            Ui.Click(AddSarfasl("ایجاد زیر سرفصل جدید", heading, "دارایی", "صندوق"), "Btn_Sabt");
            // The sub-account is no heading, so there is still one heading, now counting one
            // sub-account.
            DataRow row = Reload().Single();
            Assert.Equal("دارایی", row["Name"]);
            Assert.Equal(1L, Convert.ToInt64(row["Tedad"]));
            DataRow child = Table("select * from Table_Sarfasl_Hesab where Code=@ID", heading).Rows[0];
            // A first-level sub-account gets sath 1, PerimeryKey 0 and a path of heading ID, then
            // its own ID.
            Assert.Equal(new object[] { "1", "0", heading + "/" + child["ID"] }, new[] { child["sath"], child["PerimeryKey"], child["ValueCode"] });

            // A sub-account of a sub-account goes one level down, along its parent's path.
            Ui.Click(AddSarfasl("ایجاد زیر سرفصل جدید", child["ID"].ToString(), "صندوق", "صندوق شعبه"), "Btn_Sabt");
            DataRow grandchild = Table("select * from Table_Sarfasl_Hesab where Code=@ID", child["ID"]).Rows[0];
            Assert.Equal(new object[] { "2", heading + "/" + child["ID"] + "/" + grandchild["ID"] }, new[] { grandchild["sath"], grandchild["ValueCode"] });
            // Even two levels down, no new heading appears.
            Assert.Single(Reload());

            var edit = AddSarfasl("ویرایش سرفصل", heading, "دارایی", null);
            Assert.Equal("دارایی", Ui.Find<RadTextBox>(edit, "Txt_NameSarfasl").Text);
            Ui.Find<RadTextBox>(edit, "Txt_NameSarfasl").Text = "دارایی جاری";
            // Saving in edit mode renames the heading row in place rather than adding one.
            Ui.Click(edit, "Btn_Sabt");
            Assert.Equal("دارایی جاری", Reload().Single()["Name"]);
        }

        [Fact]
        public void AddSarfasl_with_an_empty_name_warns_and_writes_nothing()
        {
            Ui.Sql("delete from Table_Sarfasl_Hesab");
            // A name of one space counts as empty.
            var form = AddSarfasl("ایجاد سرفصل جدید", "", "", " ");
            Assert.Equal(new[] { "اخطار" }, Ui.Answering(() => Ui.Click(form, "Btn_Sabt")));
            Assert.Equal(0L, Convert.ToInt64(Ui.Scalar("select count(*) from Table_Sarfasl_Hesab")));
            Assert.True(form.Visible);
        }

        [Fact]
        public void Sarfadlha_goes_down_to_a_sub_account_and_hands_back_its_code_name_and_path()
        {
            Ui.Sql("delete from Table_Sarfasl_Hesab");
            // Replace into overwrites any rows already holding IDs 40 to 42, so the fixed IDs and
            // paths used below are certain.
            Ui.Sql("replace into Table_Sarfasl_Hesab (ID,Name,Code,sath,PerimeryKey,ValueCode) values (40,'بانک','0','0','1','40'), (41,'ملت','40','1','0','40/41'), (42,'سپه','40','1','0','40/42')");
            // A closing posted against the heading is no sub-account.
            Ui.Sql("insert into Table_Sarfasl_Hesab (Name,Code,PerimeryKey,CodeSanad) values ('بستن','40','0','9')");
            var picker = Dialog<Sarfadlha>();
            // The picker is handed the heading list before Show, as the main window would.
            picker.datasorce = Table("select ID,Name from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'");
            picker.Show();
            var grid = Ui.Find<RadGridView>(picker, "GV_Hesabha");

            Pick(grid, "بانک");
            Ui.Click(picker, "Btn_ZirHesab");
            Assert.Equal(new[] { "ملت", "سپه" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).ToArray());
            Pick(grid, "سپه");
            // A sub-account with nothing under it gives the warning and the list stays as it is.
            Assert.Equal(new[] { "اخطار" }, Ui.Answering(() => Ui.Click(picker, "Btn_ZirHesab")));
            Ui.Click(picker, "Btn_Entekhab");

            // The picker hands back the ID, the name and the path of the current row (42, its name
            // and 40/42) and hides itself.
            Assert.Equal(new[] { "42", "سپه", "40/42" }, new[] { picker.CodeHesan, picker.NameHesan, picker.id });
            Assert.False(picker.Visible);
        }

        [Fact]
        public void DaftarHesab_lists_the_lines_along_the_account_path_with_the_running_balance()
        {
            Ui.Sql("delete from Tbl_AddSanad");
            Ui.Sql("insert into Tbl_AddSanad (Code,Name,Bedehi,Bestankari,Data,ShomareSanad,MasirSarfasl) values " +
                   "('71','صندوق',1000,0,'1402/02/01','5','7/71'), ('72','بانک',0,300,'1402/01/15','4','7-72'), ('7','کل',0,50,'1402/03/01','6','-'), ('71','دیگر',80,0,'1402/01/01','3','17/71')");
            var ledger = Dialog<DaftarHesab>();
            ledger.CodeHesab = "7";
            ledger.Titr = "کل";
            ledger.Show();

            var rows = Ui.Find<RadGridView>(ledger, "GV_Daftar").Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("|", r.Cells[1].Value, r.Cells[6].Value, r.Cells[7].Value, r.Cells[8].Value, r.Cells[9].Value)).ToArray();
            Assert.Equal(new[] { "1402/01/15|0|300|0|300", "1402/02/01|1000|0|700|0", "1402/03/01|0|50|650|0" }, rows);
            // Lines of no voucher: a later voucher numbered from Table_Asnad's last row (a pro-forma's conversion) would take them in.
            Ui.Sql("delete from Tbl_AddSanad");
        }
    }
}
