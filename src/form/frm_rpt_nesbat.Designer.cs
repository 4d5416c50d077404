using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form;

public partial class frm_rpt_nesbat : System.Windows.Forms.Form
{
	private void fill_txt_date_two(List<class_report.rpt_nesbat> sum_by_id_group)
	{
        txt_daraei_jari2.Clear();
        txt_daraei_gheyre_jari2.Clear();
        txt_bedehihaye_jari2.Clear();
        txt_bedehihaye_bolandmodat2.Clear();
        txt_hoghogh_saheban_saham2.Clear();
        txt_daramad2.Clear();
        txt_baha2.Clear();
        txt_hazineha2.Clear();
        txt_sayere_hesabha2.Clear();
        if (chk_anbar_rial.Checked)
        {
            if (string.IsNullOrEmpty(txt_m_one.Text) || txt_m_one.Text == "0")
            {
                decimal @decimal = sum_by_id_group.Where((class_report.rpt_nesbat n) => n.id_tbl_group == 10000000m).Sum((class_report.rpt_nesbat m) => m.mab_bed.Value - m.mab_bes.Value);
                txt_daraei_jari2.Text = Class_pelvevio.seh_noghteh(@decimal);
            }
            else
            {
                decimal decimal2 = sum_by_id_group.Where((class_report.rpt_nesbat n) => n.id_tbl_group == 10000000m).Sum((class_report.rpt_nesbat m) => m.mab_bed.Value - m.mab_bes.Value);
                txt_daraei_jari2.Text = Class_pelvevio.seh_noghteh(decimal2);
            }
        }
        else
        {
            txt_daraei_jari2.Text = Class_pelvevio.seh_noghteh(sum_by_id_group.Where((class_report.rpt_nesbat n) => n.id_tbl_group == 10000000m).Sum((class_report.rpt_nesbat m) => m.mab_bed.Value - m.mab_bes.Value));
        }
        txt_daraei_gheyre_jari2.Text = Class_pelvevio.seh_noghteh(sum_by_id_group.Where((class_report.rpt_nesbat n) => n.id_tbl_group == 20000000m).Sum((class_report.rpt_nesbat m) => m.mab_bed.Value - m.mab_bes.Value));
        txt_bedehihaye_jari2.Text = Class_pelvevio.seh_noghteh(sum_by_id_group.Where((class_report.rpt_nesbat n) => n.id_tbl_group == 30000000m).Sum((class_report.rpt_nesbat m) => m.mab_bed.Value - m.mab_bes.Value));
        txt_bedehihaye_bolandmodat2.Text = Class_pelvevio.seh_noghteh(sum_by_id_group.Where((class_report.rpt_nesbat n) => n.id_tbl_group == 40000000m).Sum((class_report.rpt_nesbat m) => m.mab_bed.Value - m.mab_bes.Value));
        txt_hoghogh_saheban_saham2.Text = Class_pelvevio.seh_noghteh(sum_by_id_group.Where((class_report.rpt_nesbat n) => n.id_tbl_group == 50000000m).Sum((class_report.rpt_nesbat m) => m.mab_bed.Value - m.mab_bes.Value));
        txt_daramad2.Text = Class_pelvevio.seh_noghteh(sum_by_id_group.Where((class_report.rpt_nesbat n) => n.id_tbl_group == 60000000m).Sum((class_report.rpt_nesbat m) => m.mab_bed.Value - m.mab_bes.Value));
        txt_baha2.Text = Class_pelvevio.seh_noghteh(sum_by_id_group.Where((class_report.rpt_nesbat n) => n.id_tbl_group == 70000000m).Sum((class_report.rpt_nesbat m) => m.mab_bed.Value - m.mab_bes.Value));
        txt_hazineha2.Text = Class_pelvevio.seh_noghteh(sum_by_id_group.Where((class_report.rpt_nesbat n) => n.id_tbl_group == 80000000m).Sum((class_report.rpt_nesbat m) => m.mab_bed.Value - m.mab_bes.Value));
        txt_sayere_hesabha2.Text = Class_pelvevio.seh_noghteh(sum_by_id_group.Where((class_report.rpt_nesbat n) => n.id_tbl_group == 90000000m).Sum((class_report.rpt_nesbat m) => m.mab_bed.Value - m.mab_bes.Value));
    }

