/*
 * Runs a land search form. When the report button is clicked, fill loads from db.tbl_amlak every
 * row whose id_tbl_sale_mali_FK equals frm_login.id_tbl_sale_mali and whose noe_faktor_FK is 1001,
 * and stores the result in lst. It then narrows lst in memory, one criterion at a time. fill_dg
 * copies the surviving rows into the grid dg and into lst_print. show_file reads sh_file from the
 * selected grid row and hands it to frm_sabt through static fields before opening that form
 * modally. A criterion left blank, zero, unchecked or set to "مهم نیست" is skipped, so an
 * untouched form lists every loaded row except the closed ones.
 */
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form.Amlak
{

    public class frm_gozaresh_joz_zamin : Form
    {
        /// <summary>
        /// The designer layout must be built before fill or show_file runs, because both read the
        /// controls it creates.
        /// </summary>
        public frm_gozaresh_joz_zamin()
        {
            InitializeComponent();
        }
        /// <summary>
        /// One context lives for the whole life of the form and is reused by every search. Each
        /// fill runs a new query through it.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// Holds the current search result and is shared by fill and fill_dg. It stays null until
        /// fill first runs, so fill_dg must not be called before fill.
        /// </summary>
        List<class_report.rpt_amlak> lst;
        /// <summary>
        /// Is rebuilt by fill_dg with the same items, in the same order, as the rows shown in the
        /// grid. It is replaced only when the result has rows; on an empty result it keeps its
        /// previous value.
        /// </summary>
        List<class_report.rpt_amlak> lst_print;

        /// <summary>
        /// Every click reruns the whole search from the database, so edits made in frm_sabt show up
        /// on the next click.
        /// </summary>
        private void _btn_select_Click(object sender, EventArgs e)
        {
            fill();
        }
        /// <summary>
        /// Maps the "no preference" entry to an empty string and returns any other text unchanged,
        /// including empty text. An empty result is what switches a combo filter off in fill.
        /// </summary>
        private static string combo_filter(string text)
        {
            return text == "مهم نیست" ? "" : text;
        }
        /// <summary>
        /// Reads every criterion from the form into locals, fetches the base rows, then applies
        /// each active criterion as an AND filter over lst. The filters only remove rows, so their
        /// order does not change the final set. The method always ends by calling fill_dg, even
        /// when nothing was found.
        /// </summary>
        private void fill()
        {
            dg.Rows.Clear();
            string noe_moameleh = "";
            string karbari_zamin = "";
            string noe_zamin = "";
            string vaziat_sanad = "";
            decimal masahate_zamin = 0;
            string jahate_joghrafiaei = "";
            decimal az_mab_metrazh = 0, ta_mab_metrazh = 0;
            string javaz_sakht = "";
            decimal az_mab_kol = 0, ta_mab_kol = 0;
            string name_karbar = "";
            string bargeh_omran = "";
            string divarkeshi = "";
            string ab = "";
            bool z_bargh_takfaz = false, baft = false;
            string sharh = "";
            string address_zamin = "";
            noe_moameleh = combo_filter(cmb_z_noe_moameleh.Text);
            karbari_zamin = combo_filter(cmb_z_karbari.Text);
            noe_zamin = combo_filter(cmb_z_noe_zamin.Text);
            vaziat_sanad = combo_filter(cmb_z_vaziat_sanad.Text);
            // A blank or whitespace box gives 0, and 0 disables that filter. Other text that is
            // not a number also gives 0.
            masahate_zamin = !(string.IsNullOrEmpty(txt_z_masahate_zamin.Text) || string.IsNullOrWhiteSpace(txt_z_masahate_zamin.Text)) ? Class_pelvevio.to_decimal(txt_z_masahate_zamin.Text) : 0;
            jahate_joghrafiaei = combo_filter(cmb_z_jahat_joghrafiaei.Text);
            az_mab_metrazh = !(string.IsNullOrEmpty(txt_z_az_mab_metrazh.Text) || string.IsNullOrWhiteSpace(txt_z_az_mab_metrazh.Text)) ? Class_pelvevio.to_decimal(txt_z_az_mab_metrazh.Text) : 0;
            ta_mab_metrazh = !(string.IsNullOrEmpty(txt_z_ta_mab_metrazh.Text) || string.IsNullOrWhiteSpace(txt_z_ta_mab_metrazh.Text)) ? Class_pelvevio.to_decimal(txt_z_ta_mab_metrazh.Text) : 0;
            javaz_sakht = combo_filter(cmb_z_javaz_sakht.Text);
            az_mab_kol = !(string.IsNullOrEmpty(txt_z_az_mab_kol.Text) || string.IsNullOrWhiteSpace(txt_z_az_mab_kol.Text)) ? Class_pelvevio.to_decimal(txt_z_az_mab_kol.Text) : 0;
            ta_mab_kol = !(string.IsNullOrEmpty(txt_z_ta_mab_kol.Text) || string.IsNullOrWhiteSpace(txt_z_ta_mab_kol.Text)) ? Class_pelvevio.to_decimal(txt_z_ta_mab_kol.Text) : 0;
            name_karbar = "";
            bargeh_omran = combo_filter(cmb_z_barge_omran.Text);
            divarkeshi = combo_filter(cmb_z_divarkeshi.Text);
            ab = combo_filter(cmb_z_ab.Text);
            z_bargh_takfaz = chk_z_bargh_takfaz.Checked;
            baft = chk_baft.Checked;
            // Trim is used only to decide whether the box counts as empty. The untrimmed text is
            // what gets compared later, so "abc " does not match a stored "abc".
            sharh = txt_z_des.Text.Trim().Length > 0 ? txt_z_des.Text : "";
            address_zamin = txt_z_address_zamin.Text.Trim().Length > 0 ? txt_z_address_zamin.Text : "";

            // Only these two conditions run in the database. All other criteria are checked on the
            // materialised list, so the full set for the period is loaded on every search.
            lst = db.tbl_amlak.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.noe_faktor_FK == 1001)
                .Select(a => new class_report.rpt_amlak
                {
                    sh_file = a.sh_file,
                    name_karbar = a.name_karbar,
                    noe_moameleh = a.noe_moameleh,
                    name_malek = a.name_malek,
                    tel_malek = a.tel_malek,
                    mob_malek = a.mob_malek,
                    adress_noe_factor = a.adress_noe_factor,
                    javaz_sakht = a.javaz_sakht,
                    mab_harmeter = a.mab_harmeter,
                    baft = a.baft,
                    bargeh_omran = a.bargeh_omran,
                    divarkeshi = a.divarkeshi,
                    mab_kol = a.mab_kol,
                    waziyat_sanad = a.waziyat_sanad,
                    ab_zamin = a.ab_zamin,
                    des = a.des,
                    karbari = a.karbari,
                    jahat_joghrafi = a.jahat_joghrafi,
                    bargh_tak_faz_zamin = a.bargh_tak_faz_zamin,
                    masahat_zamin = a.masahat_zamin,
                    noe_melk = a.noe_melk,
                    _close = a._close,
                    cod_karbar = a.cod_karbar,
                }).ToList();
            // With zero base rows the filters are skipped. The user then gets message_empty_data
            // here and also reaches the else branch of fill_dg.
            if (lst.Count > 0)
            {
                // An unchecked box keeps only rows whose _close is false. A checked box applies no
                // filter, so open and closed rows both stay.
                if (chk_close.Checked == false)
                    lst = lst.Where(n => n._close == chk_close.Checked).ToList();                
                // The code text box feeds only the cod_karbar filter below. This name_karbar
                // filter stays off while name_karbar is empty.
                if (name_karbar != null && name_karbar.Length > 0)
                {
                    lst = lst.Where(n => n.name_karbar == name_karbar).ToList();
                }
                // Compares the box's raw Text, untrimmed, with cod_karbar. A box that holds only
                // whitespace leaves this filter off.
                if (!(string.IsNullOrEmpty(txt_cod_karbar.Text) || string.IsNullOrWhiteSpace(txt_cod_karbar.Text)))
                {
                    lst = lst.Where(n => n.cod_karbar == txt_cod_karbar.Text).ToList();
                }
                // Combo filters compare the box's Text exactly and are skipped when the Text
                // is empty or is the "مهم نیست" entry.
                if (noe_moameleh != null && noe_moameleh.Length > 0)
                {
                    lst = lst.Where(n => n.noe_moameleh == noe_moameleh).ToList();
                }
                if (karbari_zamin != null && karbari_zamin.Length > 0)
                {
                    lst = lst.Where(n => n.karbari == karbari_zamin ).ToList();
                }
                if (noe_zamin != null && noe_zamin.Length > 0)
                {
                    lst = lst.Where(n => n.noe_melk == noe_zamin ).ToList();
                }
                if (vaziat_sanad != null && vaziat_sanad.Length > 0)
                {
                    lst = lst.Where(n => n.waziyat_sanad == vaziat_sanad).ToList();
                }
                // The area is matched as text: masahat_zamin must equal the decimal's ToString
                // output exactly. There is no numeric range and no tolerance.
                if (masahate_zamin > 0)
                {
                    lst = lst.Where(n => n.masahat_zamin == masahate_zamin.ToString()).ToList();
                }
                if (jahate_joghrafiaei != null && jahate_joghrafiaei.Length > 0)
                {
                    lst = lst.Where(n => n.jahat_joghrafi == jahate_joghrafiaei).ToList();
                }
                // The "az" and "ta" boxes are independent inclusive bounds, and 0 leaves a bound
                // open. For example, az 1000 with ta 0 keeps mab_harmeter values of 1000 and
                // above. If az is greater than ta, no row can pass.
                if (az_mab_metrazh > 0)
                {
                    lst = lst.Where(n => n.mab_harmeter >= az_mab_metrazh ).ToList();
                }
                if (ta_mab_metrazh > 0)
                {
                    lst = lst.Where(n => n.mab_harmeter <= ta_mab_metrazh).ToList();
                }
                if (javaz_sakht != null && javaz_sakht.Length > 0)
                {
                    lst = lst.Where(n => n.javaz_sakht == javaz_sakht ).ToList();
                }
                // The total-price bounds follow the same rule: az 500 with ta 800 keeps rows whose
                // mab_kol is between 500 and 800, both ends included.
                if (az_mab_kol > 0)
                {
                    lst = lst.Where(n => n.mab_kol >= az_mab_kol ).ToList();
                }
                if (ta_mab_kol > 0)
                {
                    lst = lst.Where(n => n.mab_kol <= ta_mab_kol ).ToList();
                }                
                if (bargeh_omran != null && bargeh_omran.Length > 0)
                {
                    lst = lst.Where(n =>  n.bargeh_omran == bargeh_omran).ToList();
                }
                if (divarkeshi != null && divarkeshi.Length > 0)
                {
                    lst = lst.Where(n =>  n.divarkeshi == divarkeshi).ToList();
                }
                if (ab != null && ab.Length > 0)
                {
                    lst = lst.Where(n =>  n.ab_zamin == ab).ToList();
                }
                // Checked requires the flag to be true. Unchecked does not require false; it
                // simply applies no filter, unlike chk_close.
                if (z_bargh_takfaz)
                {
                    lst = lst.Where(n => n.bargh_tak_faz_zamin).ToList();
                }
                if (baft)
                {
                    lst = lst.Where(n => n.baft).ToList();
                }
                // Description and address need an exact, whole-string match. A partial phrase
                // matches nothing.
                if (sharh != null && sharh.Length > 0)
                {
                    lst = lst.Where(n =>  n.des == sharh ).ToList();
                }
                if (address_zamin != null && address_zamin.Length > 0)
                {
                    lst = lst.Where(n => n.adress_noe_factor == address_zamin).ToList();
                }
            }
            else
            {
                form.frm_example.message_empty_data();
            }
            // Runs on every path, so the grid is cleared even when the base query returned
            // nothing.
            fill_dg();
        }
        private void fill_dg()
        {
            // Clearing first keeps grid row index i aligned with lst[i] while the loop fills the
            // cells.
            dg.Rows.Clear();
            if (lst.Count > 0)
            {
                lst_print = new List<class_report.rpt_amlak>();
                for (int i = 0; i < lst.Count; i++)
                {
                    // A row is added and then its cells are set by column name. These names must
                    // match the Name values given to the grid columns in InitializeComponent.
                    dg.Rows.Add(1);
                    dg.Rows[i].Cells["sh_file"].Value = lst[i].sh_file;
                    dg.Rows[i].Cells["name_malek"].Value = lst[i].name_malek;
                    dg.Rows[i].Cells["tel_malek"].Value = lst[i].tel_malek;
                    dg.Rows[i].Cells["mob_malek"].Value = lst[i].mob_malek;
                    dg.Rows[i].Cells["noe_moameleh"].Value = lst[i].noe_moameleh;
                    dg.Rows[i].Cells["adress_noe_factor"].Value = lst[i].adress_noe_factor;
                    dg.Rows[i].Cells["mab_kol"].Value = lst[i].mab_kol;
                }
                foreach (var item in lst)
                {
                    lst_print.Add(item);
                }
            }
            else
            {
                // Shown whenever the filtered list is empty, including when every base row was
                // removed by the criteria.
                Class_pelvevio.rad_alert("فاقد اطلاعات");
            }
            dg.Focus();
        }
        private void frm_gozaresh_joz_zamin_Load(object sender, EventArgs e)
        {
            // show_logo is called twice. The designer image stays in place whenever it returns
            // null.
            if (Class_pelvevio.show_logo() != null)
            {
                pictureBox3.Image = Class_pelvevio.show_logo();
            }
        }

        private void چاپToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes the form. InitializeComponent wires this handler to the F8 menu item.
            Close();
        }

      private void نمایشپروندهانتخابشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            show_file();
        }
        /// <summary>
        /// Works from the grid's current row rather than from lst, so it follows whatever row the
        /// user has selected. It returns quietly when no row is current.
        /// </summary>
        private void show_file()
        {
            decimal sh_file = 0;
            if (dg.CurrentRow == null)
                return;
            // An empty sh_file cell falls back to 0.
            sh_file = dg.CurrentRow.Cells["sh_file"].Value != null ? Convert.ToDecimal(dg.CurrentRow.Cells["sh_file"].Value) : 0;
            // These static fields are shared by every frm_sabt instance, so they are set before
            // the instance is created. ShowDialog blocks until that form closes, and only then are
            // is_edit and shomareh_file reset; sh_tab keeps its value of 0.
            form.Amlak.frm_sabt.is_edit = true;
            form.Amlak.frm_sabt.shomareh_file = sh_file;
            form.Amlak.frm_sabt.sh_tab = 0;
            new form.Amlak.frm_sabt().ShowDialog();
            form.Amlak.frm_sabt.is_edit = false;
            form.Amlak.frm_sabt.shomareh_file = 0;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container when the form is disposed, then lets the base
        /// Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Every combo box uses DropDownList style, so its Text is either empty
        /// or one of its items, and the first item of each is the entry that combo_filter maps to
        /// empty. Each grid column's Name matches the cell key used in fill_dg, and a bottom
        /// summary row sums mab_kol. The grid cannot be edited, so the data is only displayed.
        /// _btn_select responds to Click and to Ctrl+Enter. The Insert key runs show_file and F8
        /// closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem1 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dg = new Telerik.WinControls.UI.RadGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txt_cod_karbar = new TextBoxtest.TxtProNet();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chk_close = new System.Windows.Forms.CheckBox();
            this.chk_baft = new System.Windows.Forms.CheckBox();
            this.chk_z_bargh_takfaz = new System.Windows.Forms.CheckBox();
            this.labelX70 = new DevComponents.DotNetBar.LabelX();
            this.txt_z_address_zamin = new TextBoxtest.TxtProNet();
            this.labelX71 = new DevComponents.DotNetBar.LabelX();
            this.txt_z_des = new TextBoxtest.TxtProNet();
            this.cmb_z_ab = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem108 = new DevComponents.Editors.ComboItem();
            this.comboItem109 = new DevComponents.Editors.ComboItem();
            this.comboItem110 = new DevComponents.Editors.ComboItem();
            this.comboItem111 = new DevComponents.Editors.ComboItem();
            this.comboItem112 = new DevComponents.Editors.ComboItem();
            this.comboItem113 = new DevComponents.Editors.ComboItem();
            this.comboItem114 = new DevComponents.Editors.ComboItem();
            this.comboItem115 = new DevComponents.Editors.ComboItem();
            this.comboItem116 = new DevComponents.Editors.ComboItem();
            this.labelX85 = new DevComponents.DotNetBar.LabelX();
            this.cmb_z_divarkeshi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem101 = new DevComponents.Editors.ComboItem();
            this.comboItem102 = new DevComponents.Editors.ComboItem();
            this.comboItem103 = new DevComponents.Editors.ComboItem();
            this.comboItem104 = new DevComponents.Editors.ComboItem();
            this.comboItem105 = new DevComponents.Editors.ComboItem();
            this.comboItem106 = new DevComponents.Editors.ComboItem();
            this.comboItem107 = new DevComponents.Editors.ComboItem();
            this.labelX84 = new DevComponents.DotNetBar.LabelX();
            this.cmb_z_barge_omran = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem94 = new DevComponents.Editors.ComboItem();
            this.comboItem95 = new DevComponents.Editors.ComboItem();
            this.comboItem96 = new DevComponents.Editors.ComboItem();
            this.comboItem97 = new DevComponents.Editors.ComboItem();
            this.labelX78 = new DevComponents.DotNetBar.LabelX();
            this.cmb_z_javaz_sakht = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem90 = new DevComponents.Editors.ComboItem();
            this.comboItem91 = new DevComponents.Editors.ComboItem();
            this.comboItem92 = new DevComponents.Editors.ComboItem();
            this.comboItem93 = new DevComponents.Editors.ComboItem();
            this.labelX68 = new DevComponents.DotNetBar.LabelX();
            this.cmb_z_jahat_joghrafiaei = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem85 = new DevComponents.Editors.ComboItem();
            this.comboItem86 = new DevComponents.Editors.ComboItem();
            this.comboItem87 = new DevComponents.Editors.ComboItem();
            this.comboItem88 = new DevComponents.Editors.ComboItem();
            this.comboItem89 = new DevComponents.Editors.ComboItem();
            this.labelX79 = new DevComponents.DotNetBar.LabelX();
            this.labelX80 = new DevComponents.DotNetBar.LabelX();
            this.txt_z_masahate_zamin = new TextBoxtest.TxtProNet();
            this.cmb_z_noe_zamin = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem81 = new DevComponents.Editors.ComboItem();
            this.comboItem82 = new DevComponents.Editors.ComboItem();
            this.comboItem83 = new DevComponents.Editors.ComboItem();
            this.comboItem84 = new DevComponents.Editors.ComboItem();
            this.labelX82 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_z_ta_mab_kol = new TextBoxtest.TxtProNet();
            this.labelX64 = new DevComponents.DotNetBar.LabelX();
            this.txt_z_az_mab_kol = new TextBoxtest.TxtProNet();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_z_ta_mab_metrazh = new TextBoxtest.TxtProNet();
            this.labelX63 = new DevComponents.DotNetBar.LabelX();
            this.txt_z_az_mab_metrazh = new TextBoxtest.TxtProNet();
            this.cmb_z_vaziat_sanad = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem71 = new DevComponents.Editors.ComboItem();
            this.comboItem72 = new DevComponents.Editors.ComboItem();
            this.comboItem73 = new DevComponents.Editors.ComboItem();
            this.comboItem74 = new DevComponents.Editors.ComboItem();
            this.comboItem75 = new DevComponents.Editors.ComboItem();
            this.comboItem76 = new DevComponents.Editors.ComboItem();
            this.comboItem77 = new DevComponents.Editors.ComboItem();
            this.comboItem78 = new DevComponents.Editors.ComboItem();
            this.comboItem79 = new DevComponents.Editors.ComboItem();
            this.comboItem80 = new DevComponents.Editors.ComboItem();
            this.labelX65 = new DevComponents.DotNetBar.LabelX();
            this.cmb_z_karbari = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem62 = new DevComponents.Editors.ComboItem();
            this.comboItem63 = new DevComponents.Editors.ComboItem();
            this.comboItem64 = new DevComponents.Editors.ComboItem();
            this.comboItem65 = new DevComponents.Editors.ComboItem();
            this.comboItem66 = new DevComponents.Editors.ComboItem();
            this.comboItem67 = new DevComponents.Editors.ComboItem();
            this.comboItem68 = new DevComponents.Editors.ComboItem();
            this.comboItem69 = new DevComponents.Editors.ComboItem();
            this.comboItem70 = new DevComponents.Editors.ComboItem();
            this.labelX67 = new DevComponents.DotNetBar.LabelX();
            this.cmb_z_noe_moameleh = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem53 = new DevComponents.Editors.ComboItem();
            this.comboItem54 = new DevComponents.Editors.ComboItem();
            this.comboItem55 = new DevComponents.Editors.ComboItem();
            this.comboItem56 = new DevComponents.Editors.ComboItem();
            this.comboItem57 = new DevComponents.Editors.ComboItem();
            this.comboItem58 = new DevComponents.Editors.ComboItem();
            this.comboItem59 = new DevComponents.Editors.ComboItem();
            this.comboItem60 = new DevComponents.Editors.ComboItem();
            this.comboItem61 = new DevComponents.Editors.ComboItem();
            this.labelX66 = new DevComponents.DotNetBar.LabelX();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.عملیاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.نمایشپروندهانتخابشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.چاپToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupPanel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg.MasterTemplate)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.groupBox4);
            this.groupPanel1.Controls.Add(this.groupBox1);
            this.groupPanel1.Controls.Add(this.menuStrip1);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(784, 561);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 36;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dg);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox4.Location = new System.Drawing.Point(0, 345);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(778, 210);
            this.groupBox4.TabIndex = 37;
            this.groupBox4.TabStop = false;
            // 
            // dg
            // 
            this.dg.BackColor = System.Drawing.Color.White;
            this.dg.Cursor = System.Windows.Forms.Cursors.Default;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Font = new System.Drawing.Font("B Yekan", 9F);
            this.dg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dg.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dg.Location = new System.Drawing.Point(3, 23);
            this.dg.MasterTemplate.AllowAddNewRow = false;
            this.dg.MasterTemplate.AllowColumnReorder = false;
            this.dg.MasterTemplate.AllowEditRow = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "sh_file";
            gridViewTextBoxColumn1.HeaderText = "شماره";
            gridViewTextBoxColumn1.Name = "sh_file";
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "name_malek";
            gridViewTextBoxColumn2.HeaderText = "نام طرف";
            gridViewTextBoxColumn2.Name = "name_malek";
            gridViewTextBoxColumn2.Width = 200;
            gridViewTextBoxColumn3.AllowReorder = false;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "tel_malek";
            gridViewTextBoxColumn3.FormatString = "{0:#,###}";
            gridViewTextBoxColumn3.HeaderText = "تلفن";
            gridViewTextBoxColumn3.Name = "tel_malek";
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "mob_malek";
            gridViewTextBoxColumn4.HeaderText = "موبایل";
            gridViewTextBoxColumn4.Name = "mob_malek";
            gridViewTextBoxColumn4.Width = 100;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "noe_moameleh";
            gridViewTextBoxColumn5.HeaderText = "نوع معامله";
            gridViewTextBoxColumn5.Name = "noe_moameleh";
            gridViewTextBoxColumn5.Width = 100;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "adress_noe_factor";
            gridViewTextBoxColumn6.HeaderText = "آدرس";
            gridViewTextBoxColumn6.Name = "adress_noe_factor";
            gridViewTextBoxColumn6.Width = 200;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "mab_kol";
            gridViewTextBoxColumn7.HeaderText = "مبلغ کل";
            gridViewTextBoxColumn7.Name = "mab_kol";
            gridViewTextBoxColumn7.Width = 120;
            this.dg.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7});
            this.dg.MasterTemplate.EnableAlternatingRowColor = true;
            this.dg.MasterTemplate.EnableFiltering = true;
            this.dg.MasterTemplate.MultiSelect = true;
            this.dg.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.CellSelect;
            gridViewSummaryItem1.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem1.AggregateExpression = null;
            gridViewSummaryItem1.FormatString = "{0}";
            gridViewSummaryItem1.Name = "mab_kol";
            this.dg.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
                gridViewSummaryItem1}));
            this.dg.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dg.Name = "dg";
            this.dg.ReadOnly = true;
            this.dg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg.Size = new System.Drawing.Size(772, 184);
            this.dg.TabIndex = 37;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelX7);
            this.groupBox1.Controls.Add(this.txt_cod_karbar);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this._btn_select);
            this.groupBox1.Controls.Add(this.pictureBox3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(778, 294);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جستجو بر اساس";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(95, 166);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(47, 23);
            this.labelX7.TabIndex = 50;
            this.labelX7.Text = "نام کاربر:";
            // 
            // txt_cod_karbar
            // 
            this.txt_cod_karbar.AutoSprator = false;
            this.txt_cod_karbar.EnterToTab = true;
            this.txt_cod_karbar.EscToClose = true;
            this.txt_cod_karbar.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_karbar.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_karbar.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_karbar.FocusTextSelect = true;
            this.txt_cod_karbar.Location = new System.Drawing.Point(10, 165);
            this.txt_cod_karbar.MessageEmptyShowDialog = false;
            this.txt_cod_karbar.MessegeEmpty = "";
            this.txt_cod_karbar.MessegeEmptyInFormRight = true;
            this.txt_cod_karbar.MessegeEmptyShowInForm = false;
            this.txt_cod_karbar.Name = "txt_cod_karbar";
            this.txt_cod_karbar.Size = new System.Drawing.Size(88, 27);
            this.txt_cod_karbar.TabIndex = 49;
            this.txt_cod_karbar.TypeAllChar = true;
            this.txt_cod_karbar.TypeDateShamsi = false;
            this.txt_cod_karbar.TypeEnglishOnly = false;
            this.txt_cod_karbar.TypeFarsiOnly = false;
            this.txt_cod_karbar.TypeNumricOnly = false;
            this.txt_cod_karbar.TypeOtherChar = "";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chk_close);
            this.groupBox3.Controls.Add(this.chk_baft);
            this.groupBox3.Controls.Add(this.chk_z_bargh_takfaz);
            this.groupBox3.Controls.Add(this.labelX70);
            this.groupBox3.Controls.Add(this.txt_z_address_zamin);
            this.groupBox3.Controls.Add(this.labelX71);
            this.groupBox3.Controls.Add(this.txt_z_des);
            this.groupBox3.Controls.Add(this.cmb_z_ab);
            this.groupBox3.Controls.Add(this.labelX85);
            this.groupBox3.Controls.Add(this.cmb_z_divarkeshi);
            this.groupBox3.Controls.Add(this.labelX84);
            this.groupBox3.Controls.Add(this.cmb_z_barge_omran);
            this.groupBox3.Controls.Add(this.labelX78);
            this.groupBox3.Controls.Add(this.cmb_z_javaz_sakht);
            this.groupBox3.Controls.Add(this.labelX68);
            this.groupBox3.Controls.Add(this.cmb_z_jahat_joghrafiaei);
            this.groupBox3.Controls.Add(this.labelX79);
            this.groupBox3.Controls.Add(this.labelX80);
            this.groupBox3.Controls.Add(this.txt_z_masahate_zamin);
            this.groupBox3.Controls.Add(this.cmb_z_noe_zamin);
            this.groupBox3.Controls.Add(this.labelX82);
            this.groupBox3.Controls.Add(this.labelX2);
            this.groupBox3.Controls.Add(this.txt_z_ta_mab_kol);
            this.groupBox3.Controls.Add(this.labelX64);
            this.groupBox3.Controls.Add(this.txt_z_az_mab_kol);
            this.groupBox3.Controls.Add(this.labelX1);
            this.groupBox3.Controls.Add(this.txt_z_ta_mab_metrazh);
            this.groupBox3.Controls.Add(this.labelX63);
            this.groupBox3.Controls.Add(this.txt_z_az_mab_metrazh);
            this.groupBox3.Controls.Add(this.cmb_z_vaziat_sanad);
            this.groupBox3.Controls.Add(this.labelX65);
            this.groupBox3.Controls.Add(this.cmb_z_karbari);
            this.groupBox3.Controls.Add(this.labelX67);
            this.groupBox3.Controls.Add(this.cmb_z_noe_moameleh);
            this.groupBox3.Controls.Add(this.labelX66);
            this.groupBox3.Location = new System.Drawing.Point(145, 26);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(606, 258);
            this.groupBox3.TabIndex = 40;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "زمین";
            // 
            // chk_close
            // 
            this.chk_close.AutoSize = true;
            this.chk_close.Location = new System.Drawing.Point(395, 226);
            this.chk_close.Name = "chk_close";
            this.chk_close.Size = new System.Drawing.Size(196, 24);
            this.chk_close.TabIndex = 79;
            this.chk_close.Text = "فایل های بسته شده هم آورده شود";
            this.chk_close.UseVisualStyleBackColor = true;
            // 
            // chk_baft
            // 
            this.chk_baft.AutoSize = true;
            this.chk_baft.Location = new System.Drawing.Point(20, 140);
            this.chk_baft.Name = "chk_baft";
            this.chk_baft.Size = new System.Drawing.Size(52, 24);
            this.chk_baft.TabIndex = 79;
            this.chk_baft.Text = "بافت";
            this.chk_baft.UseVisualStyleBackColor = true;
            // 
            // chk_z_bargh_takfaz
            // 
            this.chk_z_bargh_takfaz.AutoSize = true;
            this.chk_z_bargh_takfaz.Location = new System.Drawing.Point(83, 140);
            this.chk_z_bargh_takfaz.Name = "chk_z_bargh_takfaz";
            this.chk_z_bargh_takfaz.Size = new System.Drawing.Size(73, 24);
            this.chk_z_bargh_takfaz.TabIndex = 78;
            this.chk_z_bargh_takfaz.Text = "برق تکفاز";
            this.chk_z_bargh_takfaz.UseVisualStyleBackColor = true;
            // 
            // labelX70
            // 
            this.labelX70.BackColor = System.Drawing.Color.Transparent;
            this.labelX70.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX70.Location = new System.Drawing.Point(524, 195);
            this.labelX70.Name = "labelX70";
            this.labelX70.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX70.Size = new System.Drawing.Size(67, 27);
            this.labelX70.TabIndex = 75;
            this.labelX70.Text = "آدرس زمین:";
            // 
            // txt_z_address_zamin
            // 
            this.txt_z_address_zamin.AutoSprator = false;
            this.txt_z_address_zamin.EnterToTab = true;
            this.txt_z_address_zamin.EscToClose = true;
            this.txt_z_address_zamin.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_z_address_zamin.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_z_address_zamin.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_z_address_zamin.FocusTextSelect = true;
            this.txt_z_address_zamin.Location = new System.Drawing.Point(7, 195);
            this.txt_z_address_zamin.MessageEmptyShowDialog = false;
            this.txt_z_address_zamin.MessegeEmpty = "";
            this.txt_z_address_zamin.MessegeEmptyInFormRight = true;
            this.txt_z_address_zamin.MessegeEmptyShowInForm = false;
            this.txt_z_address_zamin.Name = "txt_z_address_zamin";
            this.txt_z_address_zamin.Size = new System.Drawing.Size(506, 27);
            this.txt_z_address_zamin.TabIndex = 74;
            this.txt_z_address_zamin.TypeAllChar = true;
            this.txt_z_address_zamin.TypeDateShamsi = false;
            this.txt_z_address_zamin.TypeEnglishOnly = false;
            this.txt_z_address_zamin.TypeFarsiOnly = false;
            this.txt_z_address_zamin.TypeNumricOnly = false;
            this.txt_z_address_zamin.TypeOtherChar = "";
            // 
            // labelX71
            // 
            this.labelX71.BackColor = System.Drawing.Color.Transparent;
            this.labelX71.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX71.Location = new System.Drawing.Point(557, 166);
            this.labelX71.Name = "labelX71";
            this.labelX71.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX71.Size = new System.Drawing.Size(34, 27);
            this.labelX71.TabIndex = 73;
            this.labelX71.Text = "شرح:";
            // 
            // txt_z_des
            // 
            this.txt_z_des.AutoSprator = false;
            this.txt_z_des.EnterToTab = true;
            this.txt_z_des.EscToClose = true;
            this.txt_z_des.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_z_des.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_z_des.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_z_des.FocusTextSelect = true;
            this.txt_z_des.Location = new System.Drawing.Point(67, 166);
            this.txt_z_des.MessageEmptyShowDialog = false;
            this.txt_z_des.MessegeEmpty = "";
            this.txt_z_des.MessegeEmptyInFormRight = true;
            this.txt_z_des.MessegeEmptyShowInForm = false;
            this.txt_z_des.Name = "txt_z_des";
            this.txt_z_des.Size = new System.Drawing.Size(446, 27);
            this.txt_z_des.TabIndex = 72;
            this.txt_z_des.TypeAllChar = true;
            this.txt_z_des.TypeDateShamsi = false;
            this.txt_z_des.TypeEnglishOnly = false;
            this.txt_z_des.TypeFarsiOnly = false;
            this.txt_z_des.TypeNumricOnly = false;
            this.txt_z_des.TypeOtherChar = "";
            // 
            // cmb_z_ab
            // 
            this.cmb_z_ab.DisplayMember = "Text";
            this.cmb_z_ab.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_z_ab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_z_ab.ForeColor = System.Drawing.Color.Black;
            this.cmb_z_ab.FormattingEnabled = true;
            this.cmb_z_ab.ItemHeight = 22;
            this.cmb_z_ab.Items.AddRange(new object[] {
            this.comboItem108,
            this.comboItem109,
            this.comboItem110,
            this.comboItem111,
            this.comboItem112,
            this.comboItem113,
            this.comboItem114,
            this.comboItem115,
            this.comboItem116});
            this.cmb_z_ab.Location = new System.Drawing.Point(191, 136);
            this.cmb_z_ab.Name = "cmb_z_ab";
            this.cmb_z_ab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_z_ab.Size = new System.Drawing.Size(94, 28);
            this.cmb_z_ab.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_z_ab.TabIndex = 71;
            this.cmb_z_ab.WatermarkText = "مهم نیست";
            // 
            // comboItem108
            // 
            this.comboItem108.Text = "مهم نیست";
            // 
            // comboItem109
            // 
            this.comboItem109.Text = "موتور دیزل";
            // 
            // comboItem110
            // 
            this.comboItem110.Text = "موتور برقی";
            // 
            // comboItem111
            // 
            this.comboItem111.Text = "موتور";
            // 
            // comboItem112
            // 
            this.comboItem112.Text = "چاه عمیق";
            // 
            // comboItem113
            // 
            this.comboItem113.Text = "چاه نیمه عمیق";
            // 
            // comboItem114
            // 
            this.comboItem114.Text = "سهمی";
            // 
            // comboItem115
            // 
            this.comboItem115.Text = "قنات";
            // 
            // comboItem116
            // 
            this.comboItem116.Text = "حجمی";
            // 
            // labelX85
            // 
            this.labelX85.BackColor = System.Drawing.Color.Transparent;
            this.labelX85.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX85.Location = new System.Drawing.Point(337, 139);
            this.labelX85.Name = "labelX85";
            this.labelX85.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX85.Size = new System.Drawing.Size(24, 23);
            this.labelX85.TabIndex = 70;
            this.labelX85.Text = "آب:";
            // 
            // cmb_z_divarkeshi
            // 
            this.cmb_z_divarkeshi.DisplayMember = "Text";
            this.cmb_z_divarkeshi.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_z_divarkeshi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_z_divarkeshi.ForeColor = System.Drawing.Color.Black;
            this.cmb_z_divarkeshi.FormattingEnabled = true;
            this.cmb_z_divarkeshi.ItemHeight = 22;
            this.cmb_z_divarkeshi.Items.AddRange(new object[] {
            this.comboItem101,
            this.comboItem102,
            this.comboItem103,
            this.comboItem104,
            this.comboItem105,
            this.comboItem106,
            this.comboItem107});
            this.cmb_z_divarkeshi.Location = new System.Drawing.Point(415, 136);
            this.cmb_z_divarkeshi.Name = "cmb_z_divarkeshi";
            this.cmb_z_divarkeshi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_z_divarkeshi.Size = new System.Drawing.Size(98, 28);
            this.cmb_z_divarkeshi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_z_divarkeshi.TabIndex = 69;
            this.cmb_z_divarkeshi.WatermarkText = "مهم نیست";
            // 
            // comboItem101
            // 
            this.comboItem101.Text = "مهم نیست";
            // 
            // comboItem102
            // 
            this.comboItem102.Text = "آجری";
            // 
            // comboItem103
            // 
            this.comboItem103.Text = "بتنی";
            // 
            // comboItem104
            // 
            this.comboItem104.Text = "فاقد دیوار";
            // 
            // comboItem105
            // 
            this.comboItem105.Text = "گلی";
            // 
            // comboItem106
            // 
            this.comboItem106.Text = "فنس";
            // 
            // comboItem107
            // 
            this.comboItem107.Text = "بلوکی";
            // 
            // labelX84
            // 
            this.labelX84.BackColor = System.Drawing.Color.Transparent;
            this.labelX84.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX84.Location = new System.Drawing.Point(528, 136);
            this.labelX84.Name = "labelX84";
            this.labelX84.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX84.Size = new System.Drawing.Size(63, 28);
            this.labelX84.TabIndex = 68;
            this.labelX84.Text = "دیوارکشی:";
            // 
            // cmb_z_barge_omran
            // 
            this.cmb_z_barge_omran.DisplayMember = "Text";
            this.cmb_z_barge_omran.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_z_barge_omran.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_z_barge_omran.ForeColor = System.Drawing.Color.Black;
            this.cmb_z_barge_omran.FormattingEnabled = true;
            this.cmb_z_barge_omran.ItemHeight = 22;
            this.cmb_z_barge_omran.Items.AddRange(new object[] {
            this.comboItem94,
            this.comboItem95,
            this.comboItem96,
            this.comboItem97});
            this.cmb_z_barge_omran.Location = new System.Drawing.Point(7, 106);
            this.cmb_z_barge_omran.Name = "cmb_z_barge_omran";
            this.cmb_z_barge_omran.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_z_barge_omran.Size = new System.Drawing.Size(97, 28);
            this.cmb_z_barge_omran.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_z_barge_omran.TabIndex = 65;
            this.cmb_z_barge_omran.WatermarkText = "مهم نیست";
            // 
            // comboItem94
            // 
            this.comboItem94.Text = "مهم نیست";
            // 
            // comboItem95
            // 
            this.comboItem95.Text = "دارد";
            // 
            // comboItem96
            // 
            this.comboItem96.Text = "در دست اقدام";
            // 
            // comboItem97
            // 
            this.comboItem97.Text = "ندارد";
            // 
            // labelX78
            // 
            this.labelX78.BackColor = System.Drawing.Color.Transparent;
            this.labelX78.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX78.Location = new System.Drawing.Point(107, 109);
            this.labelX78.Name = "labelX78";
            this.labelX78.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX78.Size = new System.Drawing.Size(69, 23);
            this.labelX78.TabIndex = 64;
            this.labelX78.Text = "برگه عمران:";
            // 
            // cmb_z_javaz_sakht
            // 
            this.cmb_z_javaz_sakht.DisplayMember = "Text";
            this.cmb_z_javaz_sakht.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_z_javaz_sakht.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_z_javaz_sakht.ForeColor = System.Drawing.Color.Black;
            this.cmb_z_javaz_sakht.FormattingEnabled = true;
            this.cmb_z_javaz_sakht.ItemHeight = 22;
            this.cmb_z_javaz_sakht.Items.AddRange(new object[] {
            this.comboItem90,
            this.comboItem91,
            this.comboItem92,
            this.comboItem93});
            this.cmb_z_javaz_sakht.Location = new System.Drawing.Point(7, 77);
            this.cmb_z_javaz_sakht.Name = "cmb_z_javaz_sakht";
            this.cmb_z_javaz_sakht.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_z_javaz_sakht.Size = new System.Drawing.Size(96, 28);
            this.cmb_z_javaz_sakht.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_z_javaz_sakht.TabIndex = 63;
            this.cmb_z_javaz_sakht.WatermarkText = "مهم نیست";
            // 
            // comboItem90
            // 
            this.comboItem90.Text = "مهم نیست";
            // 
            // comboItem91
            // 
            this.comboItem91.Text = "اقدام شده";
            // 
            // comboItem92
            // 
            this.comboItem92.Text = "اقدام نشده";
            // 
            // comboItem93
            // 
            this.comboItem93.Text = "دستور نقشه دارد";
            // 
            // labelX68
            // 
            this.labelX68.BackColor = System.Drawing.Color.Transparent;
            this.labelX68.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX68.Location = new System.Drawing.Point(102, 80);
            this.labelX68.Name = "labelX68";
            this.labelX68.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX68.Size = new System.Drawing.Size(68, 23);
            this.labelX68.TabIndex = 62;
            this.labelX68.Text = "جواز ساخت:";
            // 
            // cmb_z_jahat_joghrafiaei
            // 
            this.cmb_z_jahat_joghrafiaei.DisplayMember = "Text";
            this.cmb_z_jahat_joghrafiaei.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_z_jahat_joghrafiaei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_z_jahat_joghrafiaei.ForeColor = System.Drawing.Color.Black;
            this.cmb_z_jahat_joghrafiaei.FormattingEnabled = true;
            this.cmb_z_jahat_joghrafiaei.ItemHeight = 22;
            this.cmb_z_jahat_joghrafiaei.Items.AddRange(new object[] {
            this.comboItem85,
            this.comboItem86,
            this.comboItem87,
            this.comboItem88,
            this.comboItem89});
            this.cmb_z_jahat_joghrafiaei.Location = new System.Drawing.Point(7, 48);
            this.cmb_z_jahat_joghrafiaei.Name = "cmb_z_jahat_joghrafiaei";
            this.cmb_z_jahat_joghrafiaei.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_z_jahat_joghrafiaei.Size = new System.Drawing.Size(97, 28);
            this.cmb_z_jahat_joghrafiaei.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_z_jahat_joghrafiaei.TabIndex = 61;
            this.cmb_z_jahat_joghrafiaei.WatermarkText = "مهم نیست";
            // 
            // comboItem85
            // 
            this.comboItem85.Text = "مهم نیست";
            // 
            // comboItem86
            // 
            this.comboItem86.Text = "شمالی";
            // 
            // comboItem87
            // 
            this.comboItem87.Text = "جنوبی";
            // 
            // comboItem88
            // 
            this.comboItem88.Text = "شرقی";
            // 
            // comboItem89
            // 
            this.comboItem89.Text = "غربی";
            // 
            // labelX79
            // 
            this.labelX79.BackColor = System.Drawing.Color.Transparent;
            this.labelX79.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX79.Location = new System.Drawing.Point(107, 51);
            this.labelX79.Name = "labelX79";
            this.labelX79.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX79.Size = new System.Drawing.Size(78, 23);
            this.labelX79.TabIndex = 60;
            this.labelX79.Text = "جهت جغرافیایی:";
            // 
            // labelX80
            // 
            this.labelX80.BackColor = System.Drawing.Color.Transparent;
            this.labelX80.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX80.Location = new System.Drawing.Point(288, 51);
            this.labelX80.Name = "labelX80";
            this.labelX80.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX80.Size = new System.Drawing.Size(73, 23);
            this.labelX80.TabIndex = 59;
            this.labelX80.Text = "مساحت زمین:";
            // 
            // txt_z_masahate_zamin
            // 
            this.txt_z_masahate_zamin.AutoSprator = false;
            this.txt_z_masahate_zamin.EnterToTab = true;
            this.txt_z_masahate_zamin.EscToClose = true;
            this.txt_z_masahate_zamin.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_z_masahate_zamin.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_z_masahate_zamin.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_z_masahate_zamin.FocusTextSelect = true;
            this.txt_z_masahate_zamin.Location = new System.Drawing.Point(191, 49);
            this.txt_z_masahate_zamin.MessageEmptyShowDialog = false;
            this.txt_z_masahate_zamin.MessegeEmpty = "";
            this.txt_z_masahate_zamin.MessegeEmptyInFormRight = true;
            this.txt_z_masahate_zamin.MessegeEmptyShowInForm = false;
            this.txt_z_masahate_zamin.Name = "txt_z_masahate_zamin";
            this.txt_z_masahate_zamin.Size = new System.Drawing.Size(94, 27);
            this.txt_z_masahate_zamin.TabIndex = 58;
            this.txt_z_masahate_zamin.TypeAllChar = false;
            this.txt_z_masahate_zamin.TypeDateShamsi = false;
            this.txt_z_masahate_zamin.TypeEnglishOnly = false;
            this.txt_z_masahate_zamin.TypeFarsiOnly = false;
            this.txt_z_masahate_zamin.TypeNumricOnly = true;
            this.txt_z_masahate_zamin.TypeOtherChar = "";
            // 
            // cmb_z_noe_zamin
            // 
            this.cmb_z_noe_zamin.DisplayMember = "Text";
            this.cmb_z_noe_zamin.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_z_noe_zamin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_z_noe_zamin.ForeColor = System.Drawing.Color.Black;
            this.cmb_z_noe_zamin.FormattingEnabled = true;
            this.cmb_z_noe_zamin.ItemHeight = 22;
            this.cmb_z_noe_zamin.Items.AddRange(new object[] {
            this.comboItem81,
            this.comboItem82,
            this.comboItem83,
            this.comboItem84});
            this.cmb_z_noe_zamin.Location = new System.Drawing.Point(7, 18);
            this.cmb_z_noe_zamin.Name = "cmb_z_noe_zamin";
            this.cmb_z_noe_zamin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_z_noe_zamin.Size = new System.Drawing.Size(96, 28);
            this.cmb_z_noe_zamin.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_z_noe_zamin.TabIndex = 57;
            this.cmb_z_noe_zamin.WatermarkText = "مهم نیست";
            // 
            // comboItem81
            // 
            this.comboItem81.Text = "مهم نیست";
            // 
            // comboItem82
            // 
            this.comboItem82.Text = "هکتاری";
            // 
            // comboItem83
            // 
            this.comboItem83.Text = "بزرگ";
            // 
            // comboItem84
            // 
            this.comboItem84.Text = "کوچک";
            // 
            // labelX82
            // 
            this.labelX82.BackColor = System.Drawing.Color.Transparent;
            this.labelX82.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX82.Location = new System.Drawing.Point(116, 21);
            this.labelX82.Name = "labelX82";
            this.labelX82.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX82.Size = new System.Drawing.Size(49, 23);
            this.labelX82.TabIndex = 56;
            this.labelX82.Text = "نوع زمین:";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(288, 109);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(73, 23);
            this.labelX2.TabIndex = 55;
            this.labelX2.Text = "تا قیمت کل:";
            // 
            // txt_z_ta_mab_kol
            // 
            this.txt_z_ta_mab_kol.AutoSprator = false;
            this.txt_z_ta_mab_kol.EnterToTab = true;
            this.txt_z_ta_mab_kol.EscToClose = true;
            this.txt_z_ta_mab_kol.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_z_ta_mab_kol.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_z_ta_mab_kol.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_z_ta_mab_kol.FocusTextSelect = true;
            this.txt_z_ta_mab_kol.Location = new System.Drawing.Point(191, 107);
            this.txt_z_ta_mab_kol.MessageEmptyShowDialog = false;
            this.txt_z_ta_mab_kol.MessegeEmpty = "";
            this.txt_z_ta_mab_kol.MessegeEmptyInFormRight = true;
            this.txt_z_ta_mab_kol.MessegeEmptyShowInForm = false;
            this.txt_z_ta_mab_kol.Name = "txt_z_ta_mab_kol";
            this.txt_z_ta_mab_kol.Size = new System.Drawing.Size(94, 27);
            this.txt_z_ta_mab_kol.TabIndex = 54;
            this.txt_z_ta_mab_kol.TypeAllChar = false;
            this.txt_z_ta_mab_kol.TypeDateShamsi = false;
            this.txt_z_ta_mab_kol.TypeEnglishOnly = false;
            this.txt_z_ta_mab_kol.TypeFarsiOnly = false;
            this.txt_z_ta_mab_kol.TypeNumricOnly = true;
            this.txt_z_ta_mab_kol.TypeOtherChar = "";
            // 
            // labelX64
            // 
            this.labelX64.BackColor = System.Drawing.Color.Transparent;
            this.labelX64.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX64.Location = new System.Drawing.Point(517, 107);
            this.labelX64.Name = "labelX64";
            this.labelX64.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX64.Size = new System.Drawing.Size(74, 27);
            this.labelX64.TabIndex = 53;
            this.labelX64.Text = "از قیمت کل:";
            // 
            // txt_z_az_mab_kol
            // 
            this.txt_z_az_mab_kol.AutoSprator = false;
            this.txt_z_az_mab_kol.EnterToTab = true;
            this.txt_z_az_mab_kol.EscToClose = true;
            this.txt_z_az_mab_kol.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_z_az_mab_kol.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_z_az_mab_kol.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_z_az_mab_kol.FocusTextSelect = true;
            this.txt_z_az_mab_kol.Location = new System.Drawing.Point(415, 107);
            this.txt_z_az_mab_kol.MessageEmptyShowDialog = false;
            this.txt_z_az_mab_kol.MessegeEmpty = "";
            this.txt_z_az_mab_kol.MessegeEmptyInFormRight = true;
            this.txt_z_az_mab_kol.MessegeEmptyShowInForm = false;
            this.txt_z_az_mab_kol.Name = "txt_z_az_mab_kol";
            this.txt_z_az_mab_kol.Size = new System.Drawing.Size(98, 27);
            this.txt_z_az_mab_kol.TabIndex = 52;
            this.txt_z_az_mab_kol.TypeAllChar = false;
            this.txt_z_az_mab_kol.TypeDateShamsi = false;
            this.txt_z_az_mab_kol.TypeEnglishOnly = false;
            this.txt_z_az_mab_kol.TypeFarsiOnly = false;
            this.txt_z_az_mab_kol.TypeNumricOnly = true;
            this.txt_z_az_mab_kol.TypeOtherChar = "";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(287, 80);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(74, 23);
            this.labelX1.TabIndex = 51;
            this.labelX1.Text = "تا قیمت متراژ:";
            // 
            // txt_z_ta_mab_metrazh
            // 
            this.txt_z_ta_mab_metrazh.AutoSprator = false;
            this.txt_z_ta_mab_metrazh.EnterToTab = true;
            this.txt_z_ta_mab_metrazh.EscToClose = true;
            this.txt_z_ta_mab_metrazh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_z_ta_mab_metrazh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_z_ta_mab_metrazh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_z_ta_mab_metrazh.FocusTextSelect = true;
            this.txt_z_ta_mab_metrazh.Location = new System.Drawing.Point(191, 78);
            this.txt_z_ta_mab_metrazh.MessageEmptyShowDialog = false;
            this.txt_z_ta_mab_metrazh.MessegeEmpty = "";
            this.txt_z_ta_mab_metrazh.MessegeEmptyInFormRight = true;
            this.txt_z_ta_mab_metrazh.MessegeEmptyShowInForm = false;
            this.txt_z_ta_mab_metrazh.Name = "txt_z_ta_mab_metrazh";
            this.txt_z_ta_mab_metrazh.Size = new System.Drawing.Size(94, 27);
            this.txt_z_ta_mab_metrazh.TabIndex = 50;
            this.txt_z_ta_mab_metrazh.TypeAllChar = false;
            this.txt_z_ta_mab_metrazh.TypeDateShamsi = false;
            this.txt_z_ta_mab_metrazh.TypeEnglishOnly = false;
            this.txt_z_ta_mab_metrazh.TypeFarsiOnly = false;
            this.txt_z_ta_mab_metrazh.TypeNumricOnly = true;
            this.txt_z_ta_mab_metrazh.TypeOtherChar = "";
            // 
            // labelX63
            // 
            this.labelX63.BackColor = System.Drawing.Color.Transparent;
            this.labelX63.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX63.Location = new System.Drawing.Point(517, 78);
            this.labelX63.Name = "labelX63";
            this.labelX63.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX63.Size = new System.Drawing.Size(74, 26);
            this.labelX63.TabIndex = 49;
            this.labelX63.Text = "از قیمت متراژ:";
            // 
            // txt_z_az_mab_metrazh
            // 
            this.txt_z_az_mab_metrazh.AutoSprator = false;
            this.txt_z_az_mab_metrazh.EnterToTab = true;
            this.txt_z_az_mab_metrazh.EscToClose = true;
            this.txt_z_az_mab_metrazh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_z_az_mab_metrazh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_z_az_mab_metrazh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_z_az_mab_metrazh.FocusTextSelect = true;
            this.txt_z_az_mab_metrazh.Location = new System.Drawing.Point(415, 78);
            this.txt_z_az_mab_metrazh.MessageEmptyShowDialog = false;
            this.txt_z_az_mab_metrazh.MessegeEmpty = "";
            this.txt_z_az_mab_metrazh.MessegeEmptyInFormRight = true;
            this.txt_z_az_mab_metrazh.MessegeEmptyShowInForm = false;
            this.txt_z_az_mab_metrazh.Name = "txt_z_az_mab_metrazh";
            this.txt_z_az_mab_metrazh.Size = new System.Drawing.Size(98, 27);
            this.txt_z_az_mab_metrazh.TabIndex = 48;
            this.txt_z_az_mab_metrazh.TypeAllChar = false;
            this.txt_z_az_mab_metrazh.TypeDateShamsi = false;
            this.txt_z_az_mab_metrazh.TypeEnglishOnly = false;
            this.txt_z_az_mab_metrazh.TypeFarsiOnly = false;
            this.txt_z_az_mab_metrazh.TypeNumricOnly = true;
            this.txt_z_az_mab_metrazh.TypeOtherChar = "";
            // 
            // cmb_z_vaziat_sanad
            // 
            this.cmb_z_vaziat_sanad.DisplayMember = "Text";
            this.cmb_z_vaziat_sanad.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_z_vaziat_sanad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_z_vaziat_sanad.ForeColor = System.Drawing.Color.Black;
            this.cmb_z_vaziat_sanad.FormattingEnabled = true;
            this.cmb_z_vaziat_sanad.ItemHeight = 22;
            this.cmb_z_vaziat_sanad.Items.AddRange(new object[] {
            this.comboItem71,
            this.comboItem72,
            this.comboItem73,
            this.comboItem74,
            this.comboItem75,
            this.comboItem76,
            this.comboItem77,
            this.comboItem78,
            this.comboItem79,
            this.comboItem80});
            this.cmb_z_vaziat_sanad.Location = new System.Drawing.Point(415, 48);
            this.cmb_z_vaziat_sanad.Name = "cmb_z_vaziat_sanad";
            this.cmb_z_vaziat_sanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_z_vaziat_sanad.Size = new System.Drawing.Size(98, 28);
            this.cmb_z_vaziat_sanad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_z_vaziat_sanad.TabIndex = 47;
            this.cmb_z_vaziat_sanad.WatermarkText = "مهم نیست";
            // 
            // comboItem71
            // 
            this.comboItem71.Text = "مهم نیست";
            // 
            // comboItem72
            // 
            this.comboItem72.Text = "اوقافی";
            // 
            // comboItem73
            // 
            this.comboItem73.Text = "بدون سند";
            // 
            // comboItem74
            // 
            this.comboItem74.Text = "سایر";
            // 
            // comboItem75
            // 
            this.comboItem75.Text = "شش دانگ";
            // 
            // comboItem76
            // 
            this.comboItem76.Text = "شورایی";
            // 
            // comboItem77
            // 
            this.comboItem77.Text = "قولنامه ای";
            // 
            // comboItem78
            // 
            this.comboItem78.Text = "مشایی";
            // 
            // comboItem79
            // 
            this.comboItem79.Text = "وکالتی";
            // 
            // comboItem80
            // 
            this.comboItem80.Text = "اصلاحات اراضی";
            // 
            // labelX65
            // 
            this.labelX65.BackColor = System.Drawing.Color.Transparent;
            this.labelX65.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX65.Location = new System.Drawing.Point(519, 51);
            this.labelX65.Name = "labelX65";
            this.labelX65.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX65.Size = new System.Drawing.Size(68, 23);
            this.labelX65.TabIndex = 46;
            this.labelX65.Text = "وضعیت سند:";
            // 
            // cmb_z_karbari
            // 
            this.cmb_z_karbari.DisplayMember = "Text";
            this.cmb_z_karbari.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_z_karbari.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_z_karbari.ForeColor = System.Drawing.Color.Black;
            this.cmb_z_karbari.FormattingEnabled = true;
            this.cmb_z_karbari.ItemHeight = 22;
            this.cmb_z_karbari.Items.AddRange(new object[] {
            this.comboItem62,
            this.comboItem63,
            this.comboItem64,
            this.comboItem65,
            this.comboItem66,
            this.comboItem67,
            this.comboItem68,
            this.comboItem69,
            this.comboItem70});
            this.cmb_z_karbari.Location = new System.Drawing.Point(191, 18);
            this.cmb_z_karbari.Name = "cmb_z_karbari";
            this.cmb_z_karbari.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_z_karbari.Size = new System.Drawing.Size(94, 28);
            this.cmb_z_karbari.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_z_karbari.TabIndex = 45;
            this.cmb_z_karbari.WatermarkText = "مهم نیست";
            // 
            // comboItem62
            // 
            this.comboItem62.Text = "مهم نیست";
            // 
            // comboItem63
            // 
            this.comboItem63.Text = "مسکونی";
            // 
            // comboItem64
            // 
            this.comboItem64.Text = "صنعتی";
            // 
            // comboItem65
            // 
            this.comboItem65.Text = "تجاری";
            // 
            // comboItem66
            // 
            this.comboItem66.Text = "زراعی";
            // 
            // comboItem67
            // 
            this.comboItem67.Text = "آموزشی";
            // 
            // comboItem68
            // 
            this.comboItem68.Text = "درمانی";
            // 
            // comboItem69
            // 
            this.comboItem69.Text = "ورزشی";
            // 
            // comboItem70
            // 
            this.comboItem70.Text = "سایر";
            // 
            // labelX67
            // 
            this.labelX67.BackColor = System.Drawing.Color.Transparent;
            this.labelX67.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX67.Location = new System.Drawing.Point(290, 21);
            this.labelX67.Name = "labelX67";
            this.labelX67.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX67.Size = new System.Drawing.Size(71, 23);
            this.labelX67.TabIndex = 44;
            this.labelX67.Text = "کاربری زمین:";
            // 
            // cmb_z_noe_moameleh
            // 
            this.cmb_z_noe_moameleh.DisplayMember = "Text";
            this.cmb_z_noe_moameleh.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_z_noe_moameleh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_z_noe_moameleh.ForeColor = System.Drawing.Color.Black;
            this.cmb_z_noe_moameleh.FormattingEnabled = true;
            this.cmb_z_noe_moameleh.ItemHeight = 22;
            this.cmb_z_noe_moameleh.Items.AddRange(new object[] {
            this.comboItem53,
            this.comboItem54,
            this.comboItem55,
            this.comboItem56,
            this.comboItem57,
            this.comboItem58,
            this.comboItem59,
            this.comboItem60,
            this.comboItem61});
            this.cmb_z_noe_moameleh.Location = new System.Drawing.Point(415, 18);
            this.cmb_z_noe_moameleh.Name = "cmb_z_noe_moameleh";
            this.cmb_z_noe_moameleh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_z_noe_moameleh.Size = new System.Drawing.Size(98, 28);
            this.cmb_z_noe_moameleh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_z_noe_moameleh.TabIndex = 33;
            this.cmb_z_noe_moameleh.WatermarkText = "مهم نیست";
            // 
            // comboItem53
            // 
            this.comboItem53.Text = "مهم نیست";
            // 
            // comboItem54
            // 
            this.comboItem54.Text = "اجاره";
            // 
            // comboItem55
            // 
            this.comboItem55.Text = "رهن";
            // 
            // comboItem56
            // 
            this.comboItem56.Text = "رهن و اجاره";
            // 
            // comboItem57
            // 
            this.comboItem57.Text = "فروش نقد و اقساط";
            // 
            // comboItem58
            // 
            this.comboItem58.Text = "فروش نقد";
            // 
            // comboItem59
            // 
            this.comboItem59.Text = "فروش با وام";
            // 
            // comboItem60
            // 
            this.comboItem60.Text = "پیش فروش";
            // 
            // comboItem61
            // 
            this.comboItem61.Text = "تهاتر";
            // 
            // labelX66
            // 
            this.labelX66.BackColor = System.Drawing.Color.Transparent;
            this.labelX66.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX66.Location = new System.Drawing.Point(536, 21);
            this.labelX66.Name = "labelX66";
            this.labelX66.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX66.Size = new System.Drawing.Size(55, 23);
            this.labelX66.TabIndex = 32;
            this.labelX66.Text = "نوع معامله:";
            // 
            // _btn_select
            // 
            this._btn_select.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_select.BackColor = System.Drawing.Color.Transparent;
            this._btn_select.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btn_select.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_select.Image = global::Classic.Properties.Resources.Actions_edit_redo_icon;
            this._btn_select.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_select.Location = new System.Drawing.Point(12, 225);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this._btn_select.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlEnter);
            this._btn_select.Size = new System.Drawing.Size(86, 45);
            this._btn_select.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_select.TabIndex = 39;
            this._btn_select.Text = "تولید گزارش";
            this._btn_select.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Classic.Properties.Resources._3_7;
            this.pictureBox3.Location = new System.Drawing.Point(12, 39);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(121, 121);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 38;
            this.pictureBox3.TabStop = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.عملیاتToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(778, 24);
            this.menuStrip1.TabIndex = 38;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // عملیاتToolStripMenuItem
            // 
            this.عملیاتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.نمایشپروندهانتخابشدهToolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripMenuItem1,
            this.چاپToolStripMenuItem});
            this.عملیاتToolStripMenuItem.Name = "عملیاتToolStripMenuItem";
            this.عملیاتToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.عملیاتToolStripMenuItem.Text = "عملیات";
            // 
            // نمایشپروندهانتخابشدهToolStripMenuItem
            // 
            this.نمایشپروندهانتخابشدهToolStripMenuItem.Name = "نمایشپروندهانتخابشدهToolStripMenuItem";
            this.نمایشپروندهانتخابشدهToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.نمایشپروندهانتخابشدهToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.نمایشپروندهانتخابشدهToolStripMenuItem.Text = "نمایش پرونده انتخاب شده";
            this.نمایشپروندهانتخابشدهToolStripMenuItem.Click += new System.EventHandler(this.نمایشپروندهانتخابشدهToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.toolStripMenuItem2.Size = new System.Drawing.Size(221, 22);
            this.toolStripMenuItem2.Text = "چاپ";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(218, 6);
            // 
            // چاپToolStripMenuItem
            // 
            this.چاپToolStripMenuItem.Name = "چاپToolStripMenuItem";
            this.چاپToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.چاپToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.چاپToolStripMenuItem.Text = "خروج";
            this.چاپToolStripMenuItem.Click += new System.EventHandler(this.چاپToolStripMenuItem_Click);
            // 
            // frm_gozaresh_joz_zamin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_gozaresh_joz_zamin";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "جستجوی زمین";
            this.Load += new System.EventHandler(this.frm_gozaresh_joz_zamin_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.GroupBox groupBox4;
        private Telerik.WinControls.UI.RadGridView dg;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_z_noe_moameleh;
        private DevComponents.Editors.ComboItem comboItem53;
        private DevComponents.Editors.ComboItem comboItem54;
        private DevComponents.Editors.ComboItem comboItem55;
        private DevComponents.Editors.ComboItem comboItem56;
        private DevComponents.Editors.ComboItem comboItem57;
        private DevComponents.Editors.ComboItem comboItem58;
        private DevComponents.Editors.ComboItem comboItem59;
        private DevComponents.Editors.ComboItem comboItem60;
        private DevComponents.Editors.ComboItem comboItem61;
        private DevComponents.DotNetBar.LabelX labelX66;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_z_karbari;
        private DevComponents.Editors.ComboItem comboItem62;
        private DevComponents.Editors.ComboItem comboItem63;
        private DevComponents.Editors.ComboItem comboItem64;
        private DevComponents.Editors.ComboItem comboItem65;
        private DevComponents.Editors.ComboItem comboItem66;
        private DevComponents.Editors.ComboItem comboItem67;
        private DevComponents.Editors.ComboItem comboItem68;
        private DevComponents.Editors.ComboItem comboItem69;
        private DevComponents.Editors.ComboItem comboItem70;
        private DevComponents.DotNetBar.LabelX labelX67;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_z_vaziat_sanad;
        private DevComponents.Editors.ComboItem comboItem71;
        private DevComponents.Editors.ComboItem comboItem72;
        private DevComponents.Editors.ComboItem comboItem73;
        private DevComponents.Editors.ComboItem comboItem74;
        private DevComponents.Editors.ComboItem comboItem75;
        private DevComponents.Editors.ComboItem comboItem76;
        private DevComponents.Editors.ComboItem comboItem77;
        private DevComponents.Editors.ComboItem comboItem78;
        private DevComponents.Editors.ComboItem comboItem79;
        private DevComponents.Editors.ComboItem comboItem80;
        private DevComponents.DotNetBar.LabelX labelX65;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_z_ta_mab_metrazh;
        private DevComponents.DotNetBar.LabelX labelX63;
        private TextBoxtest.TxtProNet txt_z_az_mab_metrazh;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TextBoxtest.TxtProNet txt_z_ta_mab_kol;
        private DevComponents.DotNetBar.LabelX labelX64;
        private TextBoxtest.TxtProNet txt_z_az_mab_kol;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_z_noe_zamin;
        private DevComponents.Editors.ComboItem comboItem81;
        private DevComponents.Editors.ComboItem comboItem82;
        private DevComponents.Editors.ComboItem comboItem83;
        private DevComponents.Editors.ComboItem comboItem84;
        private DevComponents.DotNetBar.LabelX labelX82;
        private DevComponents.DotNetBar.LabelX labelX80;
        private TextBoxtest.TxtProNet txt_z_masahate_zamin;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_z_jahat_joghrafiaei;
        private DevComponents.Editors.ComboItem comboItem85;
        private DevComponents.Editors.ComboItem comboItem86;
        private DevComponents.Editors.ComboItem comboItem87;
        private DevComponents.Editors.ComboItem comboItem88;
        private DevComponents.Editors.ComboItem comboItem89;
        private DevComponents.DotNetBar.LabelX labelX79;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_z_javaz_sakht;
        private DevComponents.Editors.ComboItem comboItem90;
        private DevComponents.Editors.ComboItem comboItem91;
        private DevComponents.Editors.ComboItem comboItem92;
        private DevComponents.Editors.ComboItem comboItem93;
        private DevComponents.DotNetBar.LabelX labelX68;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_z_barge_omran;
        private DevComponents.Editors.ComboItem comboItem94;
        private DevComponents.Editors.ComboItem comboItem95;
        private DevComponents.Editors.ComboItem comboItem96;
        private DevComponents.Editors.ComboItem comboItem97;
        private DevComponents.DotNetBar.LabelX labelX78;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_z_ab;
        private DevComponents.Editors.ComboItem comboItem108;
        private DevComponents.Editors.ComboItem comboItem109;
        private DevComponents.Editors.ComboItem comboItem110;
        private DevComponents.Editors.ComboItem comboItem111;
        private DevComponents.Editors.ComboItem comboItem112;
        private DevComponents.Editors.ComboItem comboItem113;
        private DevComponents.Editors.ComboItem comboItem114;
        private DevComponents.Editors.ComboItem comboItem115;
        private DevComponents.Editors.ComboItem comboItem116;
        private DevComponents.DotNetBar.LabelX labelX85;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_z_divarkeshi;
        private DevComponents.Editors.ComboItem comboItem101;
        private DevComponents.Editors.ComboItem comboItem102;
        private DevComponents.Editors.ComboItem comboItem103;
        private DevComponents.Editors.ComboItem comboItem104;
        private DevComponents.Editors.ComboItem comboItem105;
        private DevComponents.Editors.ComboItem comboItem106;
        private DevComponents.Editors.ComboItem comboItem107;
        private DevComponents.DotNetBar.LabelX labelX84;
        private DevComponents.DotNetBar.LabelX labelX70;
        private TextBoxtest.TxtProNet txt_z_address_zamin;
        private DevComponents.DotNetBar.LabelX labelX71;
        private TextBoxtest.TxtProNet txt_z_des;
        private System.Windows.Forms.CheckBox chk_baft;
        private System.Windows.Forms.CheckBox chk_z_bargh_takfaz;
        private DevComponents.DotNetBar.LabelX labelX7;
        private TextBoxtest.TxtProNet txt_cod_karbar;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem عملیاتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem نمایشپروندهانتخابشدهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem چاپToolStripMenuItem;
        private System.Windows.Forms.CheckBox chk_close;
    }
}
