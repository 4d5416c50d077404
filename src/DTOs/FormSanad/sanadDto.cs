/*
 * Mirrors one tbl_hesab row, an accounting document line with debit, credit and balance. Its
 * values are set in three ways: the public constructor, Edit_sanad, and the private
 * GetData_By_ShSanad query for the current fiscal year. The constructor derives mandeh as debit
 * minus credit. Edit_sanad keeps the mandeh it is handed and stamps user and fiscal year from
 * frm_login's static fields. Setters are private, so only members of this class change the values.
 */
using Classic.form;
using Classic.Models;
using System.ComponentModel.DataAnnotations.Schema;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Classic.DTOs.FormSanad
{
    /// <summary>
    ///     DTO  , بازیابی  ,  ثبت سند   
    /// + گارد های تست اعتبار پارامتر های ورودی
    /// + پارامتر. هسته  جمع بدهکار و بستانمکار است 
    /// </summary>
    public class sanadDto
    {
        /// <summary>
        /// Each instance opens its own DatabaseContext through this initializer, and
        /// GetData_By_ShSanad queries through it.
        /// </summary>
        private readonly Models.DatabaseContext db=new Models.DatabaseContext();
        /// <summary>
        /// No constructor parameter feeds des, so it stays empty unless GetData_By_ShSanad copies
        /// it from the row.
        /// </summary>
        public string des { get;private set; } = string.Empty;
        /// <summary>
        /// Private, so outside code must go through the public constructor. The object initializer
        /// in GetData_By_ShSanad can use it because it runs inside the class.
        /// </summary>
        private sanadDto() { }
        #region New

        /// <summary>
        /// Balance as debit minus credit: 1500 debit and 400 credit give 1100, while 0 debit and
        /// 250 credit give -250.
        /// </summary>
        decimal tafavot_bed_az_bes => mab_bed - mab_bes;
        void Gaurd(decimal shSanad, string dateSanad, decimal idTblTafsiliFk,
               string shomareCheck, string dateCheck,string codKarbar,decimal mabBed,decimal mabBes,decimal codTaraf,decimal noeSanad)
        {

            if (Class_pelvevio.vojood_darad(idTblTafsiliFk) == false)
            {
                
                
            }else
            if (mabBed == 0 && mabBes == 0)
                throw new Exception("مبلغ بدهکارو بستانکار هر دو صفر میباشد");

        }
        public sanadDto(
    decimal idYektaTblHesab,
    decimal shSanad,
    string dateSanad,
    decimal idTblTafsiliFk,
    string shomareCheck,
    string dateCheck,
    string codKarbar,
    decimal mabBed,
    decimal mabBes,
    decimal codTaraf,
    decimal noeSanad
)
{
            id_yekta_tbl_hesab = idYektaTblHesab;
            sh_sanad = shSanad;
            date_sanad = dateSanad;
            id_tbl_tafsili_FK = idTblTafsiliFk;
            shomare_check = shomareCheck;
            date_check = dateCheck;
            cod_karbar = codKarbar;
            mab_bed = mabBed;
            mab_bes = mabBes;
            // Must follow the mab_bed and mab_bes assignments, since tafavot_bed_az_bes reads
            // those properties; run earlier it would yield 0.
            mandeh = tafavot_bed_az_bes;
            cod_taraf = codTaraf;
            noe_sanad = noeSanad;
        }

        /// <summary>
        /// Marks id_yekta_tbl_hesab with a unique, clustered index named after the column.
        /// </summary>
        [Index("id_yekta_tbl_hesab", IsUnique = true, IsClustered = true)] 
        public decimal id_yekta_tbl_hesab { get; private set; }
        /// <summary>
        /// شماره سند مالی
        /// </summary>
        public decimal sh_sanad { get; private set; }
        /// <summary>
        /// تاریخ سند مالی
        /// </summary>
        public string date_sanad { get; private set; }
        /// <summary>
        /// کد تفصیلی حسابداری
        /// </summary>
        public decimal id_tbl_tafsili_FK { get; private set; }
        /// <summary>
        /// شماره چک 
        /// </summary>
        public string shomare_check { get; private set; }
        /// <summary>
        /// تاریخ سررسید چک 
        /// </summary>
        public string date_check { get; private set; }
        /// <summary>
        /// کد کاربر
        /// </summary>
        public string cod_karbar { get; private set; }
        /// <summary>
        /// مبلغ بدهکار
        /// </summary>
        public decimal mab_bed { get; private set; }
        /// <summary>
        /// مبلغ بستانکار
        /// </summary>
        public decimal mab_bes { get; private set; }
        /// <summary>
        /// مانده (بدهکار منهای بستانکار)
        /// </summary>
        public decimal mandeh { get; private set; }
        /// <summary>
        /// کد طرف حساب
        /// </summary>
        public decimal cod_taraf { get; private set; }
        /// <summary>
        /// نوع سند
        /// </summary>
        public decimal noe_sanad { get; private set; }
        /// <summary>
        /// کد سال
        /// </summary>
        public decimal id_tbl_sale_mali_FK { get; private set; }

        /// <summary>
        /// Overwrites every field in memory and writes nothing to the database. It stores the
        /// caller's mandeh as given rather than recomputing debit minus credit. It takes cod_karbar
        /// and id_tbl_sale_mali_FK from frm_login, and it returns the shSanad passed in.
        /// </summary>
        public decimal Edit_sanad(decimal idYektaTblHesab ,decimal shSanad, string dateSanad, decimal idTblTafsiliFk,
      string shomareCheck, string dateCheck, decimal mabBed, decimal mabBes,decimal mandeh, decimal codTaraf, decimal noeSanad)
        {
            
            id_yekta_tbl_hesab = idYektaTblHesab;
            sh_sanad = shSanad;
            date_sanad = dateSanad;
            id_tbl_tafsili_FK = idTblTafsiliFk;
            shomare_check = shomareCheck;
            date_check = dateCheck;
            mab_bed = mabBed;
            mab_bes = mabBes;
            this.mandeh = mandeh;
            cod_taraf = codTaraf;
            noe_sanad = noeSanad;
            cod_karbar = frm_login.cod_karbar_tbl_sale_mali;
            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
            return shSanad;
        }

        /// <summary>
        /// Returns every tbl_hesab row with this document number in the fiscal year held in
        /// frm_login.id_tbl_sale_mali, or an empty list if none match. Nullable columns are
        /// unwrapped with .Value.
        /// </summary>
        private List<sanadDto>GetData_By_ShSanad(decimal shSanad)
        {
            return (from n in db.tbl_hesab
                             where n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == shSanad
                             select new sanadDto
                             {
                                 date_check = n.date_check,
                                 cod_karbar = n.cod_karbar,
                                 sh_sanad = n.sh_sanad,
                                 cod_taraf = n.cod_taraf.Value,
                                 date_sanad = n.date_sanad,
                                 des = n.des,
                                 id_tbl_tafsili_FK = n.id_tbl_tafsili_FK.Value,
                                 id_yekta_tbl_hesab = n.id_yekta_tbl_hesab,
                                 id_tbl_sale_mali_FK = n.id_tbl_sale_mali_FK,
                                 mab_bed = n.mab_bed.Value,
                                 mab_bes = n.mab_bes.Value,
                                 mandeh = n.mandeh.Value,
                                 noe_sanad = n.noe_sanad,
                                 shomare_check = n.shomare_check,
                             }).ToList();
        }
        #endregion
    }
}