    private void fill_txt_date_one(List<class_report.rpt_nesbat> sum_by_id_group)
	{
        txt_daraei_jari.Clear();
        txt_daraei_gheyre_jari.Clear();
        txt_bedehihaye_jari.Clear();
        txt_bedehihaye_bolandmodat.Clear();
        txt_hoghogh_saheban_saham.Clear();
        txt_daramad.Clear();
        txt_baha.Clear();
        txt_hazineha.Clear();
        txt_sayere_hesabha.Clear();
        if (chk_anbar_rial.Checked)
        {
            if (string.IsNullOrEmpty(txt_m_one.Text) || txt_m_one.Text == "0")
            {
                decimal @decimal = sum_by_id_group.Where((class_report.rpt_nesbat n) => n.id_tbl_group == 10000000m).Sum((class_report.rpt_nesbat m) => m.mab_bed.Value - m.mab_bes.Value);
                txt_daraei_jari.Text = Class_pelvevio.seh_noghteh(@decimal);
            }
            else
            {
                decimal decimal2 = sum_by_id_group.Where((class_report.rpt_nesbat n) => n.id_tbl_group == 10000000m).Sum((class_report.rpt_nesbat m) => m.mab_bed.Value - m.mab_bes.Value);
                txt_daraei_jari.Text = Class_pelvevio.seh_noghteh(decimal2);
            }
        }
        else
        {
            txt_daraei_jari.Text = Class_pelvevio.seh_noghteh(sum_by_id_group.Where((class_report.rpt_nesbat n) => n.id_tbl_group == 10000000m).Sum((class_report.rpt_nesbat m) => m.mab_bed.Value - m.mab_bes.Value));
        }
        txt_daraei_gheyre_jari.Text = Class_pelvevio.seh_noghteh(sum_by_id_group.Where((class_report.rpt_nesbat n) => n.id_tbl_group == 20000000m).Sum((class_report.rpt_nesbat m) => m.mab_bed.Value - m.mab_bes.Value));
        txt_bedehihaye_jari.Text = Class_pelvevio.seh_noghteh(sum_by_id_group.Where((class_report.rpt_nesbat n) => n.id_tbl_group == 30000000m).Sum((class_report.rpt_nesbat m) => m.mab_bed.Value - m.mab_bes.Value));
        txt_bedehihaye_bolandmodat.Text = Class_pelvevio.seh_noghteh(sum_by_id_group.Where((class_report.rpt_nesbat n) => n.id_tbl_group == 40000000m).Sum((class_report.rpt_nesbat m) => m.mab_bed.Value - m.mab_bes.Value));
        txt_hoghogh_saheban_saham.Text = Class_pelvevio.seh_noghteh(sum_by_id_group.Where((class_report.rpt_nesbat n) => n.id_tbl_group == 50000000m).Sum((class_report.rpt_nesbat m) => m.mab_bed.Value - m.mab_bes.Value));
        txt_daramad.Text = Class_pelvevio.seh_noghteh(sum_by_id_group.Where((class_report.rpt_nesbat n) => n.id_tbl_group == 60000000m).Sum((class_report.rpt_nesbat m) => m.mab_bed.Value - m.mab_bes.Value));
        txt_baha.Text = Class_pelvevio.seh_noghteh(sum_by_id_group.Where((class_report.rpt_nesbat n) => n.id_tbl_group == 70000000m).Sum((class_report.rpt_nesbat m) => m.mab_bed.Value - m.mab_bes.Value));
        txt_hazineha.Text = Class_pelvevio.seh_noghteh(sum_by_id_group.Where((class_report.rpt_nesbat n) => n.id_tbl_group == 80000000m).Sum((class_report.rpt_nesbat m) => m.mab_bed.Value - m.mab_bes.Value));
        txt_sayere_hesabha.Text = Class_pelvevio.seh_noghteh(sum_by_id_group.Where((class_report.rpt_nesbat n) => n.id_tbl_group == 90000000m).Sum((class_report.rpt_nesbat m) => m.mab_bed.Value - m.mab_bes.Value));
    }

