using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.Entity;
using System.Data.OleDb;
using Telerik.WinControls.UI;
using Telerik.WinControls.Export;
using System.Security.Cryptography;
using Telerik.WinControls.Data;
using Classic.Models;
using NuGet;
using Telerik.WinControls.Commands;
using DateTimeSelector;
using static TaxCollectData.Library.Message;
using System.CodeDom.Compiler;

namespace Classic.form
{
    public partial class frm_sanad : Form
    {
        void dgv_sanad1_CellEnter(System.Object sender, DataGridViewCellEventArgs e)
        {
        }

        private void ثبتمعکوسماندهحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            air air1 = new air();

            if (dgv_sanad1.CurrentRow == null)
            {
                Class_pelvevio.msg_mirilor_info("لطفا مکان نما را داخل سند ببرید");
                return;
            }
            frm_sabt_makus frm_sabt_makus1 = new frm_sabt_makus();
            frm_sabt_makus1.ShowDialog();
            air1.az_cod_sarfasl = 0;
            air1.ta_cod_sarfasl = 0;
            air1.az_cod_sarfasl = frm_sabt_makus.az_cod;
            air1.ta_cod_sarfasl = frm_sabt_makus.ta_cod;
            var unmatched = db.tbl_hesab
                .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsili_FK >= air1.az_cod_sarfasl && n.id_tbl_tafsili_FK <= air1.ta_cod_sarfasl
                && n.noe_sanad == 1)
                .Select(n => n.id_tbl_tafsili_FK).Distinct().ToList();

