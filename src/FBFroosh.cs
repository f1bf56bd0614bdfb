/*
 * Saves a sales return from the grid GV_FactorBargasht, either as a new return or as an edit of
 * one already saved, and then rebuilds the return totals kept in the warehouse, product-group and
 * product report tables. The click handler first counts headers with the entered return number.
 * With none, it opens the Jaygozine_Sanad dialog, inserts one return line per grid row, puts stock
 * back, sets each sales line's returned amount through MablaghBargashtRoyeForoosh, and writes the
 * header last. With one or more, it asks for confirmation, reverses and reapplies stock, rewrites
 * the lines, the header and the Tbl_AddSanad and Tbl_HesabMoshtari rows, and recomputes
 * Table_Sarfasl_Hesab from every Tbl_AddSanad row. Each statement opens and closes the shared
 * connection by itself, with no transaction, so statements already run stay saved if a later one
 * throws. Afterwards it sets TAEED on Tbl_BargashtJozei, rebuilds the reports from all saved
 * return lines, shows a success message and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
namespace WELSATRA
{
    public partial class FBFroosh : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Besides the text boxes, this reads several form fields: SERVER, BANK, USER and PASSWORD
        /// for the connection, and Karbar, NoeBargasht, Takhfif, CodeBargasht, Ostan and Mahale for
        /// stored values. It writes sharhTHKF, sharhTS, NoeBargashty and Sanad. Grid cells are read
        /// by position, so the column order of GV_FactorBargasht is part of this method's contract:
        /// moving a column changes what is saved and what is parsed as a number. Of the three try
        /// blocks, only the first ends the click when it fails; the other two swallow their errors
        /// and let the click continue.
        /// </summary>
        private void radButton7_Click(object sender, EventArgs e)
        {
            // The check is on the text box, while the descriptions further down are chosen from
            // the NoeBargasht field. Nothing has touched the database yet when this returns.
            if (Txt_NoeBargasht.Text=="" || Txt_NoeBargasht.Text=="-")
            {
                MessageBoxInfo MSG = new MessageBoxInfo();
                MSG.MATN = "لطفا نوع برگشت از فروش را انتخاب نمایید";
                MSG.ShowDialog();
                return;
            }
               
            try
            {
                // This one SqlConnection object serves every statement in this try. Each step
                // opens it, runs one command and closes it, so a helper such as
                // MablaghBargashtRoyeForoosh has to receive it closed and leave it closed.
                SqlConnection SqlConnection1 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");              
              
                int tedadFactor = 0;
            
                  SqlConnection1.Open();
                // The return number is parsed before being placed in the query, so a
                // non-numeric entry throws and is reported at 645. The count decides the path: 0
                // means this return number has no saved header yet and a new one is inserted, while more
                // than 0 means the existing return is edited.
                SqlCommand sqlCommand = new SqlCommand("select count(ShomareFactor) from Tbl_FactorBargashForoosh where ShomareFactor=N'" + int.Parse(Txt_ShomareFactorBargasht.Text) + "' ", SqlConnection1);
                IDataReader dataReader = sqlCommand.ExecuteReader();
                while (dataReader.Read())
                {
                    // A COUNT query returns exactly one row, so this assigns once. For example,
                    // two saved headers with this number give 2 and send the click down the edit
                    // path.
                    tedadFactor = int.Parse(dataReader[0].ToString());
                }
                SqlConnection1.Close();
                if (tedadFactor==0)
                    //اگر فاکتور غیر تکراری باشد
                {
                    string sharh = "";
                    int Mablagh = 0;
                    // Mablagh adds up Cells[13] over all rows, the cell later saved as TakhfifM.
                    // For example, rows holding 50, 0 and 30 give 80. The total feeds the row
                    // discount description, DarsadTakhfifsatri and the Bedehkari sum given to the
                    // dialog. A null or non-integer Cells[13] throws here, before anything is
                    // written.
                    for (int i4 = 0; i4 <= GV_FactorBargasht.RowCount - 1; i4++)
                    {
                        Mablagh = Mablagh + int.Parse(GV_FactorBargasht.Rows[i4].Cells[13].Value.ToString());
                    }

                    //تعیین شرح برای مراحل حسابداری
                    if (NoeBargasht == "کل فاکتور")
                    {

                        sharh = "برگشت از فروش کل اقلام فاکتور شماره :" + Txt_ShomareFactorKarid.Text + " نام خریدار" + Txt_NameMoshtari.Text;
                        sharhTHKF = "تخفیف حجمی کل فاکتور برگشت از فروش شماره :" + Txt_ShomareFactorKarid.Text+" به مبلغ : "+Takhfif+ " نام خریدار" + Txt_NameMoshtari.Text;
                        sharhTS = "تخفیف سطری فاکتور برگشت از فروش شماره :" + Txt_ShomareFactorKarid.Text + " به مبلغ : " + Mablagh + " نام خریدار" + Txt_NameMoshtari.Text;
                        NoeBargashty = "کل اقلام";
                    }


                    // If NoeBargasht matches neither text, sharh stays empty, and sharhTHKF,
                    // sharhTS and NoeBargashty keep whatever values those fields already held.
                    // Those values then reach the dialog and the header insert.
                    if (NoeBargasht == "قسمتی از فاکتور")
                    {
                        sharh = "برگشت از فروش جزئی از فاکتور فروش  شماره :" + Txt_ShomareFactorKarid.Text + " نام خریدار" + Txt_NameMoshtari.Text;
                        sharhTHKF = "برگشت جزئی از فاکتور فروش  شماره :" + Txt_ShomareFactorKarid.Text + " نام خریدار" + Txt_NameMoshtari.Text;
                        sharhTS = "برگشت جزئی از فاکتور فروش  شماره :" + Txt_ShomareFactorKarid.Text + " نام خریدار" + Txt_NameMoshtari.Text;
                        NoeBargashty = "برگشت جزئی";
                    }




                    int MablagefacktorKol=0;
                    // MablagefacktorKol adds Cells[23] over all rows and is stored as
                    // MablaghKoleFactor in the new header. For example, final amounts of 4000 and
                    // 1550 give 5550.
                    for (int h = 0; h < GV_FactorBargasht.Rows.Count; h++)
                    {
                        MablagefacktorKol = MablagefacktorKol + int.Parse(GV_FactorBargasht.Rows[h].Cells[23].Value.ToString());
                    }


                    // The dialog receives the connection settings, the user, the three
                    // descriptions and the amounts, and it opens before any return line is
                    // written. ShowDialog blocks until the dialog closes, and only then is its
                    // CodeSanad read back into Sanad, so every property it relies on has to be set
                    // before that call.
                    Jaygozine_Sanad MF = new Jaygozine_Sanad();
                    MF.SERVER = SERVER;
                    MF.USER = USER;
                    MF.PASSWORD = PASSWORD;
                    MF.BANK = BANK;
                    MF.Karbar = Karbar;   
                    MF.Sharh = sharh;
                    MF.SharhTakhfif = sharhTHKF;
                    MF.SharhTakhfifsatri = sharhTS;
                    MF.DarsadTHKF = Takhfif.ToString();
                    MF.DarsadTakhfifsatri = Mablagh.ToString();
                    
                    // Bedehkari is the return amount plus the row discounts plus Takhfif, while
                    // Bestankari is the return amount alone. For example, a return of 900 with
                    // Mablagh 80 and Takhfif 20 gives 1000 and 900. A non-integer
                    // Txt_MablaghBargasht throws here, before the dialog opens.
                    MF.Bedehkari = (int.Parse(Txt_MablaghBargasht.Text) +Mablagh+ Takhfif).ToString();
                    MF.Bestankari = Txt_MablaghBargasht.Text;
                    MF.CodeShakhs = int.Parse(Txt_CodeMoshtari.Text);
                    MF.Nameshakhs = Txt_NameMoshtari.Text;
                    MF.Codehesabshakhs = Txt_CodeHesab.Text;
                    MF.Namehesabshakhs = Txt_Namehesab.Text;
                    MF.Noesanad = "برگشت از فروش";
                    MF.ShomareFactor = int.Parse(Txt_ShomareFactorBargasht.Text);
                    MF.Tarikh = Txt_Tarikh.Text;
                    MF.ShowDialog();
                    // Sanad is later parsed as an int for each row and stored as ShomareSanad on
                    // every line and on the header, so the value the dialog returns has to be
                    // integer text.
                    Sanad = MF.CodeSanad;
                    // This index only moves for rows with a non-zero Cells[13] at 245, so it never
                    // exceeds the grid row count that mablaghKhalesSatrha was sized with.
                    int i=0;
                    int mablaghTakhfifSatr=0;
                    int mablaghKolSatr = 0;
                    int mablaghKhales = 0;
                    int mablaghKhalesKol=0;

                    //حلقه ثبت سند هزینه برگشت از فروش                    
                    string[] mablaghKhalesSatrha = new string[GV_FactorBargasht.Rows.Count];
                    // Each grid row is handled in this order: its line is inserted into
                    // Tbl_BargashtAzFroosh, the stock row of its lot is moved, and the sales line
                    // of the same lot gets the returned amount. Each statement commits alone, so
                    // if the third row throws, the first two rows keep their lines, stock moves
                    // and sales amounts.
                    for (int j = 0; j <= GV_FactorBargasht.Rows.Count - 1; j++)
                    {

                        string mablaghTakhfif = "0";
                        string mablaghBaTakhfif = "0";
                        
                        // The discount on the row's final amount uses integer division, which
                        // drops the remainder. For example, 4000 at 5 gives 200 and leaves 3800 in
                        // mablaghBaTakhfif, while 1550 at 5 gives 77 and leaves 1473. Txt_DTHKF
                        // has to be a whole number, or Convert.ToInt64 throws.
                        if(Txt_DTHKF.Text!="0")
                        {
                        mablaghTakhfif = (Convert.ToInt64(GV_FactorBargasht.Rows[j].Cells[23].Value.ToString()) * Convert.ToInt64(Txt_DTHKF.Text) / 100).ToString();
                        
                        mablaghBaTakhfif =(Convert.ToInt64(GV_FactorBargasht.Rows[j].Cells[23].Value.ToString()) - Convert.ToInt64(mablaghTakhfif)).ToString();
                            
                        }

                        // The two tests cover every text: "0" copies Cells[23] unchanged, and
                        // anything else goes through the percentage above.
                        if(Txt_DTHKF.Text=="0")
                        {
                        mablaghBaTakhfif = GV_FactorBargasht.Rows[j].Cells[23].Value.ToString();

                        }


                        // These statements keep no result. Each parse or ToString throws on a null
                        // cell or on text that is not an int, so a bad value in this row ends the
                        // click before its line is inserted, while earlier rows stay saved.
                        int.Parse(Txt_ShomareFactorKarid.Text);
                        int.Parse(Txt_ShomareFactorBargasht.Text);
                        int.Parse(Txt_CodeMoshtari.Text);
                        _ = Txt_NameMoshtari.Text;
                        _ = Txt_NameVizitor.Text;
                        int.Parse(Txt_CodeVizitor.Text);
                        _ = Txt_EllatBargasht.Text;
                        int.Parse(GV_FactorBargasht.Rows[j].Cells[1].Value.ToString());
                        GV_FactorBargasht.Rows[j].Cells[2].Value.ToString();
                        int.Parse(GV_FactorBargasht.Rows[j].Cells[3].Value.ToString());
                        int.Parse(GV_FactorBargasht.Rows[j].Cells[4].Value.ToString());
                        int.Parse(GV_FactorBargasht.Rows[j].Cells[5].Value.ToString());
                        int.Parse(GV_FactorBargasht.Rows[j].Cells[6].Value.ToString());
                        int.Parse(GV_FactorBargasht.Rows[j].Cells[7].Value.ToString());
                        int.Parse(GV_FactorBargasht.Rows[j].Cells[8].Value.ToString());
                        int.Parse(GV_FactorBargasht.Rows[j].Cells[9].Value.ToString());
                        int.Parse(GV_FactorBargasht.Rows[j].Cells[11].Value.ToString());
                        GV_FactorBargasht.Rows[j].Cells[10].Value.ToString();
                        int.Parse(GV_FactorBargasht.Rows[j].Cells[13].Value.ToString());
                        GV_FactorBargasht.Rows[j].Cells[12].Value.ToString();
                        int.Parse(GV_FactorBargasht.Rows[j].Cells[17].Value.ToString());
                        GV_FactorBargasht.Rows[j].Cells[16].Value.ToString();
                        int.Parse(GV_FactorBargasht.Rows[j].Cells[15].Value.ToString());
                        GV_FactorBargasht.Rows[j].Cells[14].Value.ToString();
                        int.Parse(GV_FactorBargasht.Rows[j].Cells[19].Value.ToString());
                        GV_FactorBargasht.Rows[j].Cells[18].Value.ToString();
                        int.Parse(GV_FactorBargasht.Rows[j].Cells[21].Value.ToString());
                        GV_FactorBargasht.Rows[j].Cells[20].Value.ToString();
                        int.Parse(GV_FactorBargasht.Rows[j].Cells[23].Value.ToString());
                        _ = Txt_Tarikh.Text;
                        GV_FactorBargasht.Rows[j].Cells[24].Value.ToString();
                        _ = Txt_NoeBargasht.Text;
                        _ = Txt_keshvar.Text;
                        _ = Txt_shahr.Text;
                        _ = Txt_Shahrestan.Text;
                        _ = Txt_mantaghe.Text;
                        _ = Txt_makan.Text;
                        GV_FactorBargasht.Rows[j].Cells[26].Value.ToString();
                        GV_FactorBargasht.Rows[j].Cells[25].Value.ToString();
                        // Sanad and mablaghBaTakhfif also have to fit an int; mablaghBaTakhfif is
                        // parsed again for MNBETHKF below.
                        int.Parse(Sanad);
                        int.Parse(mablaghBaTakhfif);
                        
                        
                        //ثبت در جدول برگشت از فروش
                        SqlConnection1.Open();                        
                        // The grid cells pair up with the M and D columns in swapped order.
                        // Cells[11] goes to JayezeM and Cells[10] to JayezeD, and likewise 13 and
                        // 12 for Takhfif, 17 and 16 for Maliat, 15 and 14 for Avarez, 19 and 18
                        // for ArzeshAfzoode, and 21 and 20 for HazineHaml. Cells[24] is stored as
                        // VipCode and is also the CodeShenasai that identifies the stock row and
                        // the sales line below.
                        SqlCommand oMSSQLCommand = new SqlCommand("Insert Into Tbl_BargashtAzFroosh (ShomareFactorFroosh,ShomareFactorBargasht,CodeShakhs,NameShakhs,NameVizitor,CodeVizitor,EllatBargasht,CodeKala,NameKala,Palet,Karton,Baste,Tedad,TedadKol,NerkhPaye,MablaghKol,JayezeM,JayezeD,TakhfifM,TakhfifD,MaliatM,MaliatD,AvarezM,AvarezD,ArzeshAfzoodeM,ArzeshAfzoodeD,HazineHamlM,HazineHamlD,MablaghNahaee,DataAdd,Karbar,VipCode,NoeBargasht,Keshvar,Ostan,Shahr,Shahrestan,Mantaghe,Makan,ShomareSanad,CodeGrohKala,CodeAnbar,MNBETHKF,CodeBargasht,MTHKF,DTHKF) Values(@Column1,@Column2,@Column3,@Column4,@Column5,@Column6,@Column7,@Column8,@Column9,@Column10,@Column11,@Column12,@Column13,@Column14,@Column15,@Column16,@Column17,@Column18,@Column19,@Column20,@Column21,@Column22,@Column23,@Column24,@Column25,@Column26,@Column27,@Column28,@Column29,@Column30,@Column31,@Column32,@Column33,@Column34,@Column35,@Column36,@Column37,@Column38,@Column39,@Column40,@Column41,@Column42,@Column43,@Column44,@Column45,@Column46)", SqlConnection1);
                        oMSSQLCommand.Parameters.AddWithValue("@Column1 ", SqlDbType.Int).Value = Txt_ShomareFactorKarid.Text;
                        oMSSQLCommand.Parameters.AddWithValue("@Column2 ", SqlDbType.Int).Value = Txt_ShomareFactorBargasht.Text;
                        oMSSQLCommand.Parameters.AddWithValue("@Column3 ", SqlDbType.Int).Value = Txt_CodeMoshtari.Text;
                        oMSSQLCommand.Parameters.AddWithValue("@Column4 ", SqlDbType.NVarChar).Value = Txt_NameMoshtari.Text;
                        oMSSQLCommand.Parameters.AddWithValue("@Column5 ", SqlDbType.NVarChar).Value = Txt_NameVizitor.Text;
                        oMSSQLCommand.Parameters.AddWithValue("@Column6 ", SqlDbType.Int).Value = Txt_CodeVizitor.Text;
                        oMSSQLCommand.Parameters.AddWithValue("@Column7 ", SqlDbType.NVarChar).Value =Txt_EllatBargasht.Text;
                        oMSSQLCommand.Parameters.AddWithValue("@Column8 ", SqlDbType.Int).Value = (GV_FactorBargasht.Rows[j].Cells[1].Value);
                        oMSSQLCommand.Parameters.AddWithValue("@Column9 ", SqlDbType.NVarChar).Value = (GV_FactorBargasht.Rows[j].Cells[2].Value);
                        oMSSQLCommand.Parameters.AddWithValue("@Column10", SqlDbType.Int).Value = (GV_FactorBargasht.Rows[j].Cells[3].Value);
                        oMSSQLCommand.Parameters.AddWithValue("@Column11", SqlDbType.Int).Value = (GV_FactorBargasht.Rows[j].Cells[4].Value);
                        oMSSQLCommand.Parameters.AddWithValue("@Column12", SqlDbType.Int).Value = (GV_FactorBargasht.Rows[j].Cells[5].Value);
                        oMSSQLCommand.Parameters.AddWithValue("@Column13", SqlDbType.Int).Value = (GV_FactorBargasht.Rows[j].Cells[6].Value);
                        oMSSQLCommand.Parameters.AddWithValue("@Column14", SqlDbType.Int).Value = (GV_FactorBargasht.Rows[j].Cells[7].Value);
                        oMSSQLCommand.Parameters.AddWithValue("@Column15", SqlDbType.BigInt).Value = (GV_FactorBargasht.Rows[j].Cells[8].Value);
                        oMSSQLCommand.Parameters.AddWithValue("@Column16", SqlDbType.BigInt).Value = (GV_FactorBargasht.Rows[j].Cells[9].Value);
                        oMSSQLCommand.Parameters.AddWithValue("@Column17", SqlDbType.NVarChar).Value = (GV_FactorBargasht.Rows[j].Cells[11].Value);
                        oMSSQLCommand.Parameters.AddWithValue("@Column18", SqlDbType.BigInt).Value = (GV_FactorBargasht.Rows[j].Cells[10].Value);
                        oMSSQLCommand.Parameters.AddWithValue("@Column19", SqlDbType.NVarChar).Value = (GV_FactorBargasht.Rows[j].Cells[13].Value);
                        oMSSQLCommand.Parameters.AddWithValue("@Column20", SqlDbType.BigInt).Value = (GV_FactorBargasht.Rows[j].Cells[12].Value);
                        oMSSQLCommand.Parameters.AddWithValue("@Column21", SqlDbType.NVarChar).Value = (GV_FactorBargasht.Rows[j].Cells[17].Value);
                        oMSSQLCommand.Parameters.AddWithValue("@Column22", SqlDbType.BigInt).Value = (GV_FactorBargasht.Rows[j].Cells[16].Value);
                        oMSSQLCommand.Parameters.AddWithValue("@Column23", SqlDbType.BigInt).Value = (GV_FactorBargasht.Rows[j].Cells[15].Value);
                        oMSSQLCommand.Parameters.AddWithValue("@Column24", SqlDbType.BigInt).Value = (GV_FactorBargasht.Rows[j].Cells[14].Value);
                        oMSSQLCommand.Parameters.AddWithValue("@Column25", SqlDbType.BigInt).Value = (GV_FactorBargasht.Rows[j].Cells[19].Value);
                        oMSSQLCommand.Parameters.AddWithValue("@Column26", SqlDbType.BigInt).Value = (GV_FactorBargasht.Rows[j].Cells[18].Value);
                        oMSSQLCommand.Parameters.AddWithValue("@Column27", SqlDbType.BigInt).Value = (GV_FactorBargasht.Rows[j].Cells[21].Value);
                        oMSSQLCommand.Parameters.AddWithValue("@Column28", SqlDbType.BigInt).Value = (GV_FactorBargasht.Rows[j].Cells[20].Value);
                        oMSSQLCommand.Parameters.AddWithValue("@Column29", SqlDbType.BigInt).Value = (GV_FactorBargasht.Rows[j].Cells[23].Value);
                        oMSSQLCommand.Parameters.AddWithValue("@Column30", SqlDbType.NVarChar).Value = Txt_Tarikh.Text;
                        oMSSQLCommand.Parameters.AddWithValue("@Column31", SqlDbType.NVarChar).Value = Karbar;
                        oMSSQLCommand.Parameters.AddWithValue("@Column32", SqlDbType.NVarChar).Value = (GV_FactorBargasht.Rows[j].Cells[24].Value);
                        oMSSQLCommand.Parameters.AddWithValue("@Column33", SqlDbType.NVarChar).Value = Txt_NoeBargasht.Text;
                        oMSSQLCommand.Parameters.AddWithValue("@Column34", SqlDbType.NVarChar).Value = Txt_keshvar.Text;
                        // Ostan is written as a fixed "-" on each line, while the header takes the
                        // Ostan field.
                        oMSSQLCommand.Parameters.AddWithValue("@Column35", SqlDbType.NVarChar).Value = "-";
                        oMSSQLCommand.Parameters.AddWithValue("@Column36", SqlDbType.NVarChar).Value = Txt_shahr.Text;
                        oMSSQLCommand.Parameters.AddWithValue("@Column37", SqlDbType.NVarChar).Value = Txt_Shahrestan.Text;
                        oMSSQLCommand.Parameters.AddWithValue("@Column38", SqlDbType.NVarChar).Value = Txt_mantaghe.Text;
                        oMSSQLCommand.Parameters.AddWithValue("@Column39", SqlDbType.NVarChar).Value = Txt_makan.Text;
                        oMSSQLCommand.Parameters.AddWithValue("@Column40", SqlDbType.Int).Value =Sanad;
                        // CodeGrohKala comes from Cells[26] and CodeAnbar from Cells[25]. The
                        // report rebuild at the end groups return lines by these two columns.
                        oMSSQLCommand.Parameters.AddWithValue("@Column41", SqlDbType.NVarChar).Value = (GV_FactorBargasht.Rows[j].Cells[26].Value).ToString();
                        oMSSQLCommand.Parameters.AddWithValue("@Column42", SqlDbType.NVarChar).Value = (GV_FactorBargasht.Rows[j].Cells[25].Value).ToString();
                        // MNBETHKF, the amount after the volume discount worked out above, is the
                        // value that the warehouse, group and product-name reports sum later.
                        // MTHKF is 0 on each line; the header carries the total.
                        oMSSQLCommand.Parameters.AddWithValue("@Column43", SqlDbType.BigInt).Value = int.Parse(mablaghBaTakhfif);
                        oMSSQLCommand.Parameters.AddWithValue("@Column44", SqlDbType.Int).Value = CodeBargasht;
                        oMSSQLCommand.Parameters.AddWithValue("@Column45", SqlDbType.Int).Value = 0;
                        oMSSQLCommand.Parameters.AddWithValue("@Column46", SqlDbType.Int).Value = Txt_DTHKF.Text;
                        oMSSQLCommand.ExecuteNonQuery();
                        SqlConnection1.Close();

                        //افزودن به موجودی کالاها

                        SqlConnection1.Open();

                        // Stock for the lot in Cells[24] moves back. The F columns and FroshRafte
                        // drop by the returned pallets, cartons, bundles, units and total, Mojoodi
                        // rises by the total in Cells[7], and input goes up by one. For example, a
                        // row with a total of 24 lowers FTedadKol by 24 and raises Mojoodi by 24.
                        // If no stock row has that CodeShenasai, nothing changes and no error is
                        // raised.
                        SqlCommand sqlCommandjj = new SqlCommand("Update Tbl_Mojoodi_Kalaha Set Fpalet=Fpalet-'" + int.Parse(GV_FactorBargasht.Rows[j].Cells[3].Value.ToString()) + "',Fkarton=Fkarton-'" + int.Parse(GV_FactorBargasht.Rows[j].Cells[4].Value.ToString()) + "',Fbaste=Fbaste-'" + int.Parse(GV_FactorBargasht.Rows[j].Cells[5].Value.ToString()) + "',FroshRafte=FroshRafte-'" + int.Parse(GV_FactorBargasht.Rows[j].Cells[6].Value.ToString()) + "',FTedadKol=FTedadKol-'" + int.Parse(GV_FactorBargasht.Rows[j].Cells[7].Value.ToString()) + "',Mojoodi=Mojoodi+'" + int.Parse(GV_FactorBargasht.Rows[j].Cells[7].Value.ToString()) + "',input=input+1 where  CodeShenasai=@CodeShenasai ", SqlConnection1);
                        sqlCommandjj.Parameters.AddWithValue("@CodeShenasai", GV_FactorBargasht.Rows[j].Cells[24].Value.ToString());
                        sqlCommandjj.ExecuteNonQuery();
                        SqlConnection1.Close();

                        // This is called once per grid row, after that row's stock update, with
                        // the connection closed.
                        MablaghBargashtRoyeForoosh(SqlConnection1, j);
                    }

                    //بروزرسانی جدول دریافت
                    if (GV_FactorBargasht.Rows.Count > 0)
                    {
                        // With an empty grid, the line loop above does nothing and this update is
                        // skipped, yet the header below is still inserted with zero totals.
                        SqlConnection1.Open();
                        // After the last grid row, this adds the whole return amount once to the
                        // receipt record of the sales invoice and appends the return type text to
                        // NoeBargasht.
                        SqlCommand oMSSQLCommandhh = new SqlCommand("Update Tbl_Daryaft Set MablaghBargasht=MablaghBargasht+N'" + int.Parse(Txt_MablaghBargasht.Text) + "',NoeBargasht=NoeBargasht+@NoeBargasht where ShomareFactor=N'" + int.Parse(Txt_ShomareFactorKarid.Text) + "'", SqlConnection1);
                        oMSSQLCommandhh.Parameters.AddWithValue("@NoeBargasht", Txt_NoeBargasht.Text);
                        oMSSQLCommandhh.ExecuteNonQuery();
                        SqlConnection1.Close();
                    }

                    for(int hh=0;hh<=GV_FactorBargasht.RowCount-1;hh++)
                    {
                        
                    // Only rows with a non-zero value in Cells[13] add to mablaghKhalesSatrha. The index i
                    // therefore counts those rows, not grid rows.
                    if((GV_FactorBargasht.Rows[hh].Cells[13].Value.ToString())!="0")
                        {

                            // The row's gross is total units times base price, Cells[7] times
                            // Cells[8]. For example, 40 units at 250 give 10000.
                            mablaghKolSatr = (int.Parse(GV_FactorBargasht.Rows[hh].Cells[7].Value.ToString()) * int.Parse(GV_FactorBargasht.Rows[hh].Cells[8].Value.ToString()));

                        
                        // Cells[12] is taken as a percentage of that gross with integer division,
                        // so 12 on 10000 gives 1200.
                        mablaghTakhfifSatr = (mablaghKolSatr * int.Parse(GV_FactorBargasht.Rows[hh].Cells[12].Value.ToString())) / 100;
                        
                        // Cells 15, 17, 19 and 21 are taken off what remains. For example, 10000 -
                        // 1200 - 300 - 0 - 500 - 0 gives 8000, which is stored in mablaghKhalesSatrha and added
                        // to mablaghKhalesKol.
                        mablaghKhales = (mablaghKolSatr - mablaghTakhfifSatr - int.Parse(GV_FactorBargasht.Rows[hh].Cells[15].Value.ToString()) - int.Parse(GV_FactorBargasht.Rows[hh].Cells[17].Value.ToString()) - int.Parse(GV_FactorBargasht.Rows[hh].Cells[19].Value.ToString()) - int.Parse(GV_FactorBargasht.Rows[hh].Cells[21].Value.ToString()));

                        mablaghKhalesSatrha[i] = mablaghKhales.ToString();                        
                        mablaghKhalesKol = mablaghKhalesKol + int.Parse(mablaghKhalesSatrha[i]);
                        i = i + 1;
                        
                        
                        
                        }
                    

                    if ((GV_FactorBargasht.Rows[hh].Cells[13].Value.ToString()) == "0")
                        {

                        long mablaghKol = int.Parse(GV_FactorBargasht.Rows[hh].Cells[9].Value.ToString());
                        
                        }
                        
                    }


                    


                    

                    // JAM becomes MTHKF on the header, and the return type decides how it is
                    // built.
                    long JAM = 0;
                    // Any NoeBargasht other than the whole-invoice text, including one that
                    // matched neither branch above, takes this branch and sums Cells[27] over the
                    // rows.
                    if(NoeBargasht!="کل فاکتور")
                        {
                   for (int d = 0; d <= GV_FactorBargasht.RowCount - 1; d++)
                    {
                        //جمع تخفیف سطری یا واحد کالا در فاکتور فروش
                        JAM = JAM + long.Parse(GV_FactorBargasht.Rows[d].Cells[27].Value.ToString());
                        }
                        }


                    // For a whole-invoice return, JAM sums, over the rows, Cells[23] times the volume
                    // discount percentage, with integer division. For example, 4000 at 5 percent
                    // gives 200.
                    if (NoeBargasht == "کل فاکتور")
                    {
                        JAM = 0;
                        //جمع تخفیف سطری یا واحد کالا در فاکتور فروش
                    for (int d = 0; d <= GV_FactorBargasht.RowCount - 1; d++)
                        {
                        // Each row drops its remainder on its own before being added. Two rows of
                        // 1550 at 5 give 77 + 77 = 154, one less than 5 percent of 3100.
                        JAM = JAM + int.Parse(GV_FactorBargasht.Rows[d].Cells[23].Value.ToString()) * int.Parse(Txt_DTHKF.Text) / 100;
                            
                        }
                    
                    }


             
                    //ثبت در جدول فاکتور برگشت از فروش
                    SqlConnection1.Open();
                    // The header is written last. Until it exists, the count at the start treats
                    // this return number as new; once it exists, the next click with the same
                    // number takes the edit path. ShomareFactor, MablaghKoleFactor,
                    // MablagheBargasht, CodeShakhs, ShomareFactorFroosh and MTHKF are built into
                    // the text, so a non-integer text box throws before the insert runs.
                    SqlCommand cmd =new SqlCommand("Insert Into Tbl_FactorBargashForoosh (ShomareFactor,MablaghKoleFactor,DTHKF,MablagheBargasht,Tarikh,CodeShakhs,NameShakhs,NoeBargasht,ShomareFactorFroosh,ShomareSanad,Karbar,NameVizitor,Keshvar,Ostan,Shahr,Shahrestan,Mantaghe,Makan,Mahale,EllatBargasht,MTHKF) Values(N'" + int.Parse(Txt_ShomareFactorBargasht.Text) + "',N'" + MablagefacktorKol + "',@DTHKF,N'" + int.Parse(Txt_MablaghBargasht.Text) + "',@Tarikh,N'" + int.Parse(Txt_CodeMoshtari.Text) + "',@NameShakhs,@NoeBargasht,N'" + int.Parse(Txt_ShomareFactorKarid.Text) + "',@ShomareSanad,@Karbar,@NameVizitor,@Keshvar,@Ostan,@Shahr,@Shahrestan,@Mantaghe,@Makan,@Mahale,@EllatBargasht,N'" + JAM + "')", SqlConnection1);
                    cmd.Parameters.AddWithValue("@DTHKF", Txt_DTHKF.Text);
                    cmd.Parameters.AddWithValue("@Tarikh", Txt_Tarikh.Text);
                    cmd.Parameters.AddWithValue("@NameShakhs", Txt_NameMoshtari.Text);
                    // NoeBargasht here is the short label set in the branches above, not the text
                    // box value that each line stores.
                    cmd.Parameters.AddWithValue("@NoeBargasht", Convert.ToString((object)NoeBargashty));
                    cmd.Parameters.AddWithValue("@ShomareSanad", Convert.ToString((object)Sanad));
                    cmd.Parameters.AddWithValue("@Karbar", Convert.ToString((object)Karbar));
                    cmd.Parameters.AddWithValue("@NameVizitor", Txt_NameVizitor.Text);
                    cmd.Parameters.AddWithValue("@Keshvar", Txt_keshvar.Text);
                    // Ostan and Mahale come from form fields rather than text boxes.
                    cmd.Parameters.AddWithValue("@Ostan", Convert.ToString((object)Ostan));
                    cmd.Parameters.AddWithValue("@Shahr", Txt_shahr.Text);
                    cmd.Parameters.AddWithValue("@Shahrestan", Txt_Shahrestan.Text);
                    cmd.Parameters.AddWithValue("@Mantaghe", Txt_mantaghe.Text);
                    cmd.Parameters.AddWithValue("@Makan", Txt_makan.Text);
                    cmd.Parameters.AddWithValue("@Mahale", Convert.ToString((object)Mahale));
                    cmd.Parameters.AddWithValue("@EllatBargasht", Txt_EllatBargasht.Text);
                    // If this insert throws, the lines, stock moves and sales amounts above are
                    // already saved but no header exists, so the next click with this number takes
                    // the new-return path again.
                    cmd.ExecuteNonQuery();
                    SqlConnection1.Close();


            
                   
                    
                }



              
                
                // A count above zero, including two or more headers with the same number, leads
                // here.
                if (tedadFactor > 0)
                {



                    string javab = "";
                    MessageBoxWarning MW = new MessageBoxWarning();
                    MW.MATN = "ایا از  ثبت تغییرات ایجاد شده اطمینان دارید ؟";
                    MW.ShowDialog();
                    // Only the affirmative answer runs the edit statements. Any other answer skips
                    // them, yet the click still goes on to set TAEED, rebuild the reports and show
                    // the success message.
                    javab = MW.YESNO;
                    if (javab == "بله")
                    //اگر تغییرات مورد تایید واقع گردد
                    {
                        int shomareSanad = 0;
                        SqlConnection1.Open();
                        // The document number saved on the header ties this return to its
                        // Tbl_AddSanad and Tbl_HesabMoshtari rows. With several matching headers
                        // the last one read wins; with none, it stays 0.
                        SqlCommand oMSSQLCommand3 = new SqlCommand("select ShomareSanad from Tbl_FactorBargashForoosh where ShomareFactor=N'" + int.Parse(Txt_ShomareFactorBargasht.Text) + "' ", SqlConnection1);
                        IDataReader rdr3 = oMSSQLCommand3.ExecuteReader();
                        while (rdr3.Read())
                        {
                            shomareSanad = int.Parse(rdr3[0].ToString());                                                  
                            
                        }


                        SqlConnection1.Close();

                        // Each grid row is handled in this order: read the saved quantities, undo
                        // their stock effect, rewrite the saved line, apply the grid quantities to
                        // stock and set the sales line amount. Undoing first is what keeps a
                        // repeated edit from counting the same units twice.
                        for (int j = 0; j < GV_FactorBargasht.Rows.Count; j++)
                        {
                            
                            SqlConnection1.Open();
                            // In edit mode, the quantities saved for this product on this return
                            // are read first, so their earlier stock effect can be reversed at 381
                            // before the new grid quantities are applied at 444. If the product
                            // has no saved row, the Check fields stay at zero and nothing is reversed.
                            PALETCheck = 0;
                            KARTONCheck = 0;
                            BASTECheck = 0;
                            TedadCheck = 0;
                            TedadKhalesCheck = 0;
                            // The saved line is found by return number and product code Cells[1].
                            // If several saved lines share that product, each Read overwrites the
                            // Check fields, and the last one read is what gets reversed.
                            SqlCommand oMSSQLCommand6 = new SqlCommand("select Palet,Karton,Baste,Tedad,TedadKol from Tbl_BargashtAzFroosh where ShomareFactorBargasht=N'" + int.Parse(Txt_ShomareFactorBargasht.Text) + "' and CodeKala=N'" + int.Parse(GV_FactorBargasht.Rows[j].Cells[1].Value.ToString()) + "' ", SqlConnection1);
                            IDataReader dr6 = oMSSQLCommand6.ExecuteReader();
                            while (dr6.Read())
                            {
                                PALETCheck = int.Parse(dr6[0].ToString());
                                KARTONCheck = int.Parse(dr6[1].ToString());
                                BASTECheck = int.Parse(dr6[2].ToString());
                                TedadCheck = int.Parse(dr6[3].ToString());
                                TedadKhalesCheck = int.Parse(dr6[4].ToString());
                            }
                            SqlConnection1.Close();




                            SqlConnection1.Open();
                            // The reversal adds the saved quantities back to the F columns and
                            // FroshRafte and subtracts the saved total from Mojoodi; input is left
                            // alone here. For example, a saved total of 10 raises FTedadKol by 10
                            // and lowers Mojoodi by 10.
                            SqlCommand oMSSQLCommand2 = new SqlCommand("Update Tbl_Mojoodi_Kalaha Set Fpalet=Fpalet+N'" + PALETCheck + "',Fkarton=Fkarton+N'" + KARTONCheck + "',Fbaste=Fbaste+N'" + BASTECheck + "',FroshRafte=FroshRafte+N'" + TedadCheck + "',FTedadKol=FTedadKol+N'" + TedadKhalesCheck + "',Mojoodi=Mojoodi-N'" + TedadKhalesCheck + "' where  CodeShenasai=@CodeShenasai ", SqlConnection1);
                            oMSSQLCommand2.Parameters.AddWithValue("@CodeShenasai", GV_FactorBargasht.Rows[j].Cells[24].Value.ToString());
                            oMSSQLCommand2.ExecuteNonQuery();
                            SqlConnection1.Close();

                            //--------------------------------------------------

                            string mablaghTakhfif = "0";
                            string mablaghBaTakhfif = "0";

                            // The amount after the volume discount is worked out as in the
                            // new-return path: 4000 at 5 gives 3800, and "0" keeps Cells[23] as it
                            // is.
                            if (Txt_DTHKF.Text != "0")
                            {
                                mablaghTakhfif = (Convert.ToInt64(GV_FactorBargasht.Rows[j].Cells[23].Value.ToString()) * Convert.ToInt64(Txt_DTHKF.Text) / 100).ToString();

                                mablaghBaTakhfif = (Convert.ToInt64(GV_FactorBargasht.Rows[j].Cells[23].Value.ToString()) - Convert.ToInt64(mablaghTakhfif)).ToString();
                                
                            }

                            if (Txt_DTHKF.Text == "0")
                            {
                                mablaghBaTakhfif = GV_FactorBargasht.Rows[j].Cells[23].Value.ToString();
                                
                            }

                            //------------------------
                            
                            SqlConnection1.Open();
                            // The saved line is matched by return number and product code. A grid
                            // row whose product has no saved line for this return matches nothing,
                            // and this statement does not insert one. CodeGrohKala, CodeAnbar,
                            // DTHKF, MTHKF, ShomareSanad and the location columns keep their saved
                            // values, and the M and D columns take the same swapped cell pairs as
                            // the insert.
                            SqlCommand oMSSQLCommand12 = new SqlCommand("update Tbl_BargashtAzFroosh set EllatBargasht=@EllatBargasht,Palet=@Palet,Karton=@Karton,Baste=@Baste,Tedad=@Tedad,TedadKol=@TedadKol,NerkhPaye=@NerkhPaye,MablaghKol=@MablaghKol,JayezeM=@JayezeM,JayezeD=@JayezeD,TakhfifM=@TakhfifM,TakhfifD=@TakhfifD,MaliatM=@MaliatM,MaliatD=@MaliatD,AvarezM=@AvarezM,AvarezD=@AvarezD,ArzeshAfzoodeM=@ArzeshAfzoodeM,ArzeshAfzoodeD=@ArzeshAfzoodeD,HazineHamlM=@HazineHamlM,HazineHamlD=@HazineHamlD,MablaghNahaee=@MablaghNahaee,DataAdd=@DataAdd,Karbar=@Karbar,VipCode=@VipCode,NoeBargasht=@NoeBargasht,MNBETHKF=@MNBETHKF,CodeBargasht=@CodeBargasht  where ShomareFactorBargasht=@ShomareFactorBargasht and CodeKala=N'" + int.Parse(GV_FactorBargasht.Rows[j].Cells[1].Value.ToString()) + "'", SqlConnection1);
                            oMSSQLCommand12.Parameters.AddWithValue("@EllatBargasht", Txt_EllatBargasht.Text);
                            oMSSQLCommand12.Parameters.AddWithValue("@Palet", Convert.ToString(GV_FactorBargasht.Rows[j].Cells[3].Value));
                            oMSSQLCommand12.Parameters.AddWithValue("@Karton", Convert.ToString(GV_FactorBargasht.Rows[j].Cells[4].Value));
                            oMSSQLCommand12.Parameters.AddWithValue("@Baste", Convert.ToString(GV_FactorBargasht.Rows[j].Cells[5].Value));
                            oMSSQLCommand12.Parameters.AddWithValue("@Tedad", Convert.ToString(GV_FactorBargasht.Rows[j].Cells[6].Value));
                            oMSSQLCommand12.Parameters.AddWithValue("@TedadKol", Convert.ToString(GV_FactorBargasht.Rows[j].Cells[7].Value));
                            oMSSQLCommand12.Parameters.AddWithValue("@NerkhPaye", Convert.ToString(GV_FactorBargasht.Rows[j].Cells[8].Value));
                            oMSSQLCommand12.Parameters.AddWithValue("@MablaghKol", Convert.ToString(GV_FactorBargasht.Rows[j].Cells[9].Value));
                            oMSSQLCommand12.Parameters.AddWithValue("@JayezeM", Convert.ToString(GV_FactorBargasht.Rows[j].Cells[11].Value));
                            oMSSQLCommand12.Parameters.AddWithValue("@JayezeD", Convert.ToString(GV_FactorBargasht.Rows[j].Cells[10].Value));
                            oMSSQLCommand12.Parameters.AddWithValue("@TakhfifM", Convert.ToString(GV_FactorBargasht.Rows[j].Cells[13].Value));
                            oMSSQLCommand12.Parameters.AddWithValue("@TakhfifD", Convert.ToString(GV_FactorBargasht.Rows[j].Cells[12].Value));
                            oMSSQLCommand12.Parameters.AddWithValue("@MaliatM", Convert.ToString(GV_FactorBargasht.Rows[j].Cells[17].Value));
                            oMSSQLCommand12.Parameters.AddWithValue("@MaliatD", Convert.ToString(GV_FactorBargasht.Rows[j].Cells[16].Value));
                            oMSSQLCommand12.Parameters.AddWithValue("@AvarezM", Convert.ToString(GV_FactorBargasht.Rows[j].Cells[15].Value));
                            oMSSQLCommand12.Parameters.AddWithValue("@AvarezD", Convert.ToString(GV_FactorBargasht.Rows[j].Cells[14].Value));
                            oMSSQLCommand12.Parameters.AddWithValue("@ArzeshAfzoodeM", Convert.ToString(GV_FactorBargasht.Rows[j].Cells[19].Value));
                            oMSSQLCommand12.Parameters.AddWithValue("@ArzeshAfzoodeD", Convert.ToString(GV_FactorBargasht.Rows[j].Cells[18].Value));
                            oMSSQLCommand12.Parameters.AddWithValue("@HazineHamlM", Convert.ToString(GV_FactorBargasht.Rows[j].Cells[21].Value));
                            oMSSQLCommand12.Parameters.AddWithValue("@HazineHamlD", Convert.ToString(GV_FactorBargasht.Rows[j].Cells[20].Value));
                            oMSSQLCommand12.Parameters.AddWithValue("@MablaghNahaee", Convert.ToString(GV_FactorBargasht.Rows[j].Cells[23].Value));
                            oMSSQLCommand12.Parameters.AddWithValue("@DataAdd", Txt_Tarikh.Text);
                            oMSSQLCommand12.Parameters.AddWithValue("@Karbar", Convert.ToString((object)Karbar));
                            oMSSQLCommand12.Parameters.AddWithValue("@VipCode", Convert.ToString(GV_FactorBargasht.Rows[j].Cells[24].Value));
                            oMSSQLCommand12.Parameters.AddWithValue("@NoeBargasht", Txt_NoeBargasht.Text);
                            oMSSQLCommand12.Parameters.AddWithValue("@MNBETHKF", mablaghBaTakhfif);
                            oMSSQLCommand12.Parameters.AddWithValue("@CodeBargasht", Convert.ToString(CodeBargasht));
                            oMSSQLCommand12.Parameters.AddWithValue("@ShomareFactorBargasht", Txt_ShomareFactorBargasht.Text);
                            oMSSQLCommand12.ExecuteNonQuery();
                            SqlConnection1.Close();


                            //افزودن به حجم فروش

                            SqlConnection1.Open();
                            // The grid quantities are then applied as in the new-return path, but
                            // without raising input. Together with the reversal, the net change is
                            // the difference: a saved total of 10 edited to 12 moves Mojoodi by
                            // -10 and then +12, ending 2 higher.
                            SqlCommand oMSSQLCommand4 = new SqlCommand("Update Tbl_Mojoodi_Kalaha Set Fpalet=Fpalet-N'" + int.Parse(GV_FactorBargasht.Rows[j].Cells[3].Value.ToString()) + "',Fkarton=Fkarton-N'" + int.Parse(GV_FactorBargasht.Rows[j].Cells[4].Value.ToString()) + "',Fbaste=Fbaste-N'" + int.Parse(GV_FactorBargasht.Rows[j].Cells[5].Value.ToString()) + "',FroshRafte=FroshRafte-N'" + int.Parse(GV_FactorBargasht.Rows[j].Cells[6].Value.ToString()) + "',FTedadKol=FTedadKol-N'" + int.Parse(GV_FactorBargasht.Rows[j].Cells[7].Value.ToString()) + "',Mojoodi=Mojoodi+N'" + int.Parse(GV_FactorBargasht.Rows[j].Cells[7].Value.ToString()) + "' where  CodeShenasai=@CodeShenasai ", SqlConnection1);
                            oMSSQLCommand4.Parameters.AddWithValue("@CodeShenasai", GV_FactorBargasht.Rows[j].Cells[24].Value.ToString());
                            oMSSQLCommand4.ExecuteNonQuery();
                            SqlConnection1.Close();

                            // As in the first save, the edited amount stands on the sales line.
                            MablaghBargashtRoyeForoosh(SqlConnection1, j);
                        }

                        if (GV_FactorBargasht.Rows.Count > 0)
                        {
                            SqlConnection1.Open();
                            // As in the first save, this runs once after the last grid row. It adds
                            // the new return amount less the amount still saved on the header from
                            // before this edit, and appends the return type text.
                            SqlCommand oMSSQLCommand5 = new SqlCommand("Update Tbl_Daryaft Set MablaghBargasht=MablaghBargasht+N'" + int.Parse(Txt_MablaghBargasht.Text) + "'-coalesce((select max(MablagheBargasht) from Tbl_FactorBargashForoosh where ShomareFactor=@ShomareFactorBargasht),0),NoeBargasht=NoeBargasht+@NoeBargasht where ShomareFactor=N'" + int.Parse(Txt_ShomareFactorKarid.Text) + "'", SqlConnection1);
                            // This statement reads MablagheBargasht from the header, so it has to
                            // run before the header update below replaces that amount. For
                            // example, 900 saved and 1000 entered adds 100, while 900 saved and
                            // 700 entered adds -200. coalesce gives 0 when no header row matches.
                            oMSSQLCommand5.Parameters.AddWithValue("@ShomareFactorBargasht", int.Parse(Txt_ShomareFactorBargasht.Text).ToString());
                            oMSSQLCommand5.Parameters.AddWithValue("@NoeBargasht", Txt_NoeBargasht.Text);
                            oMSSQLCommand5.ExecuteNonQuery();
                            SqlConnection1.Close();
                        }

                        
                        // MablaghKOL adds Cells[23] over the rows and replaces MablaghKoleFactor
                        // on the header.
                        int MablaghKOL = 0;
                        for (int j = 0; j < GV_FactorBargasht.Rows.Count; j++)
                        {
                            MablaghKOL = MablaghKOL + int.Parse(GV_FactorBargasht.Rows[j].Cells[23].Value.ToString());
                            
                        }
                        
                        //جمع تخفیف سطری یا واحد کالا در فاکتور فروش
                        //--------------------------------

                         long JAM = 0;
                    // Here the choice of JAM rests on the sum itself, not on the return type, and
                    // Cells[27] is summed first.
                    for (int d = 0; d <= GV_FactorBargasht.RowCount - 1; d++)
                    {

                        JAM = JAM + int.Parse(GV_FactorBargasht.Rows[d].Cells[27].Value.ToString());
                        
                        }
                   



                        

                         
                            // Only when that sum is 0 does JAM fall back to Cells[22] times the
                            // volume discount percentage, with the remainder dropped per row. For
                            // example, Cells[22] of 3000 at 10 gives 300. A non-integer Txt_DTHKF
                            // throws only on this fallback.
                            if (JAM==0)
                    //جمع تخفیف حجمی کل فاکتور در فاکتور فروش
                    {    

                        for (int d = 0; d <= GV_FactorBargasht.RowCount - 1; d++)
                            {
                                JAM = JAM + int.Parse(GV_FactorBargasht.Rows[d].Cells[22].Value.ToString()) * int.Parse(Txt_DTHKF.Text) / 100;

                            }

                        }
                        
                        // The header update rewrites the totals, date, type, user and reason. Its
                        // ShomareSanad, customer, sales invoice number and location columns stay
                        // as first saved.
                        SqlConnection1.Open();

                        //بروزرسایی جدول فاکتور برگشت از فروش

                        SqlCommand oMSSQLCommand22 = new SqlCommand("UPDATE Tbl_FactorBargashForoosh SET MablaghKoleFactor=N'" + MablaghKOL + "',DTHKF=@DTHKF,MablagheBargasht=N'" + int.Parse(Txt_MablaghBargasht.Text) + "',Tarikh=@Tarikh,NoeBargasht=@NoeBargasht,Karbar=@Karbar,EllatBargasht=@EllatBargasht,MTHKF=N'" + JAM + "' WHERE ShomareFactor=N'" + int.Parse(Txt_ShomareFactorBargasht.Text) + "'", SqlConnection1);
                        oMSSQLCommand22.Parameters.AddWithValue("@DTHKF", Txt_DTHKF.Text);
                        oMSSQLCommand22.Parameters.AddWithValue("@Tarikh", Txt_Tarikh.Text);
                        oMSSQLCommand22.Parameters.AddWithValue("@NoeBargasht", Convert.ToString((object)NoeBargashty));
                        oMSSQLCommand22.Parameters.AddWithValue("@Karbar", Convert.ToString((object)Karbar));
                        oMSSQLCommand22.Parameters.AddWithValue("@EllatBargasht", Txt_EllatBargasht.Text);
                        oMSSQLCommand22.ExecuteNonQuery();
                        SqlConnection1.Close();
                        //---------------------------------
                         int Mablagh = 0;
                    // Mablagh is rebuilt from Cells[13] exactly as in the new-return path and is
                    // written as the row discount amount in the statements below.
                    for (int i4 = 0; i4 <= GV_FactorBargasht.RowCount - 1; i4++)
                    {
                        Mablagh = Mablagh + int.Parse(GV_FactorBargasht.Rows[i4].Cells[13].Value.ToString());
                    }


                        // ثبت سند در حسابداری

                        SqlConnection1.Open();
                        // Both Bedehi and Bestankari of the matching Table_Asnad rows are set to
                        // the return amount. The rows are selected by return number and a fixed
                        // NoeSanad text.
                        SqlCommand oMSSQLCommand18 = new SqlCommand("update Table_Asnad set Bedehi=N'" + int.Parse(Txt_MablaghBargasht.Text) + "',Bestankari=N'" + int.Parse(Txt_MablaghBargasht.Text) + "' Where ShomareFactor=N'" + int.Parse(Txt_ShomareFactorBargasht.Text) + "' AND NoeSanad=N' فاکتور برگشت از فروش' ", SqlConnection1);
                        oMSSQLCommand18.ExecuteNonQuery();
                        SqlConnection1.Close();


                        SqlConnection1.Open();
                        // The Tbl_AddSanad rows of this document are told apart by which side is
                        // zero. The main row with Bedehi 0 gets the return amount plus Mablagh
                        // plus Takhfif in Bestankari, and the one with Bestankari 0 gets the
                        // return amount in Bedehi. For example, 900, 80 and 20 give 1000 and 900.
                        SqlCommand MSSQLCommand1235y = new SqlCommand("update Tbl_AddSanad set  Bestankari=N'" + (int.Parse(Txt_MablaghBargasht.Text) + Mablagh+Takhfif) + "' WHERE Bedehi=0 AND ShomareSanad=N'" + shomareSanad + "' AND NoeSanad=N'فاکتور برگشت از فروش'", SqlConnection1);
                        MSSQLCommand1235y.ExecuteNonQuery();
                        SqlConnection1.Close();

                        SqlConnection1.Open();
                        SqlCommand MSSQLCommand12o = new SqlCommand("update Tbl_AddSanad set  Bedehi=N'" + (int.Parse(Txt_MablaghBargasht.Text)) + "' WHERE Bestankari=0 AND ShomareSanad=N'" + shomareSanad + "' AND NoeSanad=N'فاکتور برگشت از فروش'", SqlConnection1);
                        MSSQLCommand12o.ExecuteNonQuery();
                        SqlConnection1.Close();

                        SqlConnection1.Open();
                        // Takhfif is not recalculated on this path; whatever the field holds is
                        // written to the volume discount row.
                        SqlCommand MSSQLCommand12ubbhh = new SqlCommand("update Tbl_AddSanad set  Bestankari=N'" + Takhfif + "' WHERE Bedehi=0 AND ShomareSanad=N'" + shomareSanad + "' AND NoeSanad=N'تخفیف حجمی کل فاکتور برگشت از فروش'", SqlConnection1);
                        MSSQLCommand12ubbhh.ExecuteNonQuery();
                        SqlConnection1.Close();

                        SqlConnection1.Open();
                        // The row discount row takes Mablagh, which is 80 in the example above.
                        SqlCommand MSSQLCommand12chh = new SqlCommand("update Tbl_AddSanad set  Bestankari=N'" + Mablagh + "' WHERE Bedehi=0 AND ShomareSanad=N'" + shomareSanad + "' AND NoeSanad=N'تخفیف سطری فاکتور برگشت از فروش'", SqlConnection1);
                        MSSQLCommand12chh.ExecuteNonQuery();
                        SqlConnection1.Close();

                        //بروزرسانی حساب مشتری

                        SqlConnection1.Open();
                        // Tbl_HesabMoshtari rows for the same document are updated by the same
                        // zero-side rule. The main row gets the return amount in Bedehi, and the
                        // row discount and volume discount rows get Mablagh and Takhfif in
                        // Bestankari.
                        SqlCommand MSSQLCommand12hm1 = new SqlCommand("update Tbl_HesabMoshtari SET Bedehi=N'" + int.Parse(Txt_MablaghBargasht.Text) + "' WHERE Bestankari=0 AND ShomareSanad=N'" + shomareSanad + "' AND NoeSanad=N'فاکتور برگشت از فروش'", SqlConnection1);
                        MSSQLCommand12hm1.ExecuteNonQuery();
                        SqlConnection1.Close();

                        SqlConnection1.Open();
                        SqlCommand MSSQLCommand12hm2 = new SqlCommand("update Tbl_HesabMoshtari SET Bestankari=N'" + Mablagh + "' WHERE Bedehi=0 AND ShomareSanad=N'" + shomareSanad + "' AND NoeSanad=N'تخفیف سطری فاکتور برگشت از فروش'", SqlConnection1);
                        MSSQLCommand12hm2.ExecuteNonQuery();
                        SqlConnection1.Close();

                        SqlConnection1.Open();
                        SqlCommand MSSQLCommand12hm3 = new SqlCommand("update Tbl_HesabMoshtari SET Bestankari=N'" + Takhfif + "' WHERE Bedehi=0 AND ShomareSanad=N'" + shomareSanad + "' AND NoeSanad=N'تخفیف حجمی کل فاکتور برگشت از فروش'", SqlConnection1);
                        MSSQLCommand12hm3.ExecuteNonQuery();
                        SqlConnection1.Close();

                        //محاسبه مجدد سرفصل حساب ها

                        int sanadCount = 0;
                        int sanadIndex = 0;
                        int bedehi = 0;
                        int bestankari = 0;
                        string masirSarfasl = "";

                        SqlConnection1.Open();
                        // Every account's totals are cleared and then rebuilt from all
                        // Tbl_AddSanad rows, not only this document's, so each confirmed edit
                        // recomputes the whole table.
                        SqlCommand sqlCmdSarfasl = new SqlCommand("Update Table_Sarfasl_Hesab SET Bedehi=0,Bedtankar=0,BedehiSarfasl=0,BestankariSarfasl=0,MandeBestankari=0 ,MandeBedehi=0", SqlConnection1);
                        sqlCmdSarfasl.ExecuteNonQuery();
                        SqlConnection1.Close();

                        SqlConnection1.Open();
                        // The ID array is sized by this count, and the fill loop below assumes the
                        // select returns no more rows than were counted.
                        SqlCommand sqlCmdx = new SqlCommand("select count(ID) from Tbl_AddSanad", SqlConnection1);
                        IDataReader sqlReaderx = sqlCmdx.ExecuteReader();
                        while (sqlReaderx.Read())
                        {
                            sanadCount = int.Parse(sqlReaderx[0].ToString());
                        }
                        SqlConnection1.Close();

                            string[] sanadIds = new string[sanadCount];

                            SqlConnection1.Open();
                            SqlCommand sqlMCmd = new SqlCommand("select Bedehi,Bestankari,MasirSarfasl,ID from Tbl_AddSanad ", SqlConnection1);
                            IDataReader sqlMReader2 = sqlMCmd.ExecuteReader();

                            while (sqlMReader2.Read())
                            {
                                sanadIds[sanadIndex] = sqlMReader2[3].ToString();
                                sanadIndex = sanadIndex + 1;

                            }
                            SqlConnection1.Close();

                        // Each ID is read again on its own, and its Bedehi and Bestankari are
                        // added to every account named in its MasirSarfasl.
                        foreach (string sanadId in sanadIds)
                        {

                            SqlConnection1.Open();
                            SqlCommand sqlMCmdrg = new SqlCommand("select Bedehi,Bestankari,MasirSarfasl from Tbl_AddSanad where ID=@ID  ", SqlConnection1);
                            sqlMCmdrg.Parameters.AddWithValue("@ID", sanadId);
                            IDataReader sqlMReaderrg = sqlMCmdrg.ExecuteReader();

                            while (sqlMReaderrg.Read())
                            {
                                bedehi = int.Parse(sqlMReaderrg[0].ToString());
                                bestankari = int.Parse(sqlMReaderrg[1].ToString());
                                masirSarfasl = sqlMReaderrg[2].ToString();


                            }
                            SqlConnection1.Close();

                           



                            // Splitting on runs of non-digits pulls out the account IDs, so
                            // "12/305/7" gives "12", "305" and "7". A leading separator yields an
                            // empty first part, which the check below skips.
                            string[] sarfaslParts = Regex.Split(masirSarfasl, @"\D+");
                            foreach (string sarfaslPart in sarfaslParts)
                            {
                                if (!string.IsNullOrEmpty(sarfaslPart))
                                {
                                    int sarfaslId = int.Parse(sarfaslPart);
                                

                                      SqlConnection1.Open();
                                      // One batch adds this row's amounts to the account and then
                                      // recomputes the balance columns over the whole table. For
                                      // example, Bedehi 500 and Bedtankar 800 give MandeBestankari
                                      // 300 and MandeBedehi 0, while 800 and 500 give MandeBedehi
                                      // 300 and MandeBestankari 0.
                                      SqlCommand MSSQLCommand126ap = new SqlCommand("Update Table_Sarfasl_Hesab SET Bedehi=N'" + bedehi + "'+Bedehi,Bedtankar=N'" + bestankari + "'+Bedtankar,BedehiSarfasl=N'" + bedehi + "'+BedehiSarfasl,BestankariSarfasl=N'" + bestankari + "'+BestankariSarfasl where ID=" + sarfaslId + " update Table_Sarfasl_Hesab set MandeBestankari=Bedtankar-Bedehi,MandeBedehi=0 where Bedtankar-Bedehi>0 update Table_Sarfasl_Hesab set MandeBedehi=Bedehi-Bedtankar,MandeBestankari=0 where Bedehi-Bedtankar>0", SqlConnection1);
                                      MSSQLCommand126ap.ExecuteNonQuery();

                                      SqlConnection1.Close();
                                }
                            }


                            

                        }
                }
            }
        }
            catch (Exception ex)
            {
                // Any failure while saving shows the full exception text and ends the click, so
                // the confirmation flag, the report refresh and the closing message do not run
                // after a partial save.
                MessageBox.Show(ex.ToString()); 
                return;
            }




            //*************************************** بروزرسانی ارقام در کارتکس ***********************************************
            try
            {


                // A fresh connection is built for this step, which runs after both paths,
                // including a declined edit. Its catch is empty, so a failure here is silent and
                // the report rebuild still runs.
                SqlConnection SqlConnection1 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                SqlConnection1.Open();
                // Rows of Tbl_BargashtJozei whose ShomareFactorBargashti equals the return number
                // get TAEED set to 1.
                SqlCommand aaa6 = new SqlCommand("update Tbl_BargashtJozei set TAEED=N'1' where ShomareFactorBargashti=N'" + int.Parse(Txt_ShomareFactorBargasht.Text) + "'", SqlConnection1);
                aaa6.ExecuteNonQuery();
                SqlConnection1.Close();

            }
            catch { }

            //----------------------------------------*********************************************-------------------------


            // گزارش True تعداد و مبلغ انبارها

            try
            {
                //Create connection for dynamic use

                SqlConnection SqlConnection1 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                //array for save fitched Code



                int anbarCount = 0;
                int anbarIndex = 0;
                SqlConnection1.Open();
                // Warehouse names are gathered with a count query that sizes the array and a
                // second query that fills it, and the fill relies on both seeing the same number
                // of rows. Any error anywhere in this try ends the rebuild silently, and the
                // success message still follows.
                SqlCommand sqlCmd = new SqlCommand("select count(NameAnbar) from Tbl_Anbar ", SqlConnection1);
                IDataReader sqlReaderqw = sqlCmd.ExecuteReader();
                while (sqlReaderqw.Read())
                {
                    anbarCount = int.Parse(sqlReaderqw[0].ToString());
                }
                SqlConnection1.Close();
                string[] anbarNames = new string[anbarCount];


                SqlConnection1.Open();
                SqlCommand sqlCmd2 = new SqlCommand("select NameAnbar from Tbl_Anbar ", SqlConnection1);
                IDataReader sqlReader2 = sqlCmd2.ExecuteReader();
                while (sqlReader2.Read())
                {
                    anbarNames[anbarIndex] = sqlReader2[0].ToString();
                    anbarIndex = anbarIndex + 1;

                }
                SqlConnection1.Close();

                SqlConnection1.Open();
                // All return-type rows of the warehouse report are zeroed first, so a report row
                // whose name is no longer in Tbl_Anbar ends at zero instead of keeping old totals.
                SqlCommand sqlCmd3 = new SqlCommand("update Tbl_GozareshAnbar set TedadResid=0,MablaghResid=0  where Noe=N'فاکتور برگشت از فروش' ", SqlConnection1);
                sqlCmd3.ExecuteNonQuery();
                SqlConnection1.Close();



                // For each warehouse name, the code looks up its code, writes the report row,
                // writes Tbl_Anbar, and then refreshes the product groups attached to that
                // warehouse.
                foreach (string nameAnbar in anbarNames)
                {
                    int codeAnbar = 0;
                    SqlConnection1.Open();
                    // The warehouse name is turned into its code because the returned lines and
                    // Tbl_Mojoodi_Kalaha keep it in CodeAnbar. If there is no match, codeAnbar stays 0.
                    SqlCommand cmd8000ddw = new SqlCommand("select CodeAnbar from Tbl_Anbar where NameAnbar=@NameAnbar ", SqlConnection1);
                    cmd8000ddw.Parameters.AddWithValue("@NameAnbar", nameAnbar);

                    IDataReader dataReader8ddw = cmd8000ddw.ExecuteReader();
                    while (dataReader8ddw.Read())
                    {
                        codeAnbar = int.Parse(dataReader8ddw[0].ToString());
                    }
                    SqlConnection1.Close();



                    //حلقه گزارش مبالغ قابل برگشت انبارها


                    

                    SqlConnection1.Open();
                    long mablaghResid = 0;
                    // MNBETHKF is summed over every saved return line of this warehouse, across
                    // all returns.
                    SqlCommand sqlCmd2rtd = new SqlCommand("select sum(MNBETHKF) from Tbl_BargashtAzFroosh where CodeAnbar=@CodeAnbar ", SqlConnection1);
                    sqlCmd2rtd.Parameters.AddWithValue("@CodeAnbar", codeAnbar.ToString());
                    IDataReader sqlReader2ryuu = sqlCmd2rtd.ExecuteReader();
                    while (sqlReader2ryuu.Read())
                    {
                        // SUM over no rows is NULL, whose text is empty, so a warehouse without
                        // return lines keeps mablaghResid at 0.
                        if (sqlReader2ryuu[0].ToString() != "0" && sqlReader2ryuu[0].ToString() != "")
                        {
                            mablaghResid = Convert.ToInt64(sqlReader2ryuu[0].ToString());

                        }
                    }
                    SqlConnection1.Close();

                    int tedadResid = 0;
                    SqlConnection1.Open();
                    // Lines are counted once per return number. For example, return 7 with three
                    // lines and return 9 with one line give 2.
                    SqlCommand sqlCmdqwwdt = new SqlCommand("select count(DISTINCT ShomareFactorBargasht) from Tbl_BargashtAzFroosh where CodeAnbar=@CodeAnbar", SqlConnection1);
                    sqlCmdqwwdt.Parameters.AddWithValue("@CodeAnbar", codeAnbar.ToString());
                    IDataReader sqlReaderqwwdt = sqlCmdqwwdt.ExecuteReader();
                    while (sqlReaderqwwdt.Read())
                    {
                        tedadResid = int.Parse(sqlReaderqwwdt[0].ToString());
                    }
                    SqlConnection1.Close();







                    SqlConnection1.Open();
                    // The report row is matched by warehouse name, not by code.
                    SqlCommand cmd2000ugg = new SqlCommand("UPDATE Tbl_GozareshAnbar SET TedadResid=N'" + tedadResid + "',MablaghResid=N'" + mablaghResid + "' WHERE Noe=N'فاکتور برگشت از فروش' AND NameAnbar=@NameAnbar ", SqlConnection1);
                    cmd2000ugg.Parameters.AddWithValue("@NameAnbar", nameAnbar);
                    cmd2000ugg.ExecuteNonQuery();
                    SqlConnection1.Close();






                    // حلقه گزارش تعداد فاکتورهای برگشت داده شده انبار ها


                    int tedadResidAnbar = 0;

                    SqlConnection1.Open();
                    // GROUP BY yields no row when the warehouse has no returns, which leaves
                    // tedadResidAnbar at 0.
                    SqlCommand cmd8000 = new SqlCommand("SELECT count(DISTINCT ShomareFactorBargasht) from Tbl_BargashtAzFroosh where CodeAnbar=@CodeAnbar GROUP BY CodeAnbar ", SqlConnection1);
                    cmd8000.Parameters.AddWithValue("@CodeAnbar", codeAnbar.ToString());
                    IDataReader dataReader = cmd8000.ExecuteReader();
                    while (dataReader.Read())
                    {
                        tedadResidAnbar = int.Parse(dataReader[0].ToString());
                    }
                    SqlConnection1.Close();



                    //حلقه بروزرسانی بر باساس کدانبار ها





                    long mablaghResidAnbar = 0;

                    SqlConnection1.Open();
                    // Tbl_Anbar takes the sum of Minput from this warehouse's stock rows, whereas
                    // the warehouse report above took MNBETHKF from the return lines.
                    SqlCommand cmd8000ddww = new SqlCommand("SELECT sum(Minput) FROM Tbl_Mojoodi_Kalaha where CodeAnbar=N'" + codeAnbar + "'  ", SqlConnection1);
                    IDataReader dataReader8ddww = cmd8000ddww.ExecuteReader();
                    while (dataReader8ddww.Read())
                    {
                        if (dataReader8ddww[0].ToString() != "0" && dataReader8ddww[0].ToString() != "")
                        {
                            mablaghResidAnbar = Convert.ToInt64(dataReader8ddww[0].ToString());

                        }

                    }
                    SqlConnection1.Close();







                    SqlConnection1.Open();
                    SqlCommand cmd8aduu = new SqlCommand("UPDATE Tbl_Anbar SET TedadResid=N'" + tedadResidAnbar + "',MablaghResid=N'" + mablaghResidAnbar + "' WHERE  CodeAnbar=N'" + codeAnbar + "' ", SqlConnection1);
                    cmd8aduu.ExecuteNonQuery();
                    SqlConnection1.Close();




                    //------------------------------------
                    // True گزارش تعداد  مبلغ  گروه کالاهای روی انبار ها



                    int TedadGroupAnbar = 0;
                    SqlConnection1.Open();
                    // Only the product groups attached to this warehouse by name are visited.
                    SqlCommand sqlCmd3h = new SqlCommand("select count(CodeGroup) from Tbl_KalaGroup where NameAnbar=@NameAnbar ", SqlConnection1);
                    sqlCmd3h.Parameters.AddWithValue("@NameAnbar", nameAnbar);
                    IDataReader sqlReader3h = sqlCmd3h.ExecuteReader();
                    while (sqlReader3h.Read())
                    {
                        TedadGroupAnbar = int.Parse(sqlReader3h[0].ToString());
                    }
                    SqlConnection1.Close();

                    string[] groupCodes = new string[TedadGroupAnbar];
                    int groupIndex = 0;

                    SqlConnection1.Open();
                    SqlCommand sqlCmd4h = new SqlCommand("select CodeGroup from Tbl_KalaGroup where NameAnbar=@NameAnbar ", SqlConnection1);
                    sqlCmd4h.Parameters.AddWithValue("@NameAnbar", nameAnbar);
                    IDataReader sqlReader4h = sqlCmd4h.ExecuteReader();
                    while (sqlReader4h.Read())
                    {
                        groupCodes[groupIndex] = sqlReader4h[0].ToString();
                        groupIndex = groupIndex + 1;

                    }
                    SqlConnection1.Close();



                    foreach (string codeGroup in groupCodes)
                    {




                        //محاسبه تعداد و مبلغ با کد گروه کالا
                        //بدست آوردن مبلغ فاکتور دربرگشتی گروه کالا



                        long mablaghResidGroup = 0;

                        SqlConnection1.Open();
                        // A group code that is not an integer throws here and, through the empty
                        // catch, ends the rest of the rebuild.
                        SqlCommand sqlCmd18 = new SqlCommand("SELECT sum(Minput) FROM Tbl_Mojoodi_Kalaha where CodeGrohKala=N'" + int.Parse(codeGroup) + "'  ", SqlConnection1);
                        IDataReader sqlReader18 = sqlCmd18.ExecuteReader();
                        while (sqlReader18.Read())
                        {
                            if (sqlReader18[0].ToString() != "0" && sqlReader18[0].ToString() != "")
                            {
                                mablaghResidGroup = Convert.ToInt64(sqlReader18[0].ToString());

                            }

                        }
                        SqlConnection1.Close();




                        string nameGroup = "";
                        SqlConnection1.Open();
                        SqlCommand sqlCmdddkd = new SqlCommand("select NameGroup from Tbl_KalaGroup where CodeGroup=N'" + int.Parse(codeGroup) + "' ", SqlConnection1);
                        IDataReader idReaderddkd = sqlCmdddkd.ExecuteReader();
                        while (idReaderddkd.Read())
                        {
                            nameGroup = idReaderddkd[0].ToString();
                        }
                        SqlConnection1.Close();




                        int tedadResidGroup = 0;
                        SqlConnection1.Open();
                        // Grouping by warehouse returns one row per warehouse that holds this
                        // group's lines, and the loop keeps the count from the last row read.
                        SqlCommand cmd8000ddk = new SqlCommand("SELECT count(DISTINCT ShomareFactorBargasht) from Tbl_BargashtAzFroosh where CodeGrohKala=@CodeGrohKala  GROUP BY CodeAnbar ", SqlConnection1);
                        cmd8000ddk.Parameters.AddWithValue("@CodeGrohKala", codeGroup);
                        IDataReader dataReader8ddk = cmd8000ddk.ExecuteReader();
                        while (dataReader8ddk.Read())
                        {
                            tedadResidGroup = int.Parse(dataReader8ddk[0].ToString());
                        }
                        SqlConnection1.Close();




                        // A group whose Minput sum is zero or empty is not written at all, so its
                        // TedadResid and MablaghResid keep their earlier values. Unlike the report
                        // tables, Tbl_KalaGroup is not zeroed first.
                        if (mablaghResidGroup > 0)
                        {


                            SqlConnection1.Open();
                            SqlCommand cmd8dd = new SqlCommand("UPDATE Tbl_KalaGroup SET TedadResid=N'" + tedadResidGroup + "',MablaghResid=N'" + mablaghResidGroup + "' WHERE  CodeGroup=N'" + int.Parse(codeGroup) + "'  ", SqlConnection1);
                            cmd8dd.ExecuteNonQuery();
                            SqlConnection1.Close();
                        }



                    }

                }

             //---------------------------------------------------
             //---------------------------------------------------
             //---------------------------------------------------
             //---------------------------------------------------

             // گزارش True تعداد و مبلغ تمام کالاها


                int kalaCount = 0;
                int kalaIndex = 0;
                SqlConnection1.Open();
                // Product codes come from Tbl_KharidKalaha. A code listed there more than once is
                // summed and written once per listing, with the same result each time.
                SqlCommand sqlCmdKala = new SqlCommand("select count(CodeKala) from Tbl_KharidKalaha ", SqlConnection1);
                IDataReader sqlReader = sqlCmdKala.ExecuteReader();
                while (sqlReader.Read())
                {
                    kalaCount = int.Parse(sqlReader[0].ToString());
                }
                SqlConnection1.Close();
                string[] kalaCodes = new string[kalaCount];

                SqlConnection1.Open();
                SqlCommand sqlCmdKala2 = new SqlCommand("select CodeKala from Tbl_KharidKalaha ", SqlConnection1);
                IDataReader sqlReaderKala2 = sqlCmdKala2.ExecuteReader();
                while (sqlReaderKala2.Read())
                {
                    kalaCodes[kalaIndex] = sqlReaderKala2[0].ToString();
                    kalaIndex = kalaIndex + 1;

                }
                SqlConnection1.Close();

                foreach (string kalaCode in kalaCodes)
                {

                    //تعیین مبلغ قابل برگشت در کارتکس کالا

                    long mablaghResid = 0;


                    SqlConnection1.Open();
                    // As for warehouses and groups, the amount written to Tbl_TarifKala is the
                    // Minput sum from stock rows.
                    SqlCommand MSSQLCommand12 = new SqlCommand("SELECT sum(Minput) FROM Tbl_Mojoodi_Kalaha where CodeKala=@CodeKala  ", SqlConnection1);
                    MSSQLCommand12.Parameters.AddWithValue("@CodeKala", kalaCode);
                    IDataReader dataReader123 = MSSQLCommand12.ExecuteReader();
                    while (dataReader123.Read())
                    {
                        if (dataReader123[0].ToString() != "0" && dataReader123[0].ToString() != "")
                        {
                            mablaghResid = Convert.ToInt64(dataReader123[0].ToString());
                        }
                    }
                    SqlConnection1.Close();



                    //تعیین تعداد برگشت با تکرار نکردن شماره فاکتور

                    int tedadResid = 0;

                    SqlConnection1.Open();
                    SqlCommand MSSQLCommand12j = new SqlCommand("SELECT count(DISTINCT ShomareFactorBargasht) from Tbl_BargashtAzFroosh where CodeKala=@CodeKala ", SqlConnection1);
                    MSSQLCommand12j.Parameters.AddWithValue("@CodeKala", kalaCode);
                    IDataReader dataReaderhgjhg = MSSQLCommand12j.ExecuteReader();
                    while (dataReaderhgjhg.Read())
                    {
                        tedadResid = int.Parse(dataReaderhgjhg[0].ToString());
                    }
                    SqlConnection1.Close();




                    //بازنویسی در کارتکس کالا



                    SqlConnection1.Open();
                    // Tbl_TarifKala rows are overwritten one by one without a reset first, so only
                    // products whose code appears in Tbl_KharidKalaha are refreshed.
                    SqlCommand cmd19 = new SqlCommand("UPDATE Tbl_TarifKala SET TedadResid=N'" + tedadResid + "',MablaghResid=N'" + mablaghResid + "' WHERE  CodeKala=@CodeKala ", SqlConnection1);
                    cmd19.Parameters.AddWithValue("@CodeKala", kalaCode);
                    cmd19.ExecuteNonQuery();
                    SqlConnection1.Close();





                }

            //--------------------------------------------------------------
            //--------------------------------------------------------------
            //--------------------------------------------------------------
            //--------------------------------------------------------------


            // True گزارش تعداد و تعداد گروه کالا


                int TedadGroup = 0;
                SqlConnection1.Open();
                SqlCommand sqlCmd00 = new SqlCommand("select count(NameGroup) from Tbl_KalaGroup ", SqlConnection1);
                IDataReader sqlReader00 = sqlCmd00.ExecuteReader();
                while (sqlReader00.Read())
                {
                    TedadGroup = int.Parse(sqlReader00[0].ToString());
                }
                SqlConnection1.Close();

                string[] groupNames = new string[TedadGroup];
                int groupNameIndex = 0;

                SqlConnection1.Open();
                SqlCommand sqlCmd20 = new SqlCommand("select NameGroup from Tbl_KalaGroup ", SqlConnection1);
                IDataReader sqlReader20 = sqlCmd20.ExecuteReader();
                while (sqlReader20.Read())
                {
                    groupNames[groupNameIndex] = sqlReader20[0].ToString();
                    groupNameIndex = groupNameIndex + 1;

                }
                SqlConnection1.Close();



                SqlConnection1.Open();
                // The group report's return-type rows are zeroed before the loop, as was done for
                // the warehouse report.
                SqlCommand sqlCmd21 = new SqlCommand("update Tbl_GozareshGroupKala set TedadResid=0,MablaghResid=0  where Noe=N'فاکتور برگشت از فروش' ", SqlConnection1);
                sqlCmd21.ExecuteNonQuery();
                SqlConnection1.Close();




                foreach (string nameGroup in groupNames)
                {
                    // The returned lines keep the group's code, which is looked up by its name.
                    string CodeGroupBargasht = "";
                    SqlConnection1.Open();
                    // If several groups share this name, the code of the last row read is used.
                    SqlCommand sqlCmdCodeGroup = new SqlCommand("Select CodeGroup From Tbl_KalaGroup Where Tbl_KalaGroup.NameGroup=@NameGroup", SqlConnection1);
                    sqlCmdCodeGroup.Parameters.AddWithValue("@NameGroup", nameGroup);
                    IDataReader sqlReaderCodeGroup = sqlCmdCodeGroup.ExecuteReader();
                    while (sqlReaderCodeGroup.Read())
                    {
                        CodeGroupBargasht = sqlReaderCodeGroup[0].ToString();
                    }
                    SqlConnection1.Close();

                    //تعیین مبلغ قابل برگشت در کارتکس کالا

                    long mablaghResid = 0;


                    SqlConnection1.Open();
                    // The group report sums MNBETHKF from return lines, whereas Tbl_KalaGroup
                    // above took Minput.
                    SqlCommand MSSQLCommand12 = new SqlCommand("select sum(MNBETHKF) from Tbl_BargashtAzFroosh where CodeGrohKala=@CodeGrohKala ", SqlConnection1);
                    MSSQLCommand12.Parameters.AddWithValue("@CodeGrohKala", CodeGroupBargasht);
                    IDataReader dataReader123 = MSSQLCommand12.ExecuteReader();
                    while (dataReader123.Read())
                    {
                        if (dataReader123[0].ToString() != "0" && dataReader123[0].ToString() != "")
                        {
                            mablaghResid = Convert.ToInt64(dataReader123[0].ToString());

                        }
                    }
                    SqlConnection1.Close();



                    //تعیین تعداد برگشت با تکرار نکردن شماره فاکتور

                    int tedadResid = 0;


                    SqlConnection1.Open();
                    SqlCommand MSSQLCommand12y = new SqlCommand("select count(DISTINCT ShomareFactorBargasht) from Tbl_BargashtAzFroosh where CodeGrohKala=@CodeGrohKala ", SqlConnection1);
                    MSSQLCommand12y.Parameters.AddWithValue("@CodeGrohKala", CodeGroupBargasht);
                    IDataReader dataReaderhgjhg = MSSQLCommand12y.ExecuteReader();
                    while (dataReaderhgjhg.Read())
                    {
                        tedadResid = int.Parse(dataReaderhgjhg[0].ToString());
                    }
                    SqlConnection1.Close();




                    //بازنویسی در کارتکس کالا



                    SqlConnection1.Open();
                    // Group report rows are matched by name.
                    SqlCommand cmdfdf = new SqlCommand("UPDATE Tbl_GozareshGroupKala SET TedadResid=N'" + tedadResid + "',MablaghResid=N'" + mablaghResid + "' WHERE Noe=N'فاکتور برگشت از فروش' AND NameGroupKala=@NameGroupKala ", SqlConnection1);
                    cmdfdf.Parameters.AddWithValue("@NameGroupKala", nameGroup);
                    cmdfdf.ExecuteNonQuery();
                    SqlConnection1.Close();

                }


            // True گزارش تعداد و تعداد گروه کالا تمام کالاها


                int tedadKala = 0;
                SqlConnection1.Open();
                // Product names are taken from Tbl_TarifKala, and the sums below match return
                // lines by NameKala, so products sharing a name get the same combined totals.
                SqlCommand sqlCmd01 = new SqlCommand("select count(CodeKala) from Tbl_TarifKala ", SqlConnection1);
                IDataReader sqlReader01 = sqlCmd01.ExecuteReader();
                while (sqlReader01.Read())
                {
                    tedadKala = int.Parse(sqlReader01[0].ToString());
                }
                SqlConnection1.Close();

                string[] kalaNames = new string[tedadKala];
                int kalaNameIndex = 0;

                SqlConnection1.Open();
                SqlCommand sqlCmd22 = new SqlCommand("select NameKala from Tbl_TarifKala ", SqlConnection1);
                IDataReader sqlReader22 = sqlCmd22.ExecuteReader();
                while (sqlReader22.Read())
                {
                    kalaNames[kalaNameIndex] = sqlReader22[0].ToString();
                    kalaNameIndex = kalaNameIndex + 1;

                }
                SqlConnection1.Close();



                SqlConnection1.Open();
                // These rows are zeroed before the loop, as in the other report tables.
                SqlCommand sqlCmd23 = new SqlCommand("update Tbl_GozareshKalaha set TedadResid=0,MablaghResid=0  where Noe=N'فاکتور برگشت از فروش' ", SqlConnection1);
                sqlCmd23.ExecuteNonQuery();
                SqlConnection1.Close();




                foreach (string nameKala in kalaNames)
                {



                    //تعیین مبلغ قابل برگشت در کارتکس کالا

                    long mablaghResid = 0;


                    SqlConnection1.Open();
                    SqlCommand MSSQLCommand12 = new SqlCommand("select sum(MNBETHKF) from Tbl_BargashtAzFroosh where NameKala=@NameKala ", SqlConnection1);
                    MSSQLCommand12.Parameters.AddWithValue("@NameKala", nameKala);
                    IDataReader dataReader123 = MSSQLCommand12.ExecuteReader();
                    while (dataReader123.Read())
                    {
                        if (dataReader123[0].ToString() != "0" && dataReader123[0].ToString() != "")
                        {
                            mablaghResid = Convert.ToInt64(dataReader123[0].ToString());

                        }
                    }
                    SqlConnection1.Close();



                    //تعیین تعداد برگشت با تکرار نکردن شماره فاکتور

                    int tedadResid = 0;


                    SqlConnection1.Open();
                    SqlCommand MSSQLCommand12y = new SqlCommand("select count(DISTINCT ShomareFactorBargasht) from Tbl_BargashtAzFroosh where NameKala=@NameKala ", SqlConnection1);
                    MSSQLCommand12y.Parameters.AddWithValue("@NameKala", nameKala);
                    IDataReader dataReaderhgjhg = MSSQLCommand12y.ExecuteReader();
                    while (dataReaderhgjhg.Read())
                    {
                        tedadResid = int.Parse(dataReaderhgjhg[0].ToString());
                    }
                    SqlConnection1.Close();




                    //بازنویسی در کارتکس کالا



                    SqlConnection1.Open();
                    // The report row is matched by product name and return type.
                    SqlCommand cmdfdf = new SqlCommand("UPDATE Tbl_GozareshKalaha SET TedadResid=N'" + tedadResid + "',MablaghResid=N'" + mablaghResid + "' WHERE Noe=N'فاکتور برگشت از فروش' AND NameKala=@NameKala ", SqlConnection1);
                    cmdfdf.Parameters.AddWithValue("@NameKala", nameKala);
                    cmdfdf.ExecuteNonQuery();
                    SqlConnection1.Close();

                }

            }
            catch { }
            // This message and the close run after every click that got past the first try without
            // an exception, including a declined edit and a rebuild that stopped silently.
            MessageBoxInfo MSG2 = new MessageBoxInfo();
            MSG2.MATN = "فاکتور مورد نظر با موفقیت برگشت داده شد";
            MSG2.ShowDialog();
            // This is not reached when the first try fails, because that catch returns first and
            // leaves the form open.
            this.Close();  

        }//Radbutton7

        /// <summary>
        /// Puts the returned amount of the grid's row j (cell 23) on the sales line of the same lot
        /// (cell 24), which the sales reports take off the sale (MablaghNahaeeB).
        /// </summary>
        private void MablaghBargashtRoyeForoosh(SqlConnection SqlConnection1, int j)
        {
            // The connection has to arrive closed, since it is opened here and closed again before
            // returning. MablaghNahaeeB is set, not added to, so a later edit replaces the earlier
            // amount, and if two grid rows share a lot, the row handled last decides it. The sales
            // invoice number is parsed and sent as text, so "0012" is sent as "12"; a non-integer
            // text throws FormatException.
            SqlConnection1.Open();
            SqlCommand sqlCommandB = new SqlCommand("update Tbl_PishFactor set MablaghNahaeeB=@MablaghNahaeeB where SHfactor=@SHfactor and CodeShenasai1=@CodeShenasai1", SqlConnection1);
            sqlCommandB.Parameters.AddWithValue("@MablaghNahaeeB", GV_FactorBargasht.Rows[j].Cells[23].Value.ToString());
            sqlCommandB.Parameters.AddWithValue("@SHfactor", int.Parse(Txt_ShomareFactorKarid.Text).ToString());
            sqlCommandB.Parameters.AddWithValue("@CodeShenasai1", GV_FactorBargasht.Rows[j].Cells[24].Value.ToString());
            sqlCommandB.ExecuteNonQuery();
            SqlConnection1.Close();
        }
    }//Form
}//namespace
