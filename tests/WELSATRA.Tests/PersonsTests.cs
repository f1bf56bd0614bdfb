/*
 * UI tests of the persons page and nearby MainForm features: the search boxes of GV_USER, locking
 * and unlocking a voucher, adding, editing and deleting a person through the user card, and
 * exporting persons to ExcelML and importing them from an xlsx workbook into a chosen table. Each
 * test empties the tables it uses, seeds rows with Ui.Sql, logs in and drives controls by name,
 * often inside Ui.Answering with a handler for the dialog that opens. SaveCard and Save are such
 * handlers, and WriteWorkbook builds the input workbook by writing its zip parts by hand.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;
using Row = System.Windows.Forms.DataGridViewRow;

namespace WELSATRA.Tests
{
    /// <summary>
    /// No constructor cleans up first: each test deletes the whole tables it relies on before
    /// seeding, and Dispose undoes only the access row, the headings and the import table.
    /// </summary>
    public class PersonsTests : IDisposable
    {
        public void Dispose()
        {
            Ui.CloseAll();
            // The manager's seeded access row, which LogInWithAccess replaces, and the seeded headings.
            Ui.Sql("delete from Tbl_Sath_Dastresi where CodeShakhs='1'");
            Ui.Reseed("Tbl_Sath_Dastresi");
            Ui.Reseed("Table_Sarfasl_Hesab");
            // The import test makes Tbl_USER_Excel with create table ... like, which fails if the
            // table is still there, so it is dropped after every test.
            Ui.Sql("drop table if exists Tbl_USER_Excel");
        }

        [Fact]
        public void Each_search_box_narrows_GV_USER_to_the_matching_persons()
        {
            Ui.Sql("delete from Tbl_USER");
            Ui.Sql("insert into Tbl_USER (NAME,FAMILY,CODEMELLI,KESHVAR,SHAHR,MAKAN,FOROOSHGAH,NOEFAALIAT,Hamkar) values ('a1','f1','c1','k1','s1','m1','g1','n1','0')");
            Ui.Sql("insert into Tbl_USER (NAME,FAMILY,CODEMELLI,KESHVAR,SHAHR,MAKAN,FOROOSHGAH,NOEFAALIAT,Hamkar) values ('a2','f2','c2','k2','s2','m2','g2','n2','0')");
            // A third person shares NAME a2 but has Hamkar '1' and 'p' in every other box, so the
            // name search also shows that partners stay out of the list.
            Ui.Sql("insert into Tbl_USER (NAME,FAMILY,CODEMELLI,KESHVAR,SHAHR,MAKAN,FOROOSHGAH,NOEFAALIAT,Hamkar) values ('a2','p','p','p','p','p','p','p','1')");
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            var grid = Ui.Find<RadGridView>(main, "GV_USER");

            var boxes = new[] { "Txt_name", "Txt_family", "Txt_codemelli", "Txt_keshvar", "Txt_shahr", "Txt_makan", "Txt_froshgah", "Txt_noefaaliat" };
            var values = new[] { "a2", "f2", "c2", "k2", "s2", "m2", "g2", "n2" };
            // Each box is filled alone, checked, then cleared, so one filter never narrows on top
            // of another; boxes[i] pairs with values[i].
            for (int i = 0; i < boxes.Length; i++)
            {
                Ui.Find<RadTextBox>(main, boxes[i]).Text = values[i];
                // Only f2 may remain: cell 3 holds FAMILY, and each value typed belongs to the
                // second person alone.
                Assert.Equal(new[] { "f2" }, grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => (string)r.Cells[3].Value).ToArray());
                Ui.Find<RadTextBox>(main, boxes[i]).Text = "";
            }
            // An empty box lists every person who is not a partner.
            Assert.Equal(new[] { "f1", "f2" }, grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => (string)r.Cells[3].Value).ToArray());
        }

        [Fact]
        public void Locking_a_voucher_marks_it_and_unlocking_opens_it_again()
        {
            Ui.Sql("delete from Table_Asnsd");
            Ui.Sql("delete from Table_Sarfasl_Hesab");
            // Two headers, so that locking 12 can be seen to leave 13 as it was; the heading row
            // carries CodeSanad 12.
            Ui.Sql("insert into Table_Asnsd (ShomareSanad,Vaziat) values ('12','-'), ('13','-')");
            // Lock is quoted with backticks because LOCK is a reserved word in MySQL.
            Ui.Sql("insert into Table_Sarfasl_Hesab (Name,CodeSanad,`Lock`) values ('x','12','-')");
            MainForm main = Ui.LogIn("admin", "admin").Item2;

            Ui.Find<RadTextBox>(main, "Txt_Sanad_Ghofl").Text = "12";
            // radButton11 locks the voucher whose number is in Txt_Sanad_Ghofl, and the asserts
            // read the new state from both the header's Vaziat and the heading's Lock.
            Ui.Answering(() => Ui.Click(main, "radButton11"));
            Assert.Equal("سند قفل است", Ui.Scalar("select Vaziat from Table_Asnsd where ShomareSanad='12'"));
            Assert.Equal("سند قفل است", Ui.Scalar("select `Lock` from Table_Sarfasl_Hesab where CodeSanad='12'"));
            Assert.Equal("-", Ui.Scalar("select Vaziat from Table_Asnsd where ShomareSanad='13'"));

            // radButton13 unlocks the number still typed in the box from the lock step.
            Ui.Answering(() => Ui.Click(main, "radButton13"));
            Assert.Equal("سند باز است", Ui.Scalar("select Vaziat from Table_Asnsd where ShomareSanad='12'"));
            // The two headers have no lines: a later voucher numbered 12 or 13 would read them.
            Ui.Sql("delete from Table_Asnsd where ShomareSanad in ('12','13')");
            Ui.Sql("delete from Table_Sarfasl_Hesab where CodeSanad='12'");
        }

        /// <summary>
        /// Replaces the manager's access row (CodeShakhs '1') with one that sets Edari, Ashkhas and
        /// BT to '1', then logs in as admin; Dispose deletes that row and reseeds the table.
        /// </summary>
        static MainForm LogInWithAccess()
        {
            // The person card hands back the list that the login's access row allows.
            Ui.Sql("delete from Tbl_Sath_Dastresi where CodeShakhs='1'");
            Ui.Sql("insert into Tbl_Sath_Dastresi (CodeShakhs,NameShakhs,Edari,Ashkhas,BT) values ('1',@p0,'1','1','1')", "مدیر سیستم");
            return Ui.LogIn("admin", "admin").Item2;
        }

        /// <summary>
        /// Handler for Ui.Answering that returns false for any form that is not the user card. With
        /// a family it fills a new card's boxes and presses radButton1; with null it changes only
        /// the mobile of the loaded person and presses radButton2.
        /// </summary>
        static bool SaveCard(Form f, string family, string mobile)
        {
            if (!(f is user))
                return false;
            if (family != null)
            {
                Ui.Find<Control>(f, "Txt_name").Text = "علی";
                Ui.Find<Control>(f, "Txt_family").Text = family;
                Ui.Find<Control>(f, "Txt_mahiat").Text = "بدهکار تجاری";
                Ui.Find<Control>(f, "Txt_froshgah").Text = "فروشگاه";
                Ui.Find<Control>(f, "Txt_mantaghe").Text = "منطقه ۱";
                Ui.Find<Control>(f, "Txt_NoeKarbari").Text = "خریدار";
                // The card number is split over four boxes, Txt_shomarekart1 to Txt_shomarekart4.
                for (int i = 1; i <= 4; i++)
                    Ui.Find<Control>(f, "Txt_shomarekart" + i).Text = "1234";
                Ui.Find<Control>(f, "Txt_shaba").Text = "120000000000000000000001";
            }
            Ui.Find<Control>(f, "Txt_mobile").Text = mobile;
            Ui.Find<RadButton>(f, family != null ? "radButton1" : "radButton2").PerformClick();
            return true;
        }

        [Fact]
        public void A_person_added_edited_and_deleted_from_the_persons_page_shows_in_GV_USER_and_Tbl_USER()
        {
            Ui.Sql("delete from Tbl_USER");
            MainForm main = LogInWithAccess();
            var grid = Ui.Find<RadGridView>(main, "GV_USER");

            // The table was emptied above, so the new person is the only row both in Tbl_USER and
            // in the grid.
            Ui.Answering(() => Ui.Click(main, "Btn_SabtUser"), DialogResult.Yes, f => SaveCard(f, "رضایی", "0912"));
            Assert.Equal("0912", Ui.Scalar("select MOBILE from Tbl_USER where FAMILY=@p0", "رضایی"));
            Assert.Equal(new[] { "رضایی" }, grid.Rows.Cast<Row>().Select(r => (string)r.Cells[3].Value).ToArray());

            // The card hands back fewer columns than the edit reads: a search lists them all.
            Ui.Find<RadTextBox>(main, "Txt_name").Text = "علی";
            // The edit reads the selected row, so row 0, the only person, is selected before the
            // menu item is clicked.
            grid.Rows[0].Selected = true;
            Ui.Answering(() => ((ContextMenuStrip)grid.ContextMenuStrip).Items["ویرایشاطلاعاتکاربرToolStripMenuItem"].PerformClick(), DialogResult.Yes, f => SaveCard(f, null, "0935"));
            Assert.Equal("0935", Ui.Scalar("select MOBILE from Tbl_USER where FAMILY=@p0", "رضایی"));

            grid.Rows[0].Selected = true;
            // After the delete the grid must be empty and MainForm still open.
            Ui.Answering(() => grid.ContextMenuStrip.Items["حذفکاربرToolStripMenuItem"].PerformClick(), DialogResult.Yes);
            Assert.Equal(0L, Ui.Scalar("select count(*) from Tbl_USER"));
            Assert.Equal(0, grid.Rows.Count);
            Assert.False(main.IsDisposed);
        }

        [Fact]
        public void The_list_reloaded_after_a_delete_hands_the_edit_every_column_it_reads()
        {
            Ui.Sql("delete from Tbl_USER");
            Ui.Sql("insert into Tbl_USER (NAME,FAMILY,Hamkar) values ('a1','f1','0'), ('a2','f2','0')");
            MainForm main = LogInWithAccess();
            var grid = Ui.Find<RadGridView>(main, "GV_USER");
            // Searching a1 leaves one row; the delete then reloads the list, whose row 0 is f2.
            Ui.Find<RadTextBox>(main, "Txt_name").Text = "a1";
            grid.Rows[0].Selected = true;
            Ui.Answering(() => grid.ContextMenuStrip.Items["حذفکاربرToolStripMenuItem"].PerformClick(), DialogResult.Yes);

            grid.Rows[0].Selected = true;
            // The edit of f2 after the reload must save its mobile, which needs every column the
            // edit reads to be in the reloaded list.
            Ui.Answering(() => grid.ContextMenuStrip.Items["ویرایشاطلاعاتکاربرToolStripMenuItem"].PerformClick(), DialogResult.Yes, f => SaveCard(f, null, "0936"));
            Assert.Equal("0936", Ui.Scalar("select MOBILE from Tbl_USER where FAMILY='f2'"));
        }

        [Fact]
        public void Persons_go_out_to_an_ExcelML_file_and_come_in_from_a_workbook()
        {
            Ui.Sql("delete from Tbl_USER");
            Ui.Sql("insert into Tbl_USER (NAME,FAMILY,Hamkar) values ('a1',@p0,'0')", "کریمی");
            MainForm main = Ui.LogIn("admin", "admin").Item2;
            Ui.Find<RadTextBox>(main, "Txt_name").Text = "a1";

            string xml = Path.Combine(Path.GetTempPath(), "welsatra-persons.xls");
            // File.Delete does nothing when the file is absent, so the content read below can only
            // come from this export.
            File.Delete(xml);
            Ui.Answering(() => Ui.Click(main, "Btn_OutPut_User"), DialogResult.OK, f => Save(f, xml));
            string exported = File.ReadAllText(xml);
            // The SpreadsheetML namespace marks the output as an XML workbook, not a binary xls.
            Assert.Contains("urn:schemas-microsoft-com:office:spreadsheet", exported);
            Assert.Contains("کریمی", exported);

            string book = Path.Combine(Path.GetTempPath(), "welsatra-persons.xlsx");
            // 28 headers c0 to c27 and 28 values: 1, a name, then v2 to v27, so from index 2 on
            // the value at column index i is vi.
            WriteWorkbook(book, Enumerable.Range(0, 28).Select(i => "c" + i).ToArray(),
                new[] { "1", "حسن" }.Concat(Enumerable.Range(2, 26).Select(i => "v" + i)).ToArray());
            Ui.Answering(() => Ui.Click(main, "Btn_ExcelToApp"), DialogResult.OK, f => Save(f, book));
            var sheet = Ui.Find<RadGridView>(main, "radGridView1");
            // Cell 1 of the imported sheet holds the second value, the name.
            Assert.Equal("حسن", sheet.Rows[0].Cells[1].Value);

            // The rows go into the table the user picks, here a copy of Tbl_USER.
            Ui.Sql("create table Tbl_USER_Excel like Tbl_USER");
            var banks = Ui.Find<RadDropDownList>(main, "Txt_BankExcel");
            // The database list gets one item, the BANK setting; selecting it lists that
            // database's tables in Txt_Table_Excel.
            banks.Items.Add(Ui.Setting("BANK"));
            Ui.Answering(() => banks.SelectedIndex = 0);
            var tables = Ui.Find<RadDropDownList>(main, "Txt_Table_Excel");
            Assert.Contains("Tbl_USER_Excel", tables.Items.Cast<object>().Select(o => o.ToString()));
            tables.Text = "Tbl_USER_Excel";
            Ui.Answering(() => Ui.Click(main, "Btn_ExcelToBank"));
            // Column index 26 of the sheet lands in NoeKarbari, so its value v26 is read back by
            // the name.
            Assert.Equal("v26", Ui.Scalar("select NoeKarbari from Tbl_USER_Excel where NAME=@p0", "حسن"));
            // The original Tbl_USER gets no row: the import wrote only into the picked table.
            Assert.Null(Ui.Scalar("select NoeKarbari from Tbl_USER where NAME=@p0", "حسن"));
        }

        /// <summary>Answers a file dialog as a person does: types the path, presses Save or Open.</summary>
        internal static bool Save(Form f, string path)
        {
            // Only the dialog form with this type name is answered; every other form is refused by
            // returning false.
            if (f.GetType().FullName != "System.Windows.Forms.CommonDialog+DialogForm")
                return false;
            Func<Control, System.Collections.Generic.IEnumerable<Control>> all = null;
            // Recursive walk: all is declared first so the lambda can call itself, and it yields a
            // control, then each child's subtree in order.
            all = c => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(x => all(x)));
            // The second control whose type is exactly ComboBox takes the path; derived combo
            // types are skipped, and fewer than two such boxes throws.
            all(f).OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1).Text = path;
            // The first button titled Save or Open is pressed, so one helper answers both save and
            // open dialogs.
            all(f).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            return true;
        }

        /// <summary>Writes a one-sheet xlsx workbook (Sheet1): a header row and one row of values.</summary>
        static void WriteWorkbook(string path, string[] header, string[] values)
        {
            // ZipFile.Open in Create mode refuses an existing file, so any earlier workbook is
            // deleted first.
            File.Delete(path);
            // Each cell is an inline string with its reference, column letters then row number:
            // index 27 in row 2 gives AB2.
            Func<string[], int, string> row = (cells, r) => "<row r=\"" + r + "\">" + string.Concat(cells.Select((c, i) =>
                "<c r=\"" + Column(i) + r + "\" t=\"inlineStr\"><is><t>" + c + "</t></is></c>")) + "</row>";
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                Action<string, string> put = (name, text) =>
                {
                    // UTF-8 without a byte order mark; the using closes each entry's stream before
                    // the next CreateEntry, since a zip being created allows only one open entry
                    // at a time.
                    using (var w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) w.Write(text);
                };
                // The smallest set of parts a reader needs: content types, the package
                // relationship to the workbook, the workbook naming Sheet1, its relationship to
                // the sheet, and the sheet data.
                put("[Content_Types].xml", "<?xml version=\"1.0\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                put("_rels/.rels", "<?xml version=\"1.0\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"r1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                put("xl/workbook.xml", "<?xml version=\"1.0\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"r1\"/></sheets></workbook>");
                put("xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"r1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                put("xl/worksheets/sheet1.xml", "<?xml version=\"1.0\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" + row(header, 1) + row(values, 2) + "</sheetData></worksheet>");
            }
        }

        static string Column(int i)
        {
            // 0 to 25 give A to Z; 26 to 51 give A followed by a letter, 26 as AA and 27 as AB;
            // the 28 columns used reach AB.
            return i < 26 ? ((char)('A' + i)).ToString() : "A" + (char)('A' + i - 26);
        }
    }
}
