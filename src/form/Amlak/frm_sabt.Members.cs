using System;
using System.Windows.Forms;

namespace Classic.form.Amlak
{
    public partial class frm_sabt
    {
        /// <summary>The land file number fill_zamin reserves on the network table.</summary>
        private class class_tag
        {
            public decimal sh_file_z;
        }

        /// <summary>The file number whose network rows deleted_by_tbl_net releases.</summary>
        private class bdb
        {
            public decimal sh_file_k;
        }

        /// <summary>
        /// Enter on the barter tab: moves from the focused field to the next, in the order
        /// save_tahator stores them; from anywhere else it goes to the file number.
        /// </summary>
        void cmd_tahator()
        {
            Control[] order =
            {
                txt_t_sh_file, txt_t_name_malek, txt_t_tel_malek, txt_t_mob_malek, chk_t_close, txt_t_adress_malek,
                cmb_t_mizan_malekiat, cmb_t_noe_zamin, txt_t_masahate_sakhteman, txt_t_masahate_zamin, cmb_t_javaz_sakht,
                cmb_t_barge_omran, txt_t_arz_gozar, txt_t_tul_shomali, txt_t_tul_jonubi, txt_t_tul_sharghi, txt_t_tul_gharbi,
                cmb_t_jahat_joghrafiyaei_zamin, cmb_t_mogheiyat, cmb_t_divarkeshi, cmb_t_ab_zamin, chk_t_gaz_zamin,
                chk_t_bargh_3faz, chk_t_bargh_takfaz, chk_t_baft_zamin, txt_t_sharh_zamin, txt_t_adress_zamin, cmb_t_noe_melk,
                txt_t_zirbana, txt_t_sen_bana, cmb_t_nama, cmb_t_kafpush, txt_t_metrazh_tras, txt_t_tedad_khab,
                txt_t_tedad_tabaghat, txt_t_tabagheh, txt_t_tedad_vahedha, txt_t_vahed, cmb_t_jahat_joghrafiyaei_melk,
                chk_t_baft_melk, chk_t_mobleman, chk_t_fazaye_sabz, chk_t_dozdgir, chk_t_ab_melk, chk_t_bargh_melk,
                chk_t_gaz_melk, chk_t_tel, chk_t_shofazh, chk_t_asansor, chk_t_parking, chk_t_seraidari,
                chk_t_darb_zed_serghat, chk_t_durbin, chk_t_saghf_kanaf, txt_t_sayer_emkanat_melk, chk_t_panjereh_2jedareh,
                chk_t_komod_divari, chk_t_negaahbani, chk_t_pakag, chk_t_shuting, chk_t_aifon_tasviri, txt_t_adres_melk,
                chk_t_masaleh_sakhtemani, chk_t_mavad_ghazaei, chk_t_mashin_alat_sangin, chk_t_zamin, chk_t_sakhteman,
                chk_t_mashin_sabok, chk_t_farsh, chk_t_sang, chk_t_javaherat, chk_t_melk_tejari, chk_t_karkhaneh,
                chk_t_gheireh, txt_t_tozihat
            };
            int i = Array.FindIndex(order, c => c.Focused);
            Control next = order[i < 0 || i == order.Length - 1 ? 0 : i + 1];
            next.Focus();
            (next as TextBoxBase)?.SelectAll();
            (next as ComboBox)?.SelectAll();
        }

        // Enter in these boxes moves on through EnterToTab and ProcessCmdKey; the boxes need
        // nothing more on a key or on leaving.
        private void txt_t_adress_zamin_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txt_t_adres_melk_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txt_k_tanzimkonandeh_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void chk_t_gaz_zamin_Leave(object sender, EventArgs e)
        {
        }
    }
}
