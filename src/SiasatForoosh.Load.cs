/*
 * Fills the form when it loads. It shows the title and builds the date string, then loads every
 * product name from Tbl_TarifKala into one auto-complete list shared by the two product text
 * boxes. When CodeSiasat is non-empty, it reads the matching Tbl_SiasatForosh rows and turns each
 * row's up to five product slots, plus its reward columns, into rows of Gv_SiasatForoosh. Any
 * exception stops the remaining steps and is shown in a message box.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Data.SqlClient;

namespace WELSATRA
{
    public partial class SiasatForoosh : Telerik.WinControls.UI.RadForm
    {
        private void SiasatForoosh_Load(object sender, EventArgs e)
        {
            try
            {
                radLabel1.Text = Titr;
                // Tarikh is built as year/month/day from what PC returns for DateTime.Now, with
                // the year padded to four digits and month and day to two. For example, year 12,
                // month 3 and day 7 give "0012/03/07".
                Tarikh = PC.GetYear(DateTime.Now).ToString("0000") + "/" + PC.GetMonth(DateTime.Now).ToString("00") + "/" + PC.GetDayOfMonth(DateTime.Now).ToString("00");
                
                // The connection string is assembled from SERVER, BANK, USER and PASSWORD. The
                // using block disposes the connection even when an exception jumps to the catch.
                using (SqlConnection CON = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"))
                {
                CON.Open();
                SqlCommand CMD2 = new SqlCommand("Select NameKala From Tbl_TarifKala ", CON);
                // Only column 0 of each row is read, so the suggestion list holds one entry per
                // row of Tbl_TarifKala, duplicates included.
                IDataReader drr = CMD2.ExecuteReader();
                System.Windows.Forms.AutoCompleteStringCollection coll = new System.Windows.Forms.AutoCompleteStringCollection();
                while (drr.Read())
                {
                    coll.Add(drr[0].ToString());
                }
                // Both text boxes receive the same collection object, so they offer identical
                // suggestions.
                Txt_NameKalas1.AutoCompleteCustomSource = coll;
                Txt_NameKalasJayeze.AutoCompleteCustomSource = coll;
                // The connection is closed here so that it can be opened again for the policy
                // query.
                CON.Close();
                // An empty CodeSiasat leaves the grid and the two reward text boxes untouched. A
                // null value passes this test and is sent as DBNull below.
                if (CodeSiasat != "")
                {
                    LBLSIASAT.Text = CodeSiasat;
                    CON.Open();
                    // The column order is fixed and the indexes below depend on it. Indexes 0–39
                    // are five slots of eight values each (code, name, Palet, Karton, Baste,
                    // Tedad, TedadKol, MablaghKol). Indexes 40–46 are the seven reward fields, and
                    // 47–55 are DTH, DTHKF, VipKala1–5, MablaghJayeze and DarsadJayeze.
                    SqlCommand CMD = new SqlCommand("select CodeKala1,NameKala1,Palet1,Karton1,Baste1,Tedad1,TedadKol1,MablaghKol1,CodeKala2,NameKala2,Palet2,Karton2,Baste2,Tedad2,TedadKol2,MablaghKol2,CodeKala3,NameKala3,Palet3,Karton3,Baste3,Tedad3,TedadKol3,MablaghKol3,CodeKala4,NameKala4,Palet4,Karton4,Baste4,Tedad4,TedadKol4,MablaghKol4,CodeKala5,NameKala5,Palet5,Karton5,Baste5,Tedad5,TedadKol5,MablaghKol5,CodeKalaJayeze,NameKalaJayeze,Jpalet,Jkarton,Jbaste,Jtedad,Jtedadkol,DTH,DTHKF,VipKala1,VipKala2,VipKala3,VipKala4,VipKala5,MablaghJayeze,DarsadJayeze from Tbl_SiasatForosh where CodeSiasat=@CodeSiasat", CON);
                    CMD.Parameters.AddWithValue("@CodeSiasat", (object)CodeSiasat ?? DBNull.Value);
                    IDataReader dr2 = CMD.ExecuteReader();
                    // Code "0" together with name "-" is the pattern the checks below treat as an
                    // empty slot. These defaults only matter until the first row overwrites every
                    // variable. If no row is found, nothing is added.
                    string Code1 = "0", Name1 = "-", Palet1 = "0", Karton1 = "0", Baste1 = "0", Tedad1 = "0", TedadKol1 = "0", MablaghKol1 = "0";
                    string Code2 = "0", Name2 = "-", Palet2 = "0", Karton2 = "0", Baste2 = "0", Tedad2 = "0", TedadKol2 = "0", MablaghKol2 = "0";
                    string Code3 = "0", Name3 = "-", Palet3 = "0", Karton3 = "0", Baste3 = "0", Tedad3 = "0", TedadKol3 = "0", MablaghKol3 = "0";
                    string Code4 = "0", Name4 = "-", Palet4 = "0", Karton4 = "0", Baste4 = "0", Tedad4 = "", TedadKol4 = "0", MablaghKol4 = "0";
                    string Code5 = "0", Name5 = "-", Palet5 = "0", Karton5 = "0", Baste5 = "0", Tedad5 = "0", TedadKol5 = "0", MablaghKol5 = "0";
                    string CodeJ = "0", NameJ = "-", PaletJ = "0", KartonJ = "0", BasteJ = "0", TedadJ = "0", TedadKolJ = "0";
                    string DTH = "0", DTHKF = "0", VipKala1 = "0", VipKala2 = "0", VipKala3 = "0", VipKala4 = "0", VipKala5 = "0", MablaghJayeze = "0", DarsadJayeze = "0";
                    // Each returned row is processed on its own, so several matching rows add
                    // their grid rows one after another.
                    while (dr2.Read())
                    {
                        Code1 = dr2[0].ToString(); Name1 = dr2[1].ToString(); Palet1 = dr2[2].ToString(); Karton1 = dr2[3].ToString(); Baste1 = dr2[4].ToString(); Tedad1 = dr2[5].ToString(); TedadKol1 = dr2[6].ToString(); MablaghKol1 = dr2[7].ToString();
                        Code2 = dr2[8].ToString(); Name2 = dr2[9].ToString(); Palet2 = dr2[10].ToString(); Karton2 = dr2[11].ToString(); Baste2 = dr2[12].ToString(); Tedad2 = dr2[13].ToString(); TedadKol2 = dr2[14].ToString(); MablaghKol2 = dr2[15].ToString();
                        Code3 = dr2[16].ToString(); Name3 = dr2[17].ToString(); Palet3 = dr2[18].ToString(); Karton3 = dr2[19].ToString(); Baste3 = dr2[20].ToString(); Tedad3 = dr2[21].ToString(); TedadKol3 = dr2[22].ToString(); MablaghKol3 = dr2[23].ToString();
                        Code4 = dr2[24].ToString(); Name4 = dr2[25].ToString(); Palet4 = dr2[26].ToString(); Karton4 = dr2[27].ToString(); Baste4 = dr2[28].ToString(); Tedad4 = dr2[29].ToString(); TedadKol4 = dr2[30].ToString(); MablaghKol4 = dr2[31].ToString();
                        Code5 = dr2[32].ToString(); Name5 = dr2[33].ToString(); Palet5 = dr2[34].ToString(); Karton5 = dr2[35].ToString(); Baste5 = dr2[36].ToString(); Tedad5 = dr2[37].ToString(); TedadKol5 = dr2[38].ToString(); MablaghKol5 = dr2[39].ToString();
                        CodeJ = dr2[40].ToString(); NameJ = dr2[41].ToString(); PaletJ = dr2[42].ToString(); KartonJ = dr2[43].ToString(); BasteJ = dr2[44].ToString(); TedadJ = dr2[45].ToString(); TedadKolJ = dr2[46].ToString();
                        DTH = dr2[47].ToString(); DTHKF = dr2[48].ToString(); VipKala1 = dr2[49].ToString(); VipKala2 = dr2[50].ToString(); VipKala3 = dr2[51].ToString(); VipKala4 = dr2[52].ToString(); VipKala5 = dr2[53].ToString(); MablaghJayeze = dr2[54].ToString(); DarsadJayeze = dr2[55].ToString();

                        // Exactly one of these five checks can match a row. Slot n counts as
                        // filled only when its code is not "0" and its name is not "-". A check
                        // needs slots 1 to n filled and all later slots empty. A row whose filled
                        // slots do not form such a run from slot 1 adds nothing.
                        if (Code1 != "0" && Name1 != "-" && Code2 == "0" && Name2 == "-" && Code3 == "0" && Name3 == "-" && Code4 == "0" && Name4 == "-" && Code5 == "0" && Name5 == "-")
                        {
                            // Each grid row has 19 cells in this order: a leading 0, the slot's
                            // eight values, DTH, the seven reward fields, DTHKF, and the slot's
                            // VipKala.
                            Gv_SiasatForoosh.Rows.Add(0, Code1, Name1, Palet1, Karton1, Baste1, Tedad1, TedadKol1, MablaghKol1, DTH, CodeJ, NameJ, PaletJ, KartonJ, BasteJ, TedadJ, TedadKolJ, DTHKF, VipKala1);
                            // These two text boxes are overwritten for each matching row, so with
                            // several rows they keep the values of the last one.
                            TXT_DJ.Text = DarsadJayeze; TXT_MJ.Text = MablaghJayeze;
                        }
                        if (Code1 != "0" && Name1 != "-" && Code2 != "0" && Name2 != "-" && Code3 == "0" && Name3 == "-" && Code4 == "0" && Name4 == "-" && Code5 == "0" && Name5 == "-")
                        {
                            // When more than one slot is filled, only the last filled slot's grid
                            // row carries DTH, the reward fields and DTHKF. Earlier rows get the
                            // char placeholders '-' and '0' in those cells. With two slots, row
                            // one holds placeholders and row two holds the reward.
                            Gv_SiasatForoosh.Rows.Add(0, Code1, Name1, Palet1, Karton1, Baste1, Tedad1, TedadKol1, MablaghKol1, '-', '0', '-', '0', '0', '0', '0', '0', '0', VipKala1);
                            Gv_SiasatForoosh.Rows.Add(0, Code2, Name2, Palet2, Karton2, Baste2, Tedad2, TedadKol2, MablaghKol2, DTH, CodeJ, NameJ, PaletJ, KartonJ, BasteJ, TedadJ, TedadKolJ, DTHKF, VipKala2);
                            TXT_DJ.Text = DarsadJayeze; TXT_MJ.Text = MablaghJayeze;
                        }
                        if (Code1 != "0" && Name1 != "-" && Code2 != "0" && Name2 != "-" && Code3 != "0" && Name3 != "-" && Code4 == "0" && Name4 == "-" && Code5 == "0" && Name5 == "-")
                        {
                            // With three slots, rows one and two hold placeholders and row three
                            // carries DTH, the reward fields and DTHKF.
                            Gv_SiasatForoosh.Rows.Add(0, Code1, Name1, Palet1, Karton1, Baste1, Tedad1, TedadKol1, MablaghKol1, '-', '0', '-', '0', '0', '0', '0', '0', '0', VipKala1);
                            Gv_SiasatForoosh.Rows.Add(0, Code2, Name2, Palet2, Karton2, Baste2, Tedad2, TedadKol2, MablaghKol2, '-', '0', '-', '0', '0', '0', '0', '0', '0', VipKala2);
                            Gv_SiasatForoosh.Rows.Add(0, Code3, Name3, Palet3, Karton3, Baste3, Tedad3, TedadKol3, MablaghKol3, DTH, CodeJ, NameJ, PaletJ, KartonJ, BasteJ, TedadJ, TedadKolJ, DTHKF, VipKala3);
                            TXT_DJ.Text = DarsadJayeze; TXT_MJ.Text = MablaghJayeze;
                        }
                        if (Code1 != "0" && Name1 != "-" && Code2 != "0" && Name2 != "-" && Code3 != "0" && Name3 != "-" && Code4 != "0" && Name4 != "-" && Code5 == "0" && Name5 == "-")
                        {
                            // Four slots follow the same pattern: placeholders on rows one to
                            // three, and the reward on row four.
                            Gv_SiasatForoosh.Rows.Add(0, Code1, Name1, Palet1, Karton1, Baste1, Tedad1, TedadKol1, MablaghKol1, '-', '0', '-', '0', '0', '0', '0', '0', '0', VipKala1);
                            Gv_SiasatForoosh.Rows.Add(0, Code2, Name2, Palet2, Karton2, Baste2, Tedad2, TedadKol2, MablaghKol2, '-', '0', '-', '0', '0', '0', '0', '0', '0', VipKala2);
                            Gv_SiasatForoosh.Rows.Add(0, Code3, Name3, Palet3, Karton3, Baste3, Tedad3, TedadKol3, MablaghKol3, '-', '0', '-', '0', '0', '0', '0', '0', '0', VipKala3);
                            Gv_SiasatForoosh.Rows.Add(0, Code4, Name4, Palet4, Karton4, Baste4, Tedad4, TedadKol4, MablaghKol4, DTH, CodeJ, NameJ, PaletJ, KartonJ, BasteJ, TedadJ, TedadKolJ, DTHKF, VipKala4);
                            TXT_DJ.Text = DarsadJayeze; TXT_MJ.Text = MablaghJayeze;
                        }
                        if (Code1 != "0" && Name1 != "-" && Code2 != "0" && Name2 != "-" && Code3 != "0" && Name3 != "-" && Code4 != "0" && Name4 != "-" && Code5 != "0" && Name5 != "-")
                        {
                            // All five slots filled: rows one to four hold placeholders, and row
                            // five carries the reward columns.
                            Gv_SiasatForoosh.Rows.Add(0, Code1, Name1, Palet1, Karton1, Baste1, Tedad1, TedadKol1, MablaghKol1, '-', '0', '-', '0', '0', '0', '0', '0', '0', VipKala1);
                            Gv_SiasatForoosh.Rows.Add(0, Code2, Name2, Palet2, Karton2, Baste2, Tedad2, TedadKol2, MablaghKol2, '-', '0', '-', '0', '0', '0', '0', '0', '0', VipKala2);
                            Gv_SiasatForoosh.Rows.Add(0, Code3, Name3, Palet3, Karton3, Baste3, Tedad3, TedadKol3, MablaghKol3, '-', '0', '-', '0', '0', '0', '0', '0', '0', VipKala3);
                            Gv_SiasatForoosh.Rows.Add(0, Code4, Name4, Palet4, Karton4, Baste4, Tedad4, TedadKol4, MablaghKol4, '-', '0', '-', '0', '0', '0', '0', '0', '0', VipKala4);
                            Gv_SiasatForoosh.Rows.Add(0, Code5, Name5, Palet5, Karton5, Baste5, Tedad5, TedadKol5, MablaghKol5, DTH, CodeJ, NameJ, PaletJ, KartonJ, BasteJ, TedadJ, TedadKolJ, DTHKF, VipKala5);
                            TXT_DJ.Text = DarsadJayeze; TXT_MJ.Text = MablaghJayeze;
                        }
                    }
                    // The connection is closed after the reader loop has consumed every matching
                    // row.
                    CON.Close();
                }
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the exception type, the message and the stack trace. Grid
                // rows added before the failure stay in the grid.
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
