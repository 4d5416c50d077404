/*
 * Computes the net quantity of one tbl_tafsili item, in sub-units, from tbl_factor rows up to a
 * date in the logged-in fiscal year. Matching factor items are loaded once, then regrouped in
 * memory into a signed quantity per factor item. Those quantities are summed into a single
 * balance.
 */
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Classic.Models;
using Classic.form;

namespace Classic
{
    public static partial class class_report
    {
		public static decimal mandeh_tedadi_har_sarfasl_ta_tarikh(string ta_date,decimal cod_sarfasl)
		{
			using ( DatabaseContext db = new DatabaseContext())
			{

			// The date filter compares text, so it follows date order only when date_factor and
			// ta_date share one sortable layout.
			var pr_one=(from fi in db.tbl_factor_item
						join f in db.tbl_factor on fi.id_tbl_factor_FK equals f.id_tbl_factor
						where fi.id_tbl_sale_mali_FK==frm_login.id_tbl_sale_mali
						where f.id_tbl_sale_mali_FK==frm_login.id_tbl_sale_mali
						where fi.id_tbl_tafsili_Fk== cod_sarfasl
						where string.Compare(f.date_factor, ta_date)<=0
						select
						new
						{
							cod_kala= fi.id_tbl_tafsili_Fk , 
							tedad_kala= fi.tedad!= null ? fi.tedad : 0,
							tedad_joz= fi.tedad_joz!= null? fi.tedad_joz: 0,
							noe_faktor_FK=f.noe_faktor_FK,
							id_tbl_faktor_item=fi.id_tbl_faktor_item,
							zirvahed=db.tbl_tafsil_end.FirstOrDefault(n=> n.id_tbl_sale_mali_FK==frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK== fi.id_tbl_tafsili_Fk).zirvahed,
						}).ToList();


			var dr = (from s in pr_one
					 group s by s.id_tbl_faktor_item into res
					 select new 
					 { cod_kala= res.Select(n=> n.cod_kala).FirstOrDefault() ,
						tedad=	res.Where(n=> n.noe_faktor_FK > 0 && n.noe_faktor_FK<=19).Sum(m=>m.tedad_kala * m.zirvahed+ m.tedad_joz)
						- res.Where(n=> n.noe_faktor_FK >19).Sum(m=>m.tedad_kala * m.zirvahed+ m.tedad_joz)
					}).ToList();


			var t =(from a in dr group a by a.cod_kala into res orderby res.Key select new { cod_kala = res.Key , tedad= dr.Where(n=>n.cod_kala==res.Key).Sum(n=>n.tedad)}).ToList();


			decimal mande= 0;

			// No matching rows gives a balance of 0.
			if(t.ToList().Count>0)
			{
				mande = t.ToList().Sum(n=>n.tedad.Value) ;
			}
			else
			{
				mande = 0;
			}

			return mande;

			}

		}

	}
}
