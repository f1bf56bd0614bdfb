/*
 * UI tests drive the accounting program's WinForms screens against a live database: each test logs
 * in, opens a form, types into controls found by name, clicks buttons, answers dialogs through
 * Ui.Answering, then reads rows back with Ui.Scalar. The constructor runs Dispose first to wipe
 * leftovers. It then saves the codes of rows 16 and 20 of Tbl_CodeAsande_Hesabdari and writes
 * headings 9801 to 9806 tagged with Mark. Dispose closes every form, deletes each row carrying
 * Mark and writes the saved codes back. xUnit builds a new instance for each test and disposes it
 * afterwards, so every test starts from the same headings.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    /// <summary>MainForm.DaryaftSoratMali and the receipt form (FormDaryaft) with the vouchers it posts (Jaygozine_Sanad); the goods receipt's count (Resid).</summary>
    public class ReceiptFormTests : IDisposable
    {
        // Rows of these tests carry this mark, so that they are found and removed.
        private const string Mark = "receipt-test";
        /// <summary>
        /// Codes of rows 16 and 20, read before any test changes them: index 0 belongs to ID 16 and
        /// index 1 to ID 20, the pairing the restore loop in Dispose relies on.
        /// </summary>
        private readonly string[] discountAccounts;

        /// <summary>
        /// Dispose runs before discountAccounts is assigned, so this first pass only deletes
        /// leftovers from an interrupted run and skips the restore step.
        /// </summary>
        public ReceiptFormTests()
        {
            Dispose();
            // Convert.ToString turns a null or DBNull code into "", which Dispose maps back to
            // null when it restores.
            discountAccounts = new[] { 16, 20 }.Select(id => Convert.ToString(Ui.Scalar("select Code from Tbl_CodeAsande_Hesabdari where ID=@p0", id))).ToArray();
            // A heading with the till (9802) under it, the card-reader, cheque, sales and discount headings.
            Ui.Sql("replace into Table_Sarfasl_Hesab (ID,Name,ValueCode,PerimeryKey,ZIERO) values (9801,@p0,'9801','1',@p0), (9802,'صندوق','9801/9802','0',@p0), "
                + "(9803,'کارتخوان','9803','1',@p0), (9804,'چک ها','9804','1',@p0), (9805,'فروش','9805','1',@p0), (9806,'تخفیف','9806','1',@p0)", Mark);
        }

        public void Dispose()
        {
            // Forms are closed first, so no open form is still posting while its rows are deleted
            // below.
            Ui.CloseAll();
            // Voucher lines are matched by Mark anywhere in Sharh, because the forms and Voucher
            // put their own words before it, as in "فروش " + Mark.
            foreach (string table in new[] { "Tbl_AddSanad", "Table_Asnad", "Table_Asnsd" })
                Ui.Sql("delete from " + table + " where Sharh like @p0", "%" + Mark + "%");
            Ui.Sql("delete from Tbl_HesabMoshtari where NameShakhs=@p0", Mark);
            Ui.Sql("delete from Tbl_Kartkhan where ShomarePeygiri=@p0", Mark);
            Ui.Sql("delete from Tbl_Check where SeriCheck=@p0", Mark);
            Ui.Sql("delete from Tbl_Daryaft where NameShakhs=@p0", Mark);
            Ui.Sql("delete from Tbl_MasoolPakhsh where NameMasool=@p0", Mark);
            Ui.Sql("delete from Tbl_ListPakhsh where NameMasoolPakhsh=@p0", Mark);
            Ui.Sql("delete from Tbl_BaresiFactorForoosh where NameShakhs=@p0", Mark);
            Ui.Sql("delete from Tbl_TarifKala where NameKala=@p0", Mark);
            Ui.Sql("delete from Tbl_Mojoodi_Kalaha where NameKala=@p0", Mark);
            // All six headings made by the constructor carry Mark in ZIERO, so this single delete
            // removes them all.
            Ui.Sql("delete from Table_Sarfasl_Hesab where ZIERO=@p0", Mark);
            // Example: if ID 16 had no code, it was read as "" and is written back as null; an
            // empty-string code comes back as null too.
            if (discountAccounts != null)
                for (int i = 0; i < 2; i++)
                    Ui.Sql("update Tbl_CodeAsande_Hesabdari set Code=@p0 where ID=@p1", discountAccounts[i] == "" ? null : discountAccounts[i], i == 0 ? 16 : 20);
        }

        /// <summary>
        /// Assigning Text raises TextChanged only when the value differs, so the form's handlers
        /// run as for typing; retyping the same text triggers nothing.
        /// </summary>
        private static void Type(Control form, string box, string text)
        {
            Ui.Find<Control>(form, box).Text = text;
        }

        private static double Number(string sql, params object[] values)
        {
            // Tests compare the result with int literals, which widen to double.
            return Convert.ToDouble(Ui.Scalar(sql, values));
        }

        /// <summary>Opens the receipt form from MainForm and fills the till and the customer.</summary>
        private static FormDaryaft Daryaft(MainForm main)
        {
            // radButton69 opens the receipt form; Last picks the newest one if earlier instances
            // are still open.
            Ui.Click(main, "radButton69");
            var form = Application.OpenForms.OfType<FormDaryaft>().Last();
            Type(form, "Txt_CodeHesab", "9802");
            Type(form, "Txt_NameHesab", "صندوق");
            Type(form, "Txt_NameMoshtari", Mark);
            // Later queries look rows up by this receipt number.
            Type(form, "Txt_ShomareResid", "987654");
            return form;
        }

        /// <summary>Clicks the button and, in the voucher dialog it opens, debits the heading and saves.</summary>
        private static string[] PostVoucher(Form form, string button, string debit)
        {
            // Stays null if no Jaygozine_Sanad appears, so a caller indexing the result would
            // fail.
            string[] proposed = null;
            Ui.Answering(() => Ui.Click(form, button), DialogResult.OK, f =>
            {
                // Returning false leaves any other form to Ui.Answering.
                if (!(f is Jaygozine_Sanad)) return false;
                // Read before the debit is overwritten, so the result is what the dialog proposed:
                // index 0 is the debit code and index 1 the credit code.
                proposed = new[] { Ui.Find<Control>(f, "Txt_CodeBedehkar").Text, Ui.Find<Control>(f, "Txt_CodeBestankar").Text };
                Type(f, "Txt_CodeBedehkar", debit);
                Ui.Click(f, "Btn_Sabt");
                return true;
            });
            return proposed;
        }

        [Fact]
        public void A_card_reader_payment_writes_its_row_and_a_voucher_whose_amounts_reach_the_headings()
        {
            // Item2 of the login result is the main form.
            var main = Ui.LogIn("admin", "admin").Item2;
            var form = Daryaft(main);
            // The receipt form shows the name of the logged-in user.
            Assert.Equal("مدیر سیستم", Ui.Find<Control>(form, "Txt_Karbar").Text);
            Type(form, "Txt_CodePoz", "77");
            Type(form, "Txt_NamePoz", "پوز فروشگاه");
            Type(form, "Txt_MablaghKartKhan", "300000");
            Type(form, "Txt_ShomarePeygiri", Mark);

            // The till is the credited account the dialog proposes.
            Assert.Equal("9802", PostVoucher(form, "Btn_KartKhan", "9803")[1]);

            Assert.Equal(300000, Number("select Mablagh from Tbl_Kartkhan where ShomarePeygiri=@p0 and ShomareResid='987654' and CodeDastgah='77'", Mark));
            Assert.Equal(1, Ui.Find<RadGridView>(form, "GV_Kartkhan").Rows.Count);
            Assert.Equal("300000", Ui.Find<Control>(form, "Txt_MablaghkolKartkhan").Text);
            // Two lines per voucher: one debit, one credit.
            Assert.Equal(2L, Ui.Scalar("select count(*) from Tbl_AddSanad where NoeSanad=@p0 and Sharh like @p1", "فرم دریافت کارتخوان", "%" + Mark));
            Assert.Equal(300000, Number("select Bedehi from Table_Sarfasl_Hesab where ID=9803"));
            Assert.Equal(300000, Number("select Bedtankar from Table_Sarfasl_Hesab where ID=9802"));
            // The till's row has ValueCode '9801/9802', and the credit also shows up in the
            // balance of its parent heading 9801.
            Assert.Equal(300000, Number("select MandeBestankari from Table_Sarfasl_Hesab where ID=9801"));
        }

        [Fact]
        public void A_cheque_payment_writes_its_row_and_voucher_and_the_balance_box_subtracts_what_was_received()
        {
            var main = Ui.LogIn("admin", "admin").Item2;
            var form = Daryaft(main);
            Type(form, "Txt_ShomareCheck", "5566");
            Type(form, "Txt_SeriCheck", Mark);
            Type(form, "Txt_MablsghCheck", "200000");
            Type(form, "Txt_NameBank", "ملت");
            Type(form, "Txt_TarikhCheck", "1405/06/01");
            Type(form, "Txt_SahebCheck", "علی رضایی");

            // The proposed codes are not checked here; only the posted amounts are.
            PostVoucher(form, "Btn_Check", "9804");

            Assert.Equal(200000, Number("select MablaghCheck from Tbl_Check where SeriCheck=@p0 and CodeCheck='5566' and ShomareResid='987654' and NameSahebCheck=N'علی رضایی'", Mark));
            Assert.Equal("200000", Ui.Find<Control>(form, "Txt_MablaghkolCheck").Text);
            Assert.Equal(200000, Number("select Bedehi from Table_Sarfasl_Hesab where ID=9804"));
            Assert.Equal(200000, Number("select Bedtankar from Table_Sarfasl_Hesab where ID=9802"));
            // Voucher lines also go to Table_Asnad, with NoeSanad naming the form that posted
            // them.
            Assert.Equal("فرم دریافت چک", Ui.Scalar("select NoeSanad from Table_Asnad where Code='9804' and Sharh like @p0", "%" + Mark));

            // A debt of 1,000,000 less the cheque 200,000 and cash 100,000.
            Type(form, "Txt_MandeBedehi", "1000000");
            Type(form, "Txt_MablaghNaghdi", "100000");
            // The balance box is read right after the cash is typed, so the result depends on the
            // cheque total already shown in Txt_MablaghkolCheck.
            Assert.Equal("700000", Ui.Find<Control>(form, "Txt_MandeHesab").Text);
        }

        [Fact]
        public void A_payment_in_cash_by_card_and_by_cheque_is_filed_under_the_next_receipt_number_and_shows_in_the_receipts_report()
        {
            // With receipt 987653 already stored, the form should propose 987653 + 1 = 987654,
            // which the next assertion checks.
            Ui.Sql("insert into Tbl_Daryaft (Tarikh,ShomareResid,NameShakhs) values ('1405/01/01','987653',@p0)", Mark);
            var main = Ui.LogIn("admin", "admin").Item2;
            Ui.Click(main, "radButton69");
            // The opening steps of Daryaft are repeated by hand here, because Daryaft would
            // overwrite the receipt number before it could be checked.
            var form = Application.OpenForms.OfType<FormDaryaft>().Last();
            Assert.Equal("987654", Ui.Find<Control>(form, "Txt_ShomareResid").Text);
            Type(form, "Txt_CodeHesab", "9802");
            Type(form, "Txt_NameHesab", "صندوق");
            Type(form, "Txt_NameMoshtari", Mark);

            Type(form, "Txt_MablaghNaghdi", "100000");
            Assert.Equal("9802", PostVoucher(form, "Btn_Naghd", "9805")[1]);
            Assert.Equal(2L, Ui.Scalar("select count(*) from Tbl_AddSanad where NoeSanad=@p0 and Sharh like @p1", "فرم دریافت نقدی", "%" + Mark));
            Type(form, "Txt_CodePoz", "77");
            Type(form, "Txt_MablaghKartKhan", "300000");
            Type(form, "Txt_ShomarePeygiri", Mark);
            PostVoucher(form, "Btn_KartKhan", "9803");
            Type(form, "Txt_ShomareCheck", "987655");
            Type(form, "Txt_SeriCheck", Mark);
            Type(form, "Txt_MablsghCheck", "200000");
            PostVoucher(form, "Btn_Check", "9804");
            // radButton1 saves the whole receipt; any message boxes are answered.
            Ui.Answering(() => Ui.Click(form, "radButton1"));

            // Exactly one receipt row must hold all three amounts together.
            Assert.Equal(1L, Ui.Scalar("select count(*) from Tbl_Daryaft where ShomareResid='987654' and NameShakhs=@p0 and NameHesabVariz=@p1 and MablaghNaghdi=100000 and MablaghKartKhan=300000 and MablaghCheck=200000", Mark, "صندوق"));
            // 987655 was typed as the cheque number above, so searching for it in the main form
            // should load this receipt's three amounts.
            Ui.Answering(() => Type(main, "Txt_ShomareCheck", "987655"));
            Assert.Equal(new[] { "100000", "300000", "200000" },
                new[] { "Txt_MablaghNaghdi", "Txt_MablaghKartKhan", "Txt_MabalghCheck" }.Select(b => Ui.Find<Control>(main, b).Text));
        }

        /// <summary>
        /// Builds the voucher dialog directly, without the receipt form, setting its public
        /// properties to a fixed person (code 55) and invoice 987321.
        /// </summary>
        private static Jaygozine_Sanad Voucher(string noesanad, string bedehkari, string bestankari, string hajmi, string satri)
        {
            var form = new Jaygozine_Sanad
            {
                Karbar = "مدیر سیستم", Sharh = "فروش " + Mark, SharhTakhfif = "تخفیف حجمی " + Mark, SharhTakhfifsatri = "تخفیف سطری " + Mark,
                DarsadTHKF = hajmi, DarsadTakhfifsatri = satri, Bedehkari = bedehkari, Bestankari = bestankari,
                Codehesabshakhs = "9802", Namehesabshakhs = "صندوق", Nameshakhs = Mark, Noesanad = noesanad, Tarikh = "1405/01/10",
                CodeShakhs = 55, ShomareFactor = 987321,
            };
            // The connection values are public fields, set by reflection from the test settings.
            foreach (var key in new[] { "SERVER", "BANK", "USER", "PASSWORD" })
                typeof(Jaygozine_Sanad).GetField(key).SetValue(form, Ui.Setting(key));
            return form;
        }

        private static System.Collections.Generic.List<string> Save(Jaygozine_Sanad form, string counter)
        {
            // ShowDialog blocks, so the dialog is handled inside the Ui.Answering callback; the
            // returned list is what tests search for the warning word.
            return Ui.Answering(() => form.ShowDialog(), DialogResult.OK, f =>
            {
                if (!(f is Jaygozine_Sanad)) return false;
                if (counter != null)
                    Type(f, form.Noesanad == "فاکتور فروش" ? "Txt_CodeBestankar" : "Txt_CodeBedehkar", counter);
                Ui.Click(f, "Btn_Sabt");
                // After a failed save the dialog can stay open, and closing it lets ShowDialog
                // return.
                if (f.Visible) f.Close();
                return true;
            });
        }

        [Fact]
        public void A_voucher_gets_a_line_for_each_discount_on_the_persons_side_and_hands_back_its_number()
        {
            // Both discount accounts point at test heading 9806, so discount lines land on a
            // heading that Dispose removes.
            Ui.Sql("update Tbl_CodeAsande_Hesabdari set Code='9806' where ID in (16,20)");

            // A sale: the person debited 1000 and the volume discount 50, sales credited 1050; no line discount.
            var sale = Voucher("فاکتور فروش", "1000", "1050", "50", "0");
            Save(sale, "9805");
            Assert.NotEqual("", sale.CodeSanad);
            // Three lines: person 1000 debit, discount 50 debit, sales 1050 credit; 1000 + 50 =
            // 1050 balances.
            Assert.Equal(3L, Ui.Scalar("select count(*) from Tbl_AddSanad where ShomareSanad=@p0 and Sharh like @p1", sale.CodeSanad, "%" + Mark));
            Assert.Equal(50, Number("select Bedehi from Tbl_AddSanad where ShomareSanad=@p0 and NoeSanad=@p1 and Sharh=@p2", sale.CodeSanad, "تخفیف حجمی کل فاکتور فروش", "تخفیف حجمی " + Mark));
            Assert.Equal(1050, Number("select Bestankari from Tbl_AddSanad where ShomareSanad=@p0 and Code='9805' and NoeSanad='فاکتور فروش'", sale.CodeSanad));
            Assert.Equal(3L, Ui.Scalar("select count(*) from Table_Asnad where ShomareSanad=@p0 and ShomareFactor='987321'", sale.CodeSanad));
            Assert.Equal(1050, Number("select sum(Bedehi) from Tbl_HesabMoshtari where ShomareSanad=@p0 and CodeShakhs='55'", sale.CodeSanad));

            // A return: both discounts on the person's (credit) side, under the return's texts.
            var ret = Voucher("برگشت از فروش", "1080", "1000", "50", "30");
            Save(ret, "9805");
            // Voucher numbers are consecutive.
            Assert.Equal(int.Parse(sale.CodeSanad) + 1, int.Parse(ret.CodeSanad));
            // Four lines: sales 1080 debit against person 1000, line discount 30 and volume
            // discount 50 as credits; 1000 + 30 + 50 = 1080.
            Assert.Equal(4L, Ui.Scalar("select count(*) from Tbl_AddSanad where ShomareSanad=@p0 and Sharh like @p1", ret.CodeSanad, "%" + Mark));
            Assert.Equal(30, Number("select Bestankari from Tbl_AddSanad where ShomareSanad=@p0 and NoeSanad=@p1", ret.CodeSanad, "تخفیف سطری فاکتور برگشت از فروش"));
            Assert.Equal(1000, Number("select Bestankari from Tbl_AddSanad where ShomareSanad=@p0 and Code='9802' and NoeSanad='فاکتور برگشت از فروش'", ret.CodeSanad));
            Assert.Equal("سند موازنه است", Ui.Scalar("select Movazene from Table_Asnsd where ShomareSanad=@p0", ret.CodeSanad));

            // An account that is no heading: warned, nothing written, no number handed back.
            var wrong = Voucher("فاکتور فروش", "1000", "1000", "0", "0");
            Assert.Contains("اخطار", Save(wrong, "123456789"));
            Assert.Equal("", wrong.CodeSanad);
            // 3 lines from the sale plus 4 from the return gives 7, so the rejected voucher added
            // none.
            Assert.Equal(7L, Ui.Scalar("select count(*) from Tbl_AddSanad where Sharh like @p0", "%" + Mark));
        }

        [Fact]
        public void A_goods_receipt_counts_the_cartons_and_packs_of_goods_in_pallets_typed_without_a_pallet()
        {
            // A pallet of 2 cartons of 3 packs of 4 units, with a lot in stock.
            Ui.Sql("insert into Tbl_TarifKala (CodeKala,NameKala,NoeBasteBandi,palet,karton,baste,tedad,tedadkol,CodeAnbar,CodeGrohKala) values ('98901',@p0,N'پالت',1,2,3,4,24,'0','0')", Mark);
            // Stock 10 is put in place before the receipt form opens.
            Ui.Sql("insert into Tbl_Mojoodi_Kalaha (CodeKala,NameKala,Mojoodi,CodeShenasai) values ('98901',@p0,10,'98901')", Mark);
            var main = Ui.LogIn("admin", "admin").Item2;
            Ui.Open(main, "Page_Resid");
            // A goods receipt of the goods: each box typed in turn, and the total after each.
            Func<string[], string> counted = typed =>
            {
                // Starts null; concatenating null with a string yields the string, and "|"
                // separates every value after the first.
                string seen = null;
                Ui.Answering(() => Ui.Click(main, "radButton38"), DialogResult.OK, f =>
                {
                    if (!(f is Resid)) return false;
                    Type(f, "Txt_CodeKala", "98901");
                    // The first entry of the goods-information list is selected before counting.
                    Ui.Find<RadDropDownList>(f, "Txt_EtelaatKala").SelectedIndex = 0;
                    for (int i = 0; i < typed.Length; i += 2)
                    {
                        Type(f, typed[i], typed[i + 1]);
                        // Read right after each box is typed, so it records the recount each
                        // change triggers.
                        seen += (i == 0 ? "" : "|") + Ui.Find<Control>(f, "Txt_TedadKol").Text;
                    }
                    f.Close();
                    return true;
                });
                return seen;
            };
            // Cleared boxes lower the total, and packs count without cartons.
            Assert.Equal("24|28|4|0|8", counted(new[] { "Txt_Karton", "2", "Txt_Baste", "1", "Txt_Karton", "0", "Txt_Baste", "0", "Txt_Baste", "2" }));

            // The same goods with no pallet: a carton cleared leaves no units.
            Ui.Sql("update Tbl_TarifKala set palet=0 where CodeKala='98901'");
            Assert.Equal("24|0", counted(new[] { "Txt_Karton", "1", "Txt_Karton", "0" }));
        }

        [Fact]
        public void The_statement_builder_adds_the_typed_account_with_its_balances()
        {
            // Gives heading 9801 balances the statement row must copy.
            Ui.Sql("update Table_Sarfasl_Hesab set Bedehi=500, MandeBedehi=500 where ID=9801");
            var main = Ui.LogIn("admin", "admin").Item2;
            Type(main, "radTextBox69", "9801");
            Type(main, "radTextBox70", Mark);
            Ui.Click(main, "radButton77");

            var row = Ui.Find<RadGridView>(main, "GV_SoratMali").Rows.Cast<DataGridViewRow>().Last();
            // Only cells 1, 2, 3 and 5 of the newest row are checked.
            Assert.Equal(new[] { "9801", Mark, "500", "500" }, new[] { 1, 2, 3, 5 }.Select(i => Convert.ToString(row.Cells[i].Value)));
        }

        [Fact]
        public void The_calculator_computes_left_to_right()
        {
            var main = Ui.LogIn("admin", "admin").Item2;
            Ui.Click(main, "Btn_Caculator");
            var calc = Application.OpenForms.OfType<Caculator>().Last();
            foreach (string b in new[] { "Btn_1", "Btn_2", "Btn_Jam", "Btn_3", "Btn_Zarb", "Btn_2", "Btn_Mosavi" })
                Ui.Click(calc, b);
            // Trace: 12 + 3 = 15, then 15 × 2 = 30; with multiplication done first the result
            // would be 18.
            Assert.Equal("30", Ui.Find<Control>(calc, "Txt_Namayesh").Text);
        }

        [Fact]
        public void Receipts_are_found_by_cheque_number_and_summed_by_month()
        {
            Ui.Sql("insert into Tbl_Daryaft (Tarikh,ShomareResid,NameShakhs,MablaghNaghdi,MablaghKartKhan,MablaghCheck,MablaghTakhfif,MablaghBargasht,NoeBargasht) values "
                + "('1300/01/05','987001',@p0,123457,2000,3000,100,400,@p1), ('1300/01/20','987002',@p0,1000,0,0,0,0,'-')", Mark, "برگشت جزئی");
            // Links cheque 987001 to receipt 987001, so searching by cheque number finds that
            // receipt.
            Ui.Sql("insert into Tbl_Check (CodeCheck,SeriCheck,ShomareResid) values ('987001',@p0,'987001')", Mark);
            var main = Ui.LogIn("admin", "admin").Item2;
            var grid = Ui.Find<RadGridView>(main, "GV_GozareshListPakhsh");

            // Ui.Answering returns a single empty message here.
            Assert.Equal(new[] { "" }, Ui.Answering(() => Type(main, "Txt_ShomareCheck", "987001")));
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal(new[] { "123457", "2000", "3000", "400", "1", "0" },
                new[] { "Txt_MablaghNaghdi", "Txt_MablaghKartKhan", "Txt_MabalghCheck", "Txt_MabalghBargasht", "Txt_BargashtJoz", "Txt_BarghashtKamel" }.Select(b => Ui.Find<Control>(main, b).Text));

            // One row for the month, with the receipts of all its days summed.
            Ui.Click(main, "radButton65");
            // substring(Tarikh,6,2) takes the two month digits of a yyyy/mm/dd date. The expected
            // sum covers every row of month 01, not only Mark's, so other data in that month
            // cannot break the comparison.
            Assert.Equal(Convert.ToString(Ui.Scalar("select sum(MablaghNaghdi) from Tbl_Daryaft where substring(Tarikh,6,2)='01'")),
                Convert.ToString(grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[0].Value) == "فروردین").Cells[2].Value));
        }

        [Fact]
        public void The_administrative_box_ticks_and_clears_its_group()
        {
            var main = Ui.LogIn("admin", "admin").Item2;
            var edari = Ui.Find<CheckBox>(main, "checkBox_edari");
            edari.Checked = true;
            // Ticking the group box must tick its members.
            Assert.True(Ui.Find<CheckBox>(main, "checkBox_peygham").Checked && Ui.Find<CheckBox>(main, "checkBox_btadd").Checked);
            edari.Checked = false;
            Assert.False(Ui.Find<CheckBox>(main, "checkBox_peygham").Checked || Ui.Find<CheckBox>(main, "checkBox_perserch").Checked);
        }

        [Fact]
        public void Settling_by_distribution_list_opens_the_list_which_takes_the_selected_invoices()
        {
            // The person in charge of distribution, chosen by name in the list form.
            Ui.Sql("insert into Tbl_MasoolPakhsh (CodeMasool,NameMasool) values ('9',@p0)", Mark);
            // Both invoices start in list '0', and only 987101 is selected below.
            Ui.Sql("insert into Tbl_BaresiFactorForoosh (ShomareFactor,Mablagh,NameShakhs,ListePakhsh) values ('987101',5000,@p0,'0'), ('987102',7000,@p0,'0')", Mark);
            var main = Ui.LogIn("admin", "admin").Item2;
            var form = Daryaft(main);
            // Ticking this box opens the distribution list form.
            Ui.Find<CheckBox>(form, "ChecckBox_ListPakhsh").Checked = true;
            var list = Application.OpenForms.OfType<ListPakhsh>().Last();
            Ui.Find<RadDropDownList>(list, "Txt_NameMasool").SelectedItem = Mark;
            var grid = Ui.Find<RadGridView>(list, "GV_Factorha");
            grid.ClearSelection();
            grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[0].Value) == "987101").Selected = true;
            Assert.DoesNotContain("اخطار", Ui.Answering(() => Ui.Click(list, "Btn_Sabt")));

            // The saved list holds one invoice of 5000, the selected one only.
            string number = Convert.ToString(Ui.Scalar("select ShomareList from Tbl_ListPakhsh where NameMasoolPakhsh=@p0 and TedadFactor=1 and MablaghKolList=5000", Mark));
            Assert.Equal(number, Ui.Scalar("select ListePakhsh from Tbl_BaresiFactorForoosh where ShomareFactor='987101'"));
            // The unselected invoice keeps list '0'.
            Assert.Equal("0", Ui.Scalar("select ListePakhsh from Tbl_BaresiFactorForoosh where ShomareFactor='987102'"));
            // Once assigned, the invoice leaves the grid of invoices still open for a list.
            Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[0].Value) == "987101");
        }
    }
}