            if (unmatched.Any())
            {
                int p = 0;
                p = dgv_sanad1.CurrentRow.Index;
                if (dt_f3.Rows[p]["id_tbl_tafsili_FK"] != System.DBNull.Value)
                {
                    p = dt_f3.Rows.Count - 1;
                    if (dt_f3.Rows[p]["id_tbl_tafsili_FK"] != System.DBNull.Value)
                    {
                        dt_f3.Rows.Add();
                        p++;
                    }
                }

                foreach (var id in unmatched)
                {
                    decimal mande;
                    mande = 0;
                    mande = Class_pelvevio.mandeh_hesab(id.Value);
                    if (mande != 0)
                    {
                        if (mande > 0)
                        {
                            dt_f3.Rows[p]["id_tbl_tafsili_FK"] = id.Value;

                            dt_f3.Rows[p]["mab_bes"] = Math.Abs(mande);

                        }
                        else
                        {

                            dt_f3.Rows[p]["id_tbl_tafsili_FK"] = id.Value;
                            dt_f3.Rows[p]["mab_bed"] = Math.Abs(mande);

                        }
                        p++;

                        dt_f3.Rows.Add();
                    }

                }

                SetFocusAndEditCell();


                sum_bed_and_bes_in_grid();
            }

        }
        private void SetFocusAndEditCell()
        {
            dgv_sanad1.ClearSelection();
            dgv_sanad1.FirstDisplayedScrollingRowIndex = dgv_sanad1.RowCount - 1;
            dgv_sanad1.CurrentCell = dgv_sanad1.Rows[dgv_sanad1.RowCount - 1].Cells[0];
            dgv_sanad1.BeginEdit(true);
        }
        private void چسباندنرکوردهایانتخابشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int J;
            System.Data.DataTable copy_f3;
            copy_f3 = new System.Data.DataTable();
            copy_f3 = dt_f3.Clone();

            J = 0;

            for (int i = 0; i < dt_f3.Rows.Count; i++)
            {
                if ((dgv_sanad1.CurrentRow.Index == i))
                {

                    if (dt_f3.Rows[i]["id_tbl_tafsili_FK"] != System.DBNull.Value)
                    {
                        copy_f3.Rows.Add(copy_f3.NewRow());
                        copy_f3.Rows[J]["id_tbl_tafsili_FK"] = dt_f3.Rows[i]["id_tbl_tafsili_FK"];
                        copy_f3.Rows[J]["date_check"] = dt_f3.Rows[i]["date_check"];
                        copy_f3.Rows[J]["shomare_check"] = dt_f3.Rows[i]["shomare_check"];
                        copy_f3.Rows[J]["des"] = dt_f3.Rows[i]["des"];
                        copy_f3.Rows[J]["mab_bed"] = dt_f3.Rows[i]["mab_bed"];
                        copy_f3.Rows[J]["mab_bes"] = dt_f3.Rows[i]["mab_bes"];
                        if (cod_taraf_in_sanad == true)
                        {
                            copy_f3.Rows[J]["cod_taraf"] = dt_f3.Rows[i]["cod_taraf"];
                        }
                        if (shobeh == true)
                        {
                            copy_f3.Rows[J]["cod_shobeh"] = dt_f3.Rows[i]["cod_shobeh"];
                            copy_f3.Rows[J]["name_shobeh"] = dt_f3.Rows[i]["name_shobeh"];
                            copy_f3.Rows[J]["des_shobeh"] = dt_f3.Rows[i]["des_shobeh"];
                            copy_f3.Rows[J]["dar_vajhe_shobeh"] = dt_f3.Rows[i]["dar_vajhe_shobeh"];
                        }
                        J++;
                    }

                    for (int k = 0; k < lcopy_sanad.Count; k++)
                    {
                        copy_f3.Rows.Add(copy_f3.NewRow());
                        copy_f3.Rows[J]["id_tbl_tafsili_FK"] = lcopy_sanad[k].id_tbl_tafsili_FK;
                        copy_f3.Rows[J]["date_check"] = lcopy_sanad[k].date_check;
                        copy_f3.Rows[J]["shomare_check"] = lcopy_sanad[k].shomare_check;
                        copy_f3.Rows[J]["des"] = lcopy_sanad[k].des;
                        copy_f3.Rows[J]["mab_bed"] = lcopy_sanad[k].mab_bed;
                        copy_f3.Rows[J]["mab_bes"] = lcopy_sanad[k].mab_bes;
                        if (cod_taraf_in_sanad == true)
                        {
                            copy_f3.Rows[J]["cod_taraf"] = lcopy_sanad[k].cod_taraf;
                        }
                        if (shobeh == true)
                        {
                            copy_f3.Rows[J]["cod_shobeh"] = lcopy_sanad[k].cod_shobeh;
                            copy_f3.Rows[J]["name_shobeh"] = lcopy_sanad[k].name_shobeh;
                            copy_f3.Rows[J]["des_shobeh"] = lcopy_sanad[k].des_shobeh;
                            copy_f3.Rows[J]["dar_vajhe_shobeh"] = lcopy_sanad[k].dar_vajhe_shobeh;
                        }
                        J++;
                    }

                    continue;
                }


                if (dt_f3.Rows[i]["id_tbl_tafsili_FK"] != System.DBNull.Value)
                {
                    copy_f3.Rows.Add(copy_f3.NewRow());
                    copy_f3.Rows[J]["id_tbl_tafsili_FK"] = dt_f3.Rows[i]["id_tbl_tafsili_FK"];
                    copy_f3.Rows[J]["date_check"] = dt_f3.Rows[i]["date_check"];
                    copy_f3.Rows[J]["shomare_check"] = dt_f3.Rows[i]["shomare_check"];
                    copy_f3.Rows[J]["des"] = dt_f3.Rows[i]["des"];
                    copy_f3.Rows[J]["mab_bed"] = dt_f3.Rows[i]["mab_bed"];
                    copy_f3.Rows[J]["mab_bes"] = dt_f3.Rows[i]["mab_bes"];
                    if (cod_taraf_in_sanad == true)
                    {
                        copy_f3.Rows[J]["cod_taraf"] = dt_f3.Rows[i]["cod_taraf"];
                    }

                    if (shobeh == true)
                    {
                        copy_f3.Rows[J]["cod_shobeh"] = dt_f3.Rows[i]["cod_shobeh"];
                        copy_f3.Rows[J]["name_shobeh"] = dt_f3.Rows[i]["name_shobeh"];
                        copy_f3.Rows[J]["des_shobeh"] = dt_f3.Rows[i]["des_shobeh"];
                        copy_f3.Rows[J]["dar_vajhe_shobeh"] = dt_f3.Rows[i]["dar_vajhe_shobeh"];
                    }
                    J++;

                }
            }

            copy_f3.Rows.Add(copy_f3.NewRow());
            dt_f3 = copy_f3.Copy();

            dgv_sanad1.DataSource = dt_f3;

            lcopy_sanad.Clear();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