    private void Txt_daraei_jari_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_daraei_jari.Text, txt_daraei_jari);
    }

    private void Txt_daraei_jari2_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_daraei_jari2.Text, txt_daraei_jari2);
    }

    private void Txt_daraei_jari3_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_daraei_jari3.Text, txt_daraei_jari3);
    }

    private void Txt_daraei_gheyre_jari_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_daraei_gheyre_jari.Text, txt_daraei_gheyre_jari);
    }

    private void Txt_daraei_gheyre_jari2_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_daraei_gheyre_jari2.Text, txt_daraei_gheyre_jari2);
    }

    private void Txt_daraei_gheyre_jari3_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_daraei_gheyre_jari3.Text, txt_daraei_gheyre_jari3);
    }

    private void Txt_bedehihaye_jari_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_bedehihaye_jari.Text, txt_bedehihaye_jari);
    }

    private void Txt_bedehihaye_jari2_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_bedehihaye_jari2.Text, txt_bedehihaye_jari2);
    }

    private void Txt_bedehihaye_jari3_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_bedehihaye_jari3.Text, txt_bedehihaye_jari3);
    }

    private void Txt_bedehihaye_bolandmodat_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_bedehihaye_bolandmodat.Text, txt_bedehihaye_bolandmodat);
    }

    private void Txt_bedehihaye_bolandmodat2_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_bedehihaye_bolandmodat2.Text, txt_bedehihaye_bolandmodat2);
    }

    private void Txt_bedehihaye_bolandmodat3_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_bedehihaye_bolandmodat3.Text, txt_bedehihaye_bolandmodat3);
    }

    private void Txt_hoghogh_saheban_saham_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_hoghogh_saheban_saham.Text, txt_hoghogh_saheban_saham);
    }

    private void Txt_hoghogh_saheban_saham2_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_hoghogh_saheban_saham2.Text, txt_hoghogh_saheban_saham2);
    }

    private void Txt_hoghogh_saheban_saham3_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_hoghogh_saheban_saham3.Text, txt_hoghogh_saheban_saham3);
    }

    private void Txt_daramad_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_daramad.Text, txt_daramad);
    }

    private void Txt_daramad2_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_daramad2.Text, txt_daramad2);
    }

    private void Txt_daramad3_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_daramad3.Text, txt_daramad3);
    }

    private void Txt_baha_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_baha.Text, txt_baha);
    }

    private void Txt_baha2_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_baha2.Text, txt_baha2);
    }

    private void Txt_baha3_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_baha3.Text, txt_baha3);
    }

    private void Txt_hazineha_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_hazineha.Text, txt_hazineha);
    }

    private void Txt_hazineha2_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_hazineha2.Text, txt_hazineha2);
    }

    private void Txt_hazineha3_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_hazineha3.Text, txt_hazineha3);
    }

    private void Txt_sayere_hesabha_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_sayere_hesabha.Text, txt_sayere_hesabha);
    }

    private void Txt_sayere_hesabha2_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_sayere_hesabha2.Text, txt_sayere_hesabha2);
    }

    private void Txt_sayere_hesabha3_TextChanged(object sender, EventArgs e)
    {
        color_background(txt_sayere_hesabha3.Text, txt_sayere_hesabha3);
    }

    private void ButtonX2_Click(object sender, EventArgs e)
    {
        string value = string.Empty;
        if (rd_col.Checked)
        {
            List<class_report.rpt_nesbat> list = sum_by_id_col1.Where((class_report.rpt_nesbat n) => n.id_tbl_group == 10000000m).ToList();
            decimal num = ((list.Count > 0) ? list.Min((class_report.rpt_nesbat n) => n.id_tbl_col_fk.Value) : 0m);
            decimal num2 = ((list.Count > 0) ? list.Max((class_report.rpt_nesbat n) => n.id_tbl_col_fk.Value) : 0m);
            num_min = num;
            num_max = num2;
            value = rd_col.Text;
        }
        else if (rd_moein.Checked)
        {
            List<class_report.rpt_nesbat> list2 = sum_by_id_moien1.Where((class_report.rpt_nesbat n) => n.id_tbl_group == 10000000m).ToList();
            decimal num3 = ((list2.Count > 0) ? list2.Min((class_report.rpt_nesbat n) => n.id_tbl_moien_fk.Value) : 0m);
            decimal num4 = ((list2.Count > 0) ? list2.Max((class_report.rpt_nesbat n) => n.id_tbl_moien_fk.Value) : 0m);
            num_min = num3;
            num_max = num4;
            value = rd_moein.Text;
        }
        else if (rd_taf.Checked)
        {
            List<class_report.rpt_nesbat> list3 = sum_by_id_tafsil1.Where((class_report.rpt_nesbat n) => n.id_tbl_group == 10000000m).ToList();
            decimal num5 = ((list3.Count > 0) ? list3.Min((class_report.rpt_nesbat n) => n.id_tbl_tafsili_FK.Value) : 0m);
            decimal num6 = ((list3.Count > 0) ? list3.Max((class_report.rpt_nesbat n) => n.id_tbl_tafsili_FK.Value) : 0m);
            num_min = num5;
            num_max = num6;
            value = rd_taf.Text;
        }
        fill_grid_res(num_min, num_max);
        groupBox2.Text = " ریز" + lbl_daraei_jari.Text + " بر اساس  " + value + " تا تاریخ " + lbl_date_one.Text;
    }
}
