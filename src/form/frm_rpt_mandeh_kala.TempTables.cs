/*
 * Rebuilds two SQL Server work tables for a goods-balance report covering the dates chosen in
 * pDayStart and pDayEnd, and reduces a group of rows to one balance record. hitung_mehol_new
 * drives the rebuild. fill_table_temp drops and refills dbo.TempIranMgListData from invoice and
 * proforma line items. fill_table_temp1 then drops and refills dbo.TempIranMgListData2 by reading
 * that first table, so the two calls must run in that order. Both run raw SQL through the shared
 * Program.entity context and report errors only through a message box. pr_2 and pr_2_frp hand the
 * same period and fiscal year to one shared helper, differing only in a flag, and mandeh_group
 * nets incoming against outgoing quantities for a set of rows and prices the result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Data.Entity;
using Telerik.WinControls;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Print;
using DevComponents.DotNetBar;
using Stimulsoft.Base;
using BehPardakht.NoOnlines;
using Telerik.WinControls.Data;
using Stimulsoft.Base.Json.Linq;
using Classic.Webservices;
using Microsoft.Extensions.Options;
using System.Data.Entity.SqlServer;
using System.Data.SqlClient;
using Telerik.WinControls.UI.Export;
using System.Drawing.Imaging;
using System.Net.Sockets;
using MD.PersianDateTime;
using Telerik.Charting;
using Telerik.WinControls.RichTextEditor;
using PosInterface;
using System.Management;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using BehComponents;
using WelleTia.ToastNotificationManager;
using TaxCollectData.Library.Dto;
using Message.Integration.Shared.Abstractions;
using Message.Integration.Shared.Models;
using shared;
using Newtonsoft.Json;
using RestSharp;
using Id.Importer.Shared.Models;
using Message.Integration.Shared.Responses;
using Message.Integration.Enums;
using ElectronicReceiving.Library.Dto;
using System.Windows.Input;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;

namespace Classic.form
{
    public partial class frm_rpt_mandeh_kala : Form
    {
        #region  ,|,پر کردن لیست ها

        #region پر کردن لیست کالاهای چردار

        /// <summary>
        /// Starts the rebuild. grd must hold at least one grid, because only grd[0] is used and an
        /// empty array throws at the Select call.
        /// </summary>
        private async void hitung_mehol_new(RadGridView[] grd)
        {
            // Both fill methods are async void but contain no await, so each finishes its SQL
            // before returning. That keeps the first work table complete before the next call
            // reads it.
            fill_table_temp();
            // Reads dbo.TempIranMgListData. If the previous step failed, its error was already
            // shown and swallowed, so this still runs against whatever table exists, or fails and
            // shows its own message.
            fill_table_temp1();
            // Gives input focus to the first grid once both tables have been rebuilt.
            grd[0].Select();
        }
       
        /// <summary>
        /// Recreates dbo.TempIranMgListData with one row per invoice or proforma line in the chosen
        /// period and fiscal year. Each row carries a group value (cod), the goods id and name,
        /// date, quantity, zirvahed, tedad_joz, invoice type and rate.
        /// </summary>
        private async void fill_table_temp()
        {
            try
            {
            // SELECT ... INTO fails when the target table already exists, so the old table is
            // dropped first. The OBJECT_ID check with type 'U' keeps the drop from raising an
            // error on the very first run.
            String query = "IF OBJECT_ID('dbo.TempIranMgListData','U') IS NOT NULL DROP Table dbo.TempIranMgListData";
            Program.entity.Database.ExecuteSqlCommand(query);
            // Two sources are stacked with UNION ALL. The first is invoice lines with status code
            // 1202400002, excluding invoice types 3, 22 and 4. The second is proforma lines with
            // either of two status codes. Both keep tarikh between the two chosen dates inclusive
            // and the current fiscal year. Each line is then left-joined to three lookups on the
            // goods id. The CASE takes the kol3 name when the third lookup matched, otherwise
            // kol2, otherwise kol1, and leaves cod NULL when none matched. The dates and year id
            // enter the SQL as literal text through String.Format.
            string Sel = String.Format(@"SELECT [cod] = (case when viewkol3.cod is not null then viewkol3.kol3  when viewkol2.cod is not null then viewkol2.kol2 when viewkol1.cod is not null then  viewkol1.kol1 end),t1.cod_kala,
                                        t1.name_kala,tarikh,tedad_kala,zirvahed,t1.tedad_joz,noe_faktor_FK,nerkh
                                       into TempIranMgListData
                                       FROM (select faktor_table.id as cod1, BK1.id as cod_kala,BK1.name_kala,faktor_table.tarikh as tarikh,jadval.tedad_kala,jadval.tedad_joz,jadval.radif,faktor_table.noe_faktor_FK,zirvahed,type_nerkh.nerkh
                                             from faktor_table inner join jadval on faktor_table.id=jadval.faktor_fk inner join base_kala AS BK1 ON jadval.kala_fk=BK1.id  inner join type_mablagh on jadval.type_mablagh_FK=type_mablagh.id
                                             left outer join type_nerkh on type_mablagh.type_nerkh_FK=type_nerkh.id
                                             where   (faktor_table.tarikh>='{0}') and (faktor_table.tarikh<='{1}') and faktor_table.sal_maliFK={2} and   (faktor_table.vaziat_mali_code =1202400002) and (faktor_table.vaziat_mali_code <>1202400003) AND noe_faktor_FK NOT IN(3,22,4)	
										      UNION all
                                             select kol_kala.cod as cod1,BK1.id as cod_kala,BK1.name_kala,faktor_prof.tarikh as tarikh,jadval_prof.tedad_kala,jadval_prof.tedad_joz,jadval_prof.radif,faktor_prof.noe_faktor_FK,zirvahed,type_nerkh.nerkh 
                                             from faktor_prof inner join jadval_prof on faktor_prof.id=jadval_prof.faktor_fk 
										     inner join base_kala AS BK1 ON jadval_prof.kala_fk=BK1.id  inner join type_mablagh on jadval_prof.type_mablagh_FK=type_mablagh.id
                                             left outer join type_nerkh on type_mablagh.type_nerkh_FK=type_nerkh.id
                                             left outer join kol_kala on kol_kala.kol=jadval_prof.tedad_joz
                                             where   (faktor_prof.tarikh>='{0}') and (faktor_prof.tarikh<='{1}') and faktor_prof.sal_maliFK={2} and (faktor_prof.vaziat_mali_code =1202400002 or   faktor_prof.vaziat_mali_code =1202400003)
                                          ) as t1
                                        left outer join 
                                       (
                                        SELECT  tbl1.id as cod,base_kala.id,base_kala.name_kala as kol1
										FROM     base_kala INNER JOIN
                                                (SELECT   base_kala_1.mojodi_hesab_kol,tbl1.id
												 ,Row_Number() OVER(PARTITION BY base_kala_1.mojodi_hesab_kol ORDER BY  base_kala_1.mojodi_hesab_kol DESC,tbl1.id) AS rnk  
                                                  FROM (select   base_group.cod as id,min(kola.id) as min_kola
												   from    base_kala AS kola INNER JOIN base_group ON kola.base_group_FK = base_group.cod 
												    group by  base_group.cod 
												    )  AS tbl1 INNER JOIN base_kala AS base_kala_1 ON tbl1.min_kola = base_kala_1.id  
									                        ) AS tbl1  
                                        on base_kala.id=tbl1.id) 
										as viewkol1 on t1.cod_kala=viewkol1.id
									   left outer join 
									  (
									    SELECT tbl1.id as cod,base_kala.id,base_kala.name_kala as kol2
										FROM     base_kala INNER JOIN
                                                (
                                                 SELECT        base_group_1.folder_tree, base_kala_1.mojodi_hesab_kol,base_group.folder_tree,tbl1.id,Row_Number() OVER(PARTITION BY base_group_1.folder_tree ORDER BY  base_group_1.folder_tree DESC,tbl1.id) AS rnk 
                                                 FROM            base_group AS base_group_1 INNER JOIN  base_kala AS base_kala_1 INNER JOIN
                                                                (select   base_group.cod as id,min(kola.id) as min_kola
												                 from base_kala AS kola INNER JOIN base_group ON kola.base_group_FK = base_group.cod 
												                 group by  base_group.cod ) AS tbl1 ON base_kala_1.mojodi_hesab_kol = tbl1.min_kola 
                                                 ON base_group_1.cod = base_kala_1.base_group_FK RIGHT OUTER JOIN      base_group  ON base_group_1.cod = base_group.olaviat_dastresi
                                                                
                                                ) AS tbl1 ON base_kala.id = tbl1.id 
                                        
                                        ) as viewkol2 on t1.cod_kala=viewkol2.id
									  left outer join 
									 (
									   SELECT  base_group_1.folder_tree, base_kala_1.mojodi_hesab_kol, tbl1.id as cod,base_kala.id,base_kala.name_kala as kol3
                                       FROM     base_kala INNER JOIN
                                               (
                                                SELECT         base_group_1.folder_tree, base_kala_1.mojodi_hesab_kol,tbl1.id
                                                ,Row_Number() OVER(PARTITION BY base_group_1.folder_tree ORDER BY  base_group_1.folder_tree DESC,tbl1.id) AS rnk 
                                                FROM              base_group AS base_group_1 INNER JOIN              base_kala AS base_kala_1 INNER JOIN (
                                                select   base_group.cod as id,min(kola.id) as min_kola
												from base_kala AS kola INNER JOIN base_group ON kola.base_group_FK = base_group.cod 
												group by  base_group.cod ) AS tbl1 ON base_kala_1.mojodi_hesab_kol = tbl1.min_kola ON base_group_1.cod = base_kala_1.base_group_FK 
                                                RIGHT OUTER JOIN   base_group ON base_group_1.cod = base_group.folder_tree 
                                               )  AS tbl1 ON base_kala.id = tbl1.id 

									 )as viewkol3
                                      on t1.cod_kala=viewkol3.id
                                      ", pDayStart.SelectedDate, pDayEnd.SelectedDate, ConstantVariables.idSalMali);
            // Runs the statement. The new table takes its column names and types from the outer
            // select list, so the later query and mandeh_group depend on those names.
            Program.entity.Database.ExecuteSqlCommand(Sel);
            }
            catch (Exception ex)
            {
                // A failure in either the drop or the fill ends the method here with only the
                // message shown. Nothing is rethrown to hitung_mehol_new.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Recreates dbo.TempIranMgListData2 from dbo.TempIranMgListData together with base_kala
        /// and base_group. It therefore needs fill_table_temp to have just run for the same period.
        /// </summary>
        private async void fill_table_temp1()
        {
            try
            {
            // Same drop-before-SELECT-INTO guard as for the first table. Without it, a second run
            // of the report would fail on the existing table.
            String query = "IF OBJECT_ID('dbo.TempIranMgListData2','U') IS NOT NULL DROP Table dbo.TempIranMgListData2";
            Program.entity.Database.ExecuteSqlCommand(query);

            // The INTO clause sits on the first branch, so every UNION ALL branch lands in
            // TempIranMgListData2. Each branch must match its column count, and names and types
            // come from that first branch. Branches cover type-19 rows dated outside the period
            // with type and rate zeroed, and zero-quantity rows for items the LEFT JOIN ... IS
            // NULL pattern finds missing from the first table. They also cover per-cod, per-date
            // totals of tedad_kala: two rows for one cod and date with 3 and 5 give a single row
            // with 8. Only the two dates are formatted in.
            string  Sel3 = string.Format(@"  
                                          SELECT cod,cod_kala, name_kala,01/1/5000 as tarikh,tedad_kala as tedad_kala,zirvahed,tedad_joz,0 as noe_faktor_FK,0 as nerkh 
                                          into TempIranMgListData2 FROM  dbo.TempIranMgListData
                                          where   tarikh not between '{0}' and '{1}'   AND noe_faktor_FK =19
                                          UNION ALL
                                          select t1.cod as cod,t1.id as cod_kala ,t1.name_kala,'{1}' as tarikh,'0' as tedad_kala,zirvahed,'0' as tedad_joz,0 as noe_faktor_FK,0 as nerkh
                                          from(
                                          select kol1.cod,       viewkol1.id,viewkol1.name_kala 
                                           from (select distinct [cod]
                                           FROM dbo.TempIranMgListData) as kol1 left outer join 
                                           (SELECT  tbl1.id as cod,base_kala.* FROM  base_kala INNER JOIN(
                                           SELECT  base_kala_1.mojodi_hesab_kol,base_kala_1.id,Row_Number() OVER(PARTITION BY base_kala_1.mojodi_hesab_kol ORDER BY  base_kala_1.mojodi_hesab_kol DESC) AS rnk
                                           FROM  base_kala AS base_kala_1 inner join  base_group on base_group.cod = base_kala_1.base_group_FK
                                           	 )  AS tbl1 
                                            ON base_kala.id = tbl1.id  )    as viewkol1 
                                            on kol1.cod=viewkol1.id)  as t1 left outer join 
                                            (select * from TempIranMgListData) as td1
                                            on t1.id=td1.cod
                                            where td1.cod is null
                                            UNION  ALL
 
                                            select kol2.cod,       viewkol2.id,viewkol2.name_kala 
                                                from (SELECT distinct [cod]
                                             FROM dbo.TempIranMgListData) as kol2 left outer join 
                                             (SELECT        tbl1.id as cod ,base_kala.id,base_kala.name_kala FROM            base_kala INNER JOIN
                                             (  SELECT base_group_1.folder_tree, base_kala_1.mojodi_hesab_kol,base_kala_1.id,Row_Number() OVER(PARTITION BY base_group_1.folder_tree ORDER BY  base_group_1.folder_tree DESC) AS rnk
                                              FROM            base_group AS base_group_1 INNER JOIN
                                              base_kala AS base_kala_1 
                                             ON base_group_1.cod = base_kala_1.base_group_FK RIGHT OUTER JOIN
                                             base_group as base_group_2 ON base_group_1.cod = base_group_2.folder_tree ) AS tbl1 ON base_kala.id = tbl1.id  )    as viewkol2 
                                           on kol2.cod=viewkol2.id) as t1 left outer join 
                                             (select * from TempIranMgListData) as td1
                                            on t1.id=td1.cod  where td1.cod is null
                                            UNION ALL
 
                                            select kol3.cod,       viewkol3.id,viewkol3.name_kala 
                                             from (SELECT distinct [cod]
                                             FROM dbo.TempIranMgListData) as kol3 left outer join 
                                             (SELECT        tbl1.id as cod ,base_kala.id,base_kala.name_kala
                                              FROM            base_kala INNER JOIN
                                             (  SELECT       base_group_1.folder_tree, base_kala_1.mojodi_hesab_kol,base_kala_1.id,Row_Number() OVER(PARTITION BY base_group_1.cod ORDER BY  base_group_1.cod DESC) AS rnk
                                              FROM            base_group AS base_group_1 INNER JOIN
                                              base_kala AS base_kala_1 
                                             ON base_group_1.cod = base_kala_1.base_group_FK RIGHT OUTER JOIN
                                             base_group as base_group_2 ON base_group_1.cod = base_group_2.folder_tree ) AS tbl1 ON base_kala.id = tbl1.id  )    as viewkol3 
                                           on kol3.cod=viewkol3.id)  as t1 left outer join 
                                            (select * from TempIranMgListData) as td01
                                            on t1.id=td01.cod  
                                              where td01.cod is null
                                            union all

                                            SELECT      tbl1.id as cod ,base_kala.id as cod_kala,base_kala.name_kala,t6.tarikh as tarikh,t7.tedad as tedad_kala,'0' as zirvahed,[tedad_joz],0 as noe_faktor_FK,0 as nerkh
                                            FROM            base_kala INNER JOIN
                                            (  SELECT base_group_1.folder_tree, base_kala_1.mojodi_hesab_kol,base_kala_1.id,Row_Number() OVER(PARTITION BY base_group_1.folder_tree ORDER BY  base_group_1.folder_tree DESC) AS rnk
                                             FROM            base_group AS base_group_1 INNER JOIN
                                             base_kala AS base_kala_1 
                                            ON base_group_1.cod = base_kala_1.base_group_FK RIGHT OUTER JOIN
                                            base_group as base_group_2 ON base_group_1.cod = base_group_2.folder_tree ) AS tbl1 ON base_kala.id = tbl1.id 
                                      
                                            ) as t1 left outer join
                                            (SELECT [cod] ,tarikh  FROM dbo.TempIranMgListData
                                                GROUP BY  [cod] ,tarikh ) as t6 on t1.cod=t6.cod
                                                left outer join
                                               (SELECT [cod] ,tarikh ,sum(tedad_kala) AS tedad FROM dbo.TempIranMgListData
                                               GROUP BY  [cod] ,tarikh ) as t7
                                                on t6.cod=t7.cod AND  t6.tarikh = t7.tarikh 
                                                group by   t1.cod ,t1.id,t1.name_kala,t6.tarikh,t7.tedad

                                            UNION ALL
                                            select kol1.cod as cod,viewkol1.id as cod_kala,name_kala,'05/01/1430' as tarikh,0 as tedad_kala,'0' as zirvahed,tedad_joz,0 as noe_faktor_FK,0 as nerkh
                                             from (select distinct [cod]
                                             FROM dbo.TempIranMgListData) as kol1 left outer join 
                                            (select  viewkol1.cod,       viewkol1.id,viewkol1.name_kala,viewkol1.kol1 from (
                                             SELECT        tbl1.id as cod ,base_kala.id,base_kala.name_kala as kol1
                                             FROM         base_kala INNER JOIN
                                               (SELECT        base_kala_1.mojodi_hesab_kol,base_kala_1.id
                                               FROM            base_kala AS base_kala_1  inner join
                                               (select distinct cod_kala from TempIranMgListData) as  allcod1
                                               on  base_kala_1.id =  allcod1.cod_kala) AS tbl1 ON base_kala.id = tbl1.id 

                                              
                                              LEFT OUTER JOIN   

                                              (select distinct [cod]
                                             FROM dbo.TempIranMgListData) as kol1  
                                            ON kol1.cod=tbl1.id   
                                            ) as viewkol1   
                                            left outer join    dbo.TempIranMgListData as td1  
                                            on viewkol1.id =td1.cod_kala   and viewkol1.cod =td1.cod
                                            where   td1.cod_kala is null
                                            union all

                                            select kol1.cod,       viewkol1.id,viewkol1.name_kala,viewkol1.kol1 
                                           from (select distinct [cod]
                                           FROM dbo.TempIranMgListData) as kol1 left outer join 
                                            (SELECT        tbl1.id as cod ,base_kala.id,base_kala.name_kala,base_kala.name_kala as kol1
                                             FROM            base_kala INNER JOIN
                                               (SELECT        base_kala_1.mojodi_hesab_kol,base_kala_1.id
                                               FROM            base_kala AS base_kala_1  inner join
                                               (select distinct cod_kala from TempIranMgListData) as  allcod1
                                               on  base_kala_1.id <>  allcod1.cod_kala) AS tbl1 ON base_kala.id = tbl1.id  )    as viewkol1 
                                            on kol1.cod=viewkol1.id) as t1 left outer join 
                                            (select distinct cod_kala from TempIranMgListData) as td1
                                            on t1.id=td1.cod_kala -- order by t1.cod
                                             where  td1.cod_kala is null
                                           )", pDayStart.SelectedDate, pDayEnd.SelectedDate);
            // Executes the whole union as one statement. The drop has already run by now, so a
            // failure here can leave the second table absent until the next successful rebuild.
            Program.entity.Database.ExecuteSqlCommand(Sel3);
            }
            catch (Exception ex)
            {
                // As in fill_table_temp, the error is shown and swallowed, and the caller goes on
                // to select the grid regardless.
                MessageBox.Show(ex.Message);
            }
        }
      

        #endregion
      

        #region پر کردن لیست واحدهای فاکتور
        /// <summary>
        /// One helper instance, created with the form and shared by pr_2 and pr_2_frp, so both
        /// fills go through the same object.
        /// </summary>
        CalbevanPardakht.Entity.method_ert_aa entAa = new CalbevanPardakht.Entity.method_ert_aa();
        /// <summary>
        /// Passes the fiscal year, the shared context, flag 0 and the two chosen dates. Its region
        /// groups this call with the invoice-unit list.
        /// </summary>
        private async void pr_2()
        {
            entAa.pProc_Table_Temp1(ConstantVariables.idSalMali, Program.entity, 0, pDayStart.SelectedDate, pDayEnd.SelectedDate);
        }

        #endregion

        #region پر کردن لیست واحدهای فاکتور پروفروش

        /// <summary>
        /// Identical to pr_2 apart from the flag value 1. Its region groups this call with proforma
        /// invoices.
        /// </summary>
        private async void pr_2_frp()
        {
            entAa.pProc_Table_Temp1(ConstantVariables.idSalMali, Program.entity, 1, pDayStart.SelectedDate, pDayEnd.SelectedDate);
        }
        #endregion

        #region پر کردن لیست گروه ها

        /// <summary>
        /// Folds the rows of one group into a single anonymous record. The result is typed object,
        /// so callers can reach its properties only through dynamic access, reflection or data
        /// binding. Empty input gives null cod_kala, name_kala and grouh_name, zero mandeh, null
        /// nerkh and zero mablagh. That follows because nullable Sum returns 0 for no rows and
        /// FirstOrDefault returns null.
        /// </summary>
        private static object mandeh_group(IEnumerable<dynamic> res)
        {
            // A row's quantity is tedad_kala times zirvahed plus tedad_joz. For example,
            // tedad_kala 2, zirvahed 12 and tedad_joz 3 give 27. The dynamic result must convert
            // to decimal? for the cast to succeed.
            Func<dynamic, decimal?> tedad = m => (decimal?)(m.tedad_kala * m.zirvahed + m.tedad_joz);

            // Incoming total: rows whose invoice type lies from 1 through 19. Rows with type 0 or
            // below count toward neither total.
            decimal? vorood = res.Where(n => n.noe_faktor_FK > 0 && n.noe_faktor_FK <= 19).Sum(tedad);
            // Outgoing total: types 19 and above. Type 19 therefore matches both filters, so such
            // a row adds the same amount to vorood and khorooj and leaves mandeh unchanged.
            decimal? khorooj = res.Where(n => n.noe_faktor_FK >= 19).Sum(tedad);
            // The rate comes from the first row of type 1, 3 or 22 in the input order. It is null
            // when no such row exists, and later rows of those types are ignored.
            decimal? nerkh = res.Where(n => n.noe_faktor_FK == 1 || n.noe_faktor_FK == 3 || n.noe_faktor_FK == 22)
                                .Select(n => (decimal?)n.nerkh).FirstOrDefault();

            // cod_kala, name_kala and grouh_name are taken from the first row. mablagh multiplies
            // the net balance by the rate, and ?? turns a null product, meaning no rate, into 0.
            // For example, vorood 10, khorooj 4 and nerkh 2.5 give mandeh 6 and mablagh 15. The
            // same rows with no rate row give mandeh 6 but mablagh 0.
            return new
            {
                cod_kala = res.Select(n => (decimal?)n.cod_kala).FirstOrDefault(),
                name_kala = res.Select(n => (string)n.name_kala).FirstOrDefault(),
                grouh_name = res.Select(n => (string)n.grouh_name).FirstOrDefault(),
                mandeh = vorood - khorooj,
                nerkh = nerkh,
                mablagh = (decimal?)((vorood - khorooj) * nerkh ?? 0)
            };
        }

        #endregion

        #endregion
    }
}
