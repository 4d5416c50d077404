using System.Linq;

namespace Classic.form
{
    public partial class frm_rpt_mandeh_kala : System.Windows.Forms.Form
    {
        private sealed partial class awb
        {
            internal bool IsPositiveBalance(lc<decimal?, string, string, decimal?, decimal?, decimal?> item)
            {
                decimal? mandeh = item.mandeh;
                decimal zero = 0m;
                return mandeh.GetValueOrDefault() > zero & mandeh != null;
            }

            internal decimal? GetProductCode(lc<decimal?, string, string, decimal?, decimal?, decimal?> item)
            {
                return item.cod_kala;
            }

            internal decimal? GetGroupKey(IGrouping<decimal?, lc<decimal?, string, string, decimal?, decimal?, decimal?>> res)
            {
                return res.Key;
            }

            internal ky<IGrouping<decimal?, lc<decimal?, string, string, decimal?, decimal?, decimal?>>, decimal> WithLastBalance(IGrouping<decimal?, lc<decimal?, string, string, decimal?, decimal?, decimal?>> res)
            {
                return new ky<IGrouping<decimal?, lc<decimal?, string, string, decimal?, decimal?, decimal?>>, decimal>(res, (res.Key == null) ? 0m : class_report.mandeh_akharin_harcod(res.Key.Value));
            }

            internal decimal GetInvoiceItemId(hl<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> item)
            {
                return item.id_tbl_faktor_item;
            }

            internal hm<decimal?, string, decimal?, decimal?, decimal?> SummarizeGroup(IGrouping<decimal, hl<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal, decimal?>> res)
            {
                decimal? codKala = res.Select((hl<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> n) => n.cod_kala).FirstOrDefault<decimal?>();
                string nameKala = res.Select((hl<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> n) => n.name_kala).FirstOrDefault<string>();
                decimal? mandeh = (from n in res
                                   where n.noe_faktor_FK > 0m && n.noe_faktor_FK <= 19m
                                   select n).Sum((hl<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> m) => m.tedad_kala * m.zirvahed + m.tedad_joz) - (from n in res
                                                                                                                                                                                  where n.noe_faktor_FK > 0m && n.noe_faktor_FK > 19m
                                                                                                                                                                                  select n).Sum((hl<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> m) => m.tedad_kala * m.zirvahed + m.tedad_joz);
                decimal? nerkh = res.Where((hl<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> n) => n.noe_faktor_FK == 1m || n.noe_faktor_FK == 3m || n.noe_faktor_FK == 22m).Select((hl<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> n) => n.nerkh).FirstOrDefault<decimal?>();
                decimal? quantity = (from n in res
                                     where n.noe_faktor_FK > 0m && n.noe_faktor_FK <= 19m
                                     select n).Sum((hl<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> m) => m.tedad_kala * m.zirvahed + m.tedad_joz) - (from n in res
                                                                                                                                                                                    where n.noe_faktor_FK > 0m && n.noe_faktor_FK > 19m
                                                                                                                                                                                    select n).Sum((hl<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> m) => m.tedad_kala * m.zirvahed + m.tedad_joz);
                decimal? mablagh = quantity * res.Where((hl<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> n) => n.noe_faktor_FK == 1m || n.noe_faktor_FK == 3m || n.noe_faktor_FK == 22m).Select((hl<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> n) => n.nerkh).FirstOrDefault<decimal?>() ?? 0m;
                return new hm<decimal?, string, decimal?, decimal?, decimal?>(codKala, nameKala, mandeh, nerkh, mablagh);
            }

            internal bool IsPositiveSummaryBalance(hm<decimal?, string, decimal?, decimal?, decimal?> item)
            {
                decimal? mandeh = item.mandeh;
                decimal zero = 0m;
                return mandeh.GetValueOrDefault() > zero & mandeh != null;
            }

            internal decimal? GetSummaryProductCode(hm<decimal?, string, decimal?, decimal?, decimal?> item)
            {
                return item.cod_kala;
            }
        }
    }
}
