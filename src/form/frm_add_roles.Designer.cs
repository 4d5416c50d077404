namespace Classic.form
{
    public partial class frm_add_roles
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void chk_pish_factor_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_pish_factor.Text;
            bool isChecked = chk_pish_factor.Checked;
            update_list(text, isChecked);
        }

        private void chk_eslah_factor_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_eslah_factor.Text;
            bool isChecked = chk_eslah_factor.Checked;
            update_list(text, isChecked);
        }

        private void chk_eslah_factor_forosh_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_eslah_factor_forosh.Text;
            bool isChecked = chk_eslah_factor_forosh.Checked;
            update_list(text, isChecked);
        }

        private void chk_eslah_factor_kharid_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_eslah_factor_kharid.Text;
            bool isChecked = chk_eslah_factor_kharid.Checked;
            update_list(text, isChecked);
        }

        private void chk_eslah_factor_bargasht_forosh_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_eslah_factor_bargasht_forosh.Text;
            bool isChecked = chk_eslah_factor_bargasht_forosh.Checked;
            update_list(text, isChecked);
        }

        private void chk_eslah_bargasht_az_kharid_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_eslah_bargasht_az_kharid.Text;
            bool isChecked = chk_eslah_bargasht_az_kharid.Checked;
            update_list(text, isChecked);
        }

        private void chk_eslah_ebtedady_doreh_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_eslah_ebtedady_doreh.Text;
            bool isChecked = chk_eslah_ebtedady_doreh.Checked;
            update_list(text, isChecked);
        }

        private void chk_eslah_vorodi_enteghali_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_eslah_vorodi_enteghali.Text;
            bool isChecked = chk_eslah_vorodi_enteghali.Checked;
            update_list(text, isChecked);
        }

        private void chk_eslah_khoroji_enteghali_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_eslah_khoroji_enteghali.Text;
            bool isChecked = chk_eslah_khoroji_enteghali.Checked;
            update_list(text, isChecked);
        }

        private void chk_eslah_pish_factor_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_eslah_pish_factor.Text;
            bool isChecked = chk_eslah_pish_factor.Checked;
            update_list(text, isChecked);
        }

        private void chk_khazanehdari_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_khazanehdari.Text;
            bool isChecked = chk_khazanehdari.Checked;
            update_list(text, isChecked);
        }

        private void chk_asnad_daryaftani_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_asnad_daryaftani.Text;
            bool isChecked = chk_asnad_daryaftani.Checked;
            update_list(text, isChecked);
        }

        private void chkn_asnad_dargardesh_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chkn_asnad_dargardesh.Text;
            bool isChecked = chkn_asnad_dargardesh.Checked;
            update_list(text, isChecked);
        }

        private void chk_asnad_pardakhti_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_asnad_pardakhti.Text;
            bool isChecked = chk_asnad_pardakhti.Checked;
            update_list(text, isChecked);
        }

        private void chk_asnad_amani_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_asnad_amani.Text;
            bool isChecked = chk_asnad_amani.Checked;
            update_list(text, isChecked);
        }

        private void chk_asnad_bargashti_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_asnad_bargashti.Text;
            bool isChecked = chk_asnad_bargashti.Checked;
            update_list(text, isChecked);
        }

        private void chk_vosol_asnad_daryaftani_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_vosol_asnad_daryaftani.Text;
            bool isChecked = chk_vosol_asnad_daryaftani.Checked;
            update_list(text, isChecked);
        }

        private void chk_vosol_asnad_dargardesh_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_vosol_asnad_dargardesh.Text;
            bool isChecked = chk_vosol_asnad_dargardesh.Checked;
            update_list(text, isChecked);
        }

        private void chk_vosol_asnad_pardakhti_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_vosol_asnad_pardakhti.Text;
            bool isChecked = chk_vosol_asnad_pardakhti.Checked;
            update_list(text, isChecked);
        }

        private void chk_vosol_asnad_amani_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_vosol_asnad_amani.Text;
            bool isChecked = chk_vosol_asnad_amani.Checked;
            update_list(text, isChecked);
        }

        private void chk_vosol_asnad_bargashti_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_vosol_asnad_bargashti.Text;
            bool isChecked = chk_vosol_asnad_bargashti.Checked;
            update_list(text, isChecked);
        }

        private void chk_gozareshat_mali_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_gozareshat_mali.Text;
            bool isChecked = chk_gozareshat_mali.Checked;
            update_list(text, isChecked);
        }

        private void chk_amalkard_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_amalkard.Text;
            bool isChecked = chk_amalkard.Checked;
            update_list(text, isChecked);
        }

        private void chk_mandeh_sarfasl_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_mandeh_sarfasl.Text;
            bool isChecked = chk_mandeh_sarfasl.Checked;
            update_list(text, isChecked);
        }

        private void chk_taraz_az_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_taraz_az.Text;
            bool isChecked = chk_taraz_az.Checked;
            update_list(text, isChecked);
        }

        private void chk_sood_va_ziyan_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_sood_va_ziyan.Text;
            bool isChecked = chk_sood_va_ziyan.Checked;
            update_list(text, isChecked);
        }

        private void chk_gozareshat_khazanehdari_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_gozareshat_khazanehdari.Text;
            bool isChecked = chk_gozareshat_khazanehdari.Checked;
            update_list(text, isChecked);
        }

        private void chk_report_asnad_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_report_asnad.Text;
            bool isChecked = chk_report_asnad.Checked;
            update_list(text, isChecked);
        }

        private void chk_gozareshat_anbar_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_gozareshat_anbar.Text;
            bool isChecked = chk_gozareshat_anbar.Checked;
            update_list(text, isChecked);
        }

        private void chk_rpt_kardex_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_rpt_kardex.Text;
            bool isChecked = chk_rpt_kardex.Checked;
            update_list(text, isChecked);
        }

        private void chk_rpt_mandeh_kala_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_rpt_mandeh_kala.Text;
            bool isChecked = chk_rpt_mandeh_kala.Checked;
            update_list(text, isChecked);
        }

        private void chk_rpt_mandeh_manfi_kala_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_rpt_mandeh_manfi_kala.Text;
            bool isChecked = chk_rpt_mandeh_manfi_kala.Checked;
            update_list(text, isChecked);
        }

        private void chk_rpt_entekhabi_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_rpt_entekhabi.Text;
            bool isChecked = chk_rpt_entekhabi.Checked;
            update_list(text, isChecked);
        }

        private void chk_rpt_sefaresh_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_rpt_sefaresh.Text;
            bool isChecked = chk_rpt_sefaresh.Checked;
            update_list(text, isChecked);
        }

        private void chk_rpt_contorol_kala_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_rpt_contorol_kala.Text;
            bool isChecked = chk_rpt_contorol_kala.Checked;
            update_list(text, isChecked);
        }

        private void chk_gozareshat_forosh_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_gozareshat_forosh.Text;
            bool isChecked = chk_gozareshat_forosh.Checked;
            update_list(text, isChecked);
        }

        private void chk_rpt_forosh_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_rpt_forosh.Text;
            bool isChecked = chk_rpt_forosh.Checked;
            update_list(text, isChecked);
        }

        private void chk_rpt_sood_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_rpt_sood.Text;
            bool isChecked = chk_rpt_sood.Checked;
            update_list(text, isChecked);
        }

        private void chk_system_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_system.Text;
            bool isChecked = chk_system.Checked;
            update_list(text, isChecked);
        }

        private void chk_backup_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_backup.Text;
            bool isChecked = chk_backup.Checked;
            update_list(text, isChecked);
        }

        private void chk_ekhtettam_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_ekhtettam.Text;
            bool isChecked = chk_ekhtettam.Checked;
            update_list(text, isChecked);
        }

        private void chk_add_aghlam_baz_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_add_aghlam_baz.Text;
            bool isChecked = chk_add_aghlam_baz.Checked;
            update_list(text, isChecked);
        }

        private void chk_bank_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_bank.Text;
            bool isChecked = chk_bank.Checked;
            update_list(text, isChecked);
        }

        private void chk_yaddasht_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_yaddasht.Text;
            bool isChecked = chk_yaddasht.Checked;
            update_list(text, isChecked);
        }

        private void chk_date_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_date.Text;
            bool isChecked = chk_date.Checked;
            update_list(text, isChecked);
        }

        private void chk_Barcode_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_Barcode.Text;
            bool isChecked = chk_Barcode.Checked;
            update_list(text, isChecked);
        }

        private void chk_emkanat_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_emkanat.Text;
            bool isChecked = chk_emkanat.Checked;
            update_list(text, isChecked);
        }

        private void chk_sarfasl_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_sarfasl.Text;
            bool isChecked = chk_sarfasl.Checked;
            update_list(text, isChecked);
        }

        private void chk_image_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_image.Text;
            bool isChecked = chk_image.Checked;
            update_list(text, isChecked);
        }

        private void chk_vahed_anbar_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_vahed_anbar.Text;
            bool isChecked = chk_vahed_anbar.Checked;
            update_list(text, isChecked);
        }

        private void chk_setting_sood_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_setting_sood.Text;
            bool isChecked = chk_setting_sood.Checked;
            update_list(text, isChecked);
        }

        private void chk_group_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_group.Text;
            bool isChecked = chk_group.Checked;
            update_list(text, isChecked);
        }

        private void chk_karbar_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_karbar.Text;
            bool isChecked = chk_karbar.Checked;
            update_list(text, isChecked);
        }

        private void chk_anbar_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_anbar.Text;
            bool isChecked = chk_anbar.Checked;
            update_list(text, isChecked);
        }

        private void chk_dastresi_riali_dar_factor_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_dastresi_riali_dar_factor.Text;
            bool isChecked = chk_dastresi_riali_dar_factor.Checked;
            update_list(text, isChecked);
        }

        private void chk_sabt_dasti_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_sabt_dasti.Text;
            bool isChecked = chk_sabt_dasti.Checked;
            update_list(text, isChecked);
        }

        private void chk_add_visitor_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_add_visitor.Text;
            bool isChecked = chk_add_visitor.Checked;
            update_list(text, isChecked);
        }

        private void Chk_mayeneh_fanni_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_mayeneh_fanni.Text;
            bool isChecked = chk_mayeneh_fanni.Checked;
            update_list(text, isChecked);
        }

        private void Chk_havaleh_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_havaleh.Text;
            bool isChecked = chk_havaleh.Checked;
            update_list(text, isChecked);
        }

        private void Chk_wazn_por_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_wazn_por.Text;
            bool isChecked = chk_wazn_por.Checked;
            update_list(text, isChecked);
        }

        private void Chk_tarif_ranandeh_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_tarif_ranandeh.Text;
            bool isChecked = chk_tarif_ranandeh.Checked;
            update_list(text, isChecked);
        }

        private void Chk_forosh_ba_baskul_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_forosh_ba_baskul.Text;
            bool isChecked = chk_forosh_ba_baskul.Checked;
            update_list(text, isChecked);
        }

        private void Chk_kharid_ba_baskool_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_kharid_ba_baskool.Text;
            bool isChecked = chk_kharid_ba_baskool.Checked;
            update_list(text, isChecked);
        }

        private void CheckBoxX1_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = checkBoxX1.Text;
            bool isChecked = checkBoxX1.Checked;
            update_list(text, isChecked);
        }

        private void CheckBoxX2_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = checkBoxX2.Text;
            bool isChecked = checkBoxX2.Checked;
            update_list(text, isChecked);
        }

        private void CheckBoxX3_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = checkBoxX3.Text;
            bool isChecked = checkBoxX3.Checked;
            update_list(text, isChecked);
        }

        private void CheckBoxX4_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = checkBoxX4.Text;
            bool isChecked = checkBoxX4.Checked;
            update_list(text, isChecked);
        }

        private void CheckBoxX5_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = checkBoxX5.Text;
            bool isChecked = checkBoxX5.Checked;
            update_list(text, isChecked);
        }

        private void CheckBoxX6_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = checkBoxX6.Text;
            bool isChecked = checkBoxX6.Checked;
            update_list(text, isChecked);
        }

        private void CheckBoxX7_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = checkBoxX7.Text;
            bool isChecked = checkBoxX7.Checked;
            update_list(text, isChecked);
        }

        private void CheckBoxX8_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = checkBoxX8.Text;
            bool isChecked = checkBoxX8.Checked;
            update_list(text, isChecked);
        }

        private void CheckBoxX9_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = checkBoxX9.Text;
            bool isChecked = checkBoxX9.Checked;
            update_list(text, isChecked);
        }

        private void Chk_baskool_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_baskool.Text;
            bool isChecked = chk_baskool.Checked;
            update_list(text, isChecked);
        }

        private void Chk_taraz_moghayeseh_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_taraz_moghayeseh.Text;
            bool isChecked = chk_taraz_moghayeseh.Checked;
            update_list(text, isChecked);
        }

        private void CheckBoxX10_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = checkBoxX10.Text;
            bool isChecked = checkBoxX10.Checked;
            update_list(text, isChecked);
        }

        private void chk_gozaresh_asnad_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_gozaresh_asnad.Text;
            bool isChecked = chk_gozaresh_asnad.Checked;
            update_list(text, isChecked);
        }

        private void chk_daftar_ruznameh_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_daftar_ruznameh.Text;
            bool isChecked = chk_daftar_ruznameh.Checked;
            update_list(text, isChecked);
        }

        private void chk_sarmayeh_dar_gardesh_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_sarmayeh_dar_gardesh.Text;
            bool isChecked = chk_sarmayeh_dar_gardesh.Checked;
            update_list(text, isChecked);
        }

        private void chk_samaneh_moadian_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_samaneh_moadian.Text;
            bool isChecked = chk_samaneh_moadian.Checked;
            update_list(text, isChecked);
        }

        private void chk_tedadi_forush_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_tedadi_forush.Text;
            bool isChecked = chk_tedadi_forush.Checked;
            update_list(text, isChecked);
        }

        private void chk_amalkard_be_hamrah_anbar_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_amalkard_be_hamrah_anbar.Text;
            bool isChecked = chk_amalkard_be_hamrah_anbar.Checked;
            update_list(text, isChecked);
        }

        private void chk_nemudar_gozareshkala_barasas_factor_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_nemudar_gozareshkala_barasas_factor.Text;
            bool isChecked = chk_nemudar_gozareshkala_barasas_factor.Checked;
            update_list(text, isChecked);
        }

        private void chk_gozaresh_puesant_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_gozaresh_puesant.Text;
            bool isChecked = chk_gozaresh_puesant.Checked;
            update_list(text, isChecked);
        }

        private void chk_forush_bar_asas_factor_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_forush_bar_asas_factor.Text;
            bool isChecked = chk_forush_bar_asas_factor.Checked;
            update_list(text, isChecked);
        }

        private void chk_list_anbar_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_list_anbar.Text;
            bool isChecked = chk_list_anbar.Checked;
            update_list(text, isChecked);
        }

        private void chk_samaneh_jame_tejarat_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_samaneh_jame_tejarat.Text;
            bool isChecked = chk_samaneh_jame_tejarat.Checked;
            update_list(text, isChecked);
        }

        private void chk_anbargardani_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_anbargardani.Text;
            bool isChecked = chk_anbargardani.Checked;
            update_list(text, isChecked);
        }

        private void chk_enteghal_anbar_be_anbar_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_enteghal_anbar_be_anbar.Text;
            bool isChecked = chk_enteghal_anbar_be_anbar.Checked;
            update_list(text, isChecked);
        }

        private void chk_chap_sarfasl_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_chap_sarfasl.Text;
            bool isChecked = chk_chap_sarfasl.Checked;
            update_list(text, isChecked);
        }

        private void chk_partlist_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_partlist.Text;
            bool isChecked = chk_partlist.Checked;
            update_list(text, isChecked);
        }

        private void chk_hazf_sarfasl_bedune_test_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_hazf_sarfasl_bedune_test.Text;
            bool isChecked = chk_hazf_sarfasl_bedune_test.Checked;
            update_list(text, isChecked);
        }

        private void chk_gozaresh_tolid_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_gozaresh_tolid.Text;
            bool isChecked = chk_gozaresh_tolid.Checked;
            update_list(text, isChecked);
        }

        private void chk_darbareye_ma_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_darbareye_ma.Text;
            bool isChecked = chk_darbareye_ma.Checked;
            update_list(text, isChecked);
        }

        private void chk_rahhaye_ertebati_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_rahhaye_ertebati.Text;
            bool isChecked = chk_rahhaye_ertebati.Checked;
            update_list(text, isChecked);
        }

        private void chk_khandan_barkod_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_khandan_barkod.Text;
            bool isChecked = chk_khandan_barkod.Checked;
            update_list(text, isChecked);
        }

        private void chk_amuzesh_narmafzar_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_amuzesh_narmafzar.Text;
            bool isChecked = chk_amuzesh_narmafzar.Checked;
            update_list(text, isChecked);
        }

        private void chk_eslah_havalehanbar_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_eslah_havalehanbar.Text;
            bool isChecked = chk_eslah_havalehanbar.Checked;
            update_list(text, isChecked);
        }

        private void chk_eslah_gozaresh_tolid_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_eslah_gozaresh_tolid.Text;
            bool isChecked = chk_eslah_gozaresh_tolid.Checked;
            update_list(text, isChecked);
        }

        private void chk_dg_deactive_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_dg_deactive.Text;
            bool isChecked = chk_dg_deactive.Checked;
            update_list(text, isChecked);
        }

        private void chk_dont_show_gheimat_kharid_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_dont_show_gheimat_kharid.Text;
            bool isChecked = chk_dont_show_gheimat_kharid.Checked;
            update_list(text, isChecked);
        }

        private void chk_aghlam_bedune_gardesh_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_aghlam_bedune_gardesh.Text;
            bool isChecked = chk_aghlam_bedune_gardesh.Checked;
            update_list(text, isChecked);
        }

        private void chk_gozaresh_herami_factor_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_gozaresh_herami_factor.Text;
            bool isChecked = chk_gozaresh_herami_factor.Checked;
            update_list(text, isChecked);
        }

        private void chk_gozaresh_talfighi_factor_CheckedChanged(object sender, System.EventArgs e)
        {
            string text = chk_gozaresh_talfighi_factor.Text;
            bool isChecked = chk_gozaresh_talfighi_factor.Checked;
            update_list(text, isChecked);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
