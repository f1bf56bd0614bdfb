/*
 * Tests the user form, opened directly with the database settings from Ui.Setting and a login mode
 * rather than through MainForm. Mode "0" adds a person, "3" adds a partner and "4" edits a person
 * whose fields are preset on the form. Fill types a complete card, and Click presses a button
 * while a timer answers every modal box and records its text. Rows reads the results straight from
 * MySQL. Dispose deletes people whose FAMILY starts with "UT-" and the access row for Karbar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using Telerik.WinControls.UI;
using Xunit;

namespace WELSATRA.Tests
{
    /// <summary>
    /// There is no constructor, so cleanup runs only after each test.
    /// </summary>
    public class UserTests : IDisposable
    {
        /// <summary>
        /// Used both as the form's Namekarbar and as NameShakhs of the access row that Dispose
        /// deletes.
        /// </summary>
        const string Karbar = "آزمون کارت شخص";

        public void Dispose()
        {
            Ui.CloseAll();
            Ui.Sql("delete from Tbl_USER where FAMILY like 'UT-%'");
            Ui.Sql("delete from Tbl_Sath_Dastresi where NameShakhs=@p0", Karbar);
        }

        /// <summary>Opens the card as MainForm does: credentials, the login's code and name, a mode.</summary>
        static user Open(string login)
        {
            // CodeKarbar 901 matches the CodeShakhs of the access row inserted in the first test.
            var f = new user { SERVER = Ui.Setting("SERVER"), BANK = Ui.Setting("BANK"), USER = Ui.Setting("USER"), PASSWORD = Ui.Setting("PASSWORD"), CodeKarbar = "901", Namekarbar = Karbar, login = login };
            f.Show();
            return f;
        }

        static void Type(Form f, string name, string text)
        {
            // Single throws unless exactly one control, searched through all nested controls, has
            // this name.
            f.Controls.Find(name, true).Single().Text = text;
        }

        static void Fill(user f, string family)
        {
            Type(f, "Txt_name", "علی");
            Type(f, "Txt_family", family);
            Type(f, "Txt_mahiat", "بدهکار تجاری");
            Type(f, "Txt_mantaghe", "منطقه ۱");
            Type(f, "Txt_froshgah", "فروشگاه نور");
            Type(f, "Txt_NoeKarbari", "خریدار");
            // The card number is split over four boxes and saved joined with dashes,
            // "1234-5678-9012-3456"; the shaba is saved with an "IR" prefix.
            Type(f, "Txt_shomarekart1", "1234");
            Type(f, "Txt_shomarekart2", "5678");
            Type(f, "Txt_shomarekart3", "9012");
            Type(f, "Txt_shomarekart4", "3456");
            Type(f, "Txt_shaba", "120000000000000000000001");
        }

        /// <summary>Clicks the button; each message box is answered and its text kept.</summary>
        static List<string> Click(Form f, string button, DialogResult answer = DialogResult.Yes)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // Unlike Ui.Answering, every modal form found on a tick is closed at once with
                // answer (Yes by default), with no form set apart.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                {
                    // The text comes from a private msgbox_text field when the box type has one;
                    // otherwise the form's caption is kept.
                    var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    texts.Add(text == null ? box.Text : (string)text.GetValue(box));
                    box.DialogResult = answer;
                    box.Close();
                }
            };
            timer.Start();
            try { Ui.Find<RadButton>(f, button).PerformClick(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        static List<object[]> Rows(string sql, params object[] values)
        {
            using (var con = new MySqlConnection("Server=" + Ui.Setting("SERVER") + ";Database=" + Ui.Setting("BANK") + ";User ID=" + Ui.Setting("USER") + ";Password=" + Ui.Setting("PASSWORD")))
            {
                con.Open();
                var cmd = new MySqlCommand(sql, con);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                var rows = new List<object[]>();
                // Each row is copied into an object array in select-column order; no match gives
                // an empty list.
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        var row = new object[r.FieldCount];
                        r.GetValues(row);
                        rows.Add(row);
                    }
                return rows;
            }
        }

        [Fact]
        public void Add_saves_the_person_asks_on_a_second_of_the_same_name_and_hands_back_the_allowed_list()
        {
            // Gives code 901 an access row with Edari, Ashkhas and BT set to '1'.
            Ui.Sql("insert into Tbl_Sath_Dastresi (CodeShakhs,NameShakhs,Edari,Ashkhas,BT) values ('901',@p0,'1','1','1')", Karbar);
            var f = Open("0");
            // In mode "0" only radButton1 is shown, and it saves a new person.
            Assert.True(Ui.Find<RadButton>(f, "radButton1").Visible);
            Assert.False(Ui.Find<RadButton>(f, "radButton2").Visible);
            Fill(f, "UT-Add");

            // The first text is the confirm question, answered Yes, and the second is the success
            // box.
            Assert.Equal(new[] { "ایا از ثبت اطلاعات مورد نظر اطمینان دارید؟", "اطلاعات با موفقیت ثبت گردید" }, Click(f, "radButton1"));
            var row = Rows("select NAME,CODESHAKHS,NoeKarbari,FOROOSHGAH,SHOMAREKART,SHABA,Hamkar from Tbl_USER where FAMILY='UT-Add'").Single();
            // CODESHAKHS holds what was typed in Txt_mahiat, and Hamkar is "0" when no partner is
            // set.
            Assert.Equal(new object[] { "علی", "بدهکار تجاری", "خریدار", "فروشگاه نور", "1234-5678-9012-3456", "IR120000000000000000000001", "0" }, row);
            var list = new DataTable();
            // After the save, the form's datasorce fills a table that includes the new person.
            f.datasorce.Fill(list);
            Assert.Contains(list.Rows.Cast<DataRow>(), r => (string)r["FAMILY"] == "UT-Add");

            // The same fields again raise the duplicate question. Click answers it Yes, so a
            // second row is saved and the count becomes 2.
            var texts = Click(f, "radButton1");
            Assert.Contains("قبلا شخص دیگری با این نام و نشان و موقعیت مکانی در سیستم ثبت شده است آیا میخواهید ادامه دهید؟", texts);
            Assert.Equal(2, Rows("select ID from Tbl_USER where FAMILY='UT-Add'").Count);
        }

        [Fact]
        public void Edit_loads_the_person_and_saves_changes_to_the_same_row()
        {
            Ui.Sql("insert into Tbl_USER (NAME,FAMILY,CODESHAKHS,NoeKarbari,MANTAGHE,FOROOSHGAH,MOBILE,SHOMAREKART,SHABA,Hamkar,NameHamkar) values ('رضا','UT-Edit',@p0,@p1,'م','ف','0912','1111-2222-3333-4444','IR55','7','x')", "پرسنل", "پرسنل");
            var id = Rows("select ID from Tbl_USER where FAMILY='UT-Edit'").Single()[0].ToString();
            var f = new user { SERVER = Ui.Setting("SERVER"), BANK = Ui.Setting("BANK"), USER = Ui.Setting("USER"), PASSWORD = Ui.Setting("PASSWORD"), login = "4",
                CODE = id, NAME = "رضا", FAMILY = "UT-Edit", MAHIAT = "پرسنل", NoeKarbari = "پرسنل", MANTAGHE = "م", FOROOSHGAH = "ف", MOBILE = "0912", SHOMAREKART = "1111-2222-3333-4444", SHABA = "IR55" };
            f.Show();
            // In mode "4" only radButton2 is shown, and it saves changes.
            Assert.False(Ui.Find<RadButton>(f, "radButton1").Visible);
            Assert.True(Ui.Find<RadButton>(f, "radButton2").Visible);
            // The stored card number is split back into its four boxes.
            Assert.Equal("3333", Ui.Find<RadTextBox>(f, "Txt_shomarekart3").Text);
            Assert.Equal(id, Ui.Find<RadTextBox>(f, "Txt_code").Text);

            Type(f, "Txt_mobile", "0935");
            Assert.Equal(new[] { "ایا از ویرایش اطلاعات مورد نظر اطمینان دارید؟", "اطلاعات با موفقیت ویرایش گردید" }, Click(f, "radButton2"));
            var row = Rows("select ID,MOBILE,CODESHAKHS,SHOMAREKART,SHABA,Hamkar from Tbl_USER where FAMILY='UT-Edit'").Single();
            // The ID is unchanged, and Hamkar keeps its '7', so the edit did not touch the partner
            // column.
            Assert.Equal(new object[] { int.Parse(id), "0935", "پرسنل", "1111-2222-3333-4444", "IR55", "7" }, row);
        }

        [Fact]
        public void A_card_number_with_empty_boxes_loads_with_the_fields_after_it()
        {
            var f = new user { SERVER = Ui.Setting("SERVER"), BANK = Ui.Setting("BANK"), USER = Ui.Setting("USER"), PASSWORD = Ui.Setting("PASSWORD"), login = "4",
                CODE = "77", SHOMAREKART = "1234-5678--", SHABA = "IR55" };
            f.Show();
            Assert.Equal("5678", Ui.Find<RadTextBox>(f, "Txt_shomarekart2").Text);
            Assert.Equal("IR55", f.Controls.Find("Txt_shaba", true).Single().Text);
        }

        [Fact]
        public void A_partner_is_saved_under_the_person_it_works_for()
        {
            var f = Open("3");
            // Sharik and NameSharik are saved as Hamkar ("57" as a string) and NameHamkar, double
            // space included.
            f.Sharik = 57;
            f.NameSharik = "حسن  UT-Owner";
            Fill(f, "UT-Partner");
            Click(f, "radButton1");
            Assert.Equal(new object[] { "57", "حسن  UT-Owner" }, Rows("select Hamkar,NameHamkar from Tbl_USER where FAMILY='UT-Partner'").Single());
        }

        [Fact]
        public void A_missing_required_field_gets_its_message_and_saves_nothing()
        {
            var f = Open("0");
            Fill(f, "UT-Missing");
            // This Txt_mahiat value makes Txt_NameSherkat required. Its message is the only box
            // shown, so no confirm question comes before it.
            Type(f, "Txt_mahiat", "بستانکار تجاری");
            Assert.Equal(new[] { "لطفانام شرکت را مشخص نمایید" }, Click(f, "radButton1"));
            Type(f, "Txt_NameSherkat", "شرکت آزمون");
            Type(f, "Txt_froshgah", "");
            // With the company name filled and Txt_froshgah cleared, only the Txt_froshgah message
            // is shown.
            Assert.Equal(new[] { "لطفانام فروشگاه را مشخص نمایید" }, Click(f, "radButton1"));
            Assert.Empty(Rows("select ID from Tbl_USER where FAMILY='UT-Missing'"));
        }
    }
}
