using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Media;
using System.Security.Cryptography;
using System.Windows.Forms;
using Classic.form;
using Microsoft.Win32;
using Telerik.WinControls;
using Telerik.WinControls.GridView;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;

namespace Classic.form
{
    public partial class frm_main
    {
        private void InitializeMenusAndForm()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Classic.form.frm_main));
            this.حسابداریToolStripMenuItem.Text = "حسابداری";
            this.حسابداریToolStripMenuItem.Click += new System.EventHandler(this.صدورسندToolStripMenuItem_Click);
            this.صدورسندToolStripMenuItem1.Name = "صدورسندToolStripMenuItem1";
            this.صدورسندToolStripMenuItem1.ShortcutKeys = Keys.F1 | Keys.Control;
            this.صدورسندToolStripMenuItem1.Size = new Size(283, 24);
            this.صدورسندToolStripMenuItem1.Text = "صــــــــــــدور سنـــــــــــــــــــــد";
            this.صدورسندToolStripMenuItem1.Click += new System.EventHandler(this.صدورسندToolStripMenuItem1_Click);
            // 
            // اصلاحسندToolStripMenuItem
            // 
            this.اصلاحسندToolStripMenuItem.Name = "اصلاحسندToolStripMenuItem";
            this.اصلاحسندToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.اصلاحسندToolStripMenuItem.ShortcutKeys = Keys.F2 | Keys.Control;
            this.اصلاحسندToolStripMenuItem.Size = new Size(283, 24);
            this.اصلاحسندToolStripMenuItem.Text = "اصـــــــــــــلاح سنـــــــــــــــــــــد";
            this.اصلاحسندToolStripMenuItem.Click += new System.EventHandler(this.اصلاحسندToolStripMenuItem_Click);
            // 
            // ثبتدرآمدToolStripMenuItem
            // 
            this.ثبتدرآمدToolStripMenuItem.Name = "ثبتدرآمدToolStripMenuItem";
            this.ثبتدرآمدToolStripMenuItem.Size = new Size(283, 24);
            this.ثبتدرآمدToolStripMenuItem.Text = "ثبــــــــــــــــت درآمد";
            this.ثبتدرآمدToolStripMenuItem.Click += new System.EventHandler(this.ثبتدرآمدToolStripMenuItem_Click);
            // 
            // ثبتهزینهToolStripMenuItem
            // 
            this.ثبتهزینهToolStripMenuItem.Name = "ثبتهزینهToolStripMenuItem";
            this.ثبتهزینهToolStripMenuItem.Size = new Size(283, 24);
            this.ثبتهزینهToolStripMenuItem.Text = "ثبـــــــــــــــــــــــت هزینه";
            this.ثبتهزینهToolStripMenuItem.Click += new System.EventHandler(this.ثبتهزینهToolStripMenuItem_Click);
            // 
            // اصلاحدرآمدToolStripMenuItem
            // 
            this.اصلاحدرآمدToolStripMenuItem.Name = "اصلاحدرآمدToolStripMenuItem";
            this.اصلاحدرآمدToolStripMenuItem.Size = new Size(283, 24);
            this.اصلاحدرآمدToolStripMenuItem.Text = "اصـــــــــــــــــــــلاح درآمد";
            this.اصلاحدرآمدToolStripMenuItem.Click += new System.EventHandler(this.اصلاحدرآمدToolStripMenuItem_Click);
            // 
            // اصلاحهزینهToolStripMenuItem
            // 
            this.اصلاحهزینهToolStripMenuItem.Name = "اصلاحهزینهToolStripMenuItem";
            this.اصلاحهزینهToolStripMenuItem.Size = new Size(283, 24);
            this.اصلاحهزینهToolStripMenuItem.Text = "اصــــــــــــلاح هزینه";
            this.اصلاحهزینهToolStripMenuItem.Click += new System.EventHandler(this.اصلاحهزینهToolStripMenuItem_Click);
            // 
            // دریافتنقدوکارتToolStripMenuItem
            // 
            this.دریافتنقدوکارتToolStripMenuItem.Name = "دریافتنقدوکارتToolStripMenuItem";
            this.دریافتنقدوکارتToolStripMenuItem.Size = new Size(283, 24);
            this.دریافتنقدوکارتToolStripMenuItem.Text = "دریــــــــــــافت نقــــــــــــد و کارت";
            this.دریافتنقدوکارتToolStripMenuItem.Click += new System.EventHandler(this.دریافتنقدوکارتToolStripMenuItem_Click);
            // 
            // اصلاحنقدوکارتToolStripMenuItem
            // 
            this.اصلاحنقدوکارتToolStripMenuItem.Name = "اصلاحنقدوکارتToolStripMenuItem";
            this.اصلاحنقدوکارتToolStripMenuItem.Size = new Size(283, 24);
            this.اصلاحنقدوکارتToolStripMenuItem.Text = "اصـــــــــــــلاح نقد و کارت";
            this.اصلاحنقدوکارتToolStripMenuItem.Click += new System.EventHandler(this.اصلاحنقدوکارتToolStripMenuItem_Click);
            // 
            // ثبتدستیToolStripMenuItem
            // 
            this.ثبتدستیToolStripMenuItem.Name = "ثبتدستیToolStripMenuItem";
            this.ثبتدستیToolStripMenuItem.Size = new Size(283, 24);
            this.ثبتدستیToolStripMenuItem.Text = "ثبـــــــــــــــــــــت دستی";
            this.ثبتدستیToolStripMenuItem.Click += new System.EventHandler(this.ثبتدستیToolStripMenuItem_Click);
            // 
            // ثبتفاکتورToolStripMenuItem
            // 
            this.ثبتفاکتورToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.فاکتورفروشToolStripMenuItem,
            this.فاکتورخریدToolStripMenuItem,
            this.برگشتازفروشToolStripMenuItem,
            this.برگشتازخریدToolStripMenuItem,
            this.ابتدایدورهToolStripMenuItem,
            this.ورودیانتقالیToolStripMenuItem,
            this.خروجیانتقالیToolStripMenuItem,
            this.پیشفاکتورToolStripMenuItem,
            this.گزارشتولیدToolStripMenuItem,
            this.حوالهانبارToolStripMenuItem});
            this.ثبتفاکتورToolStripMenuItem.Name = "ثبتفاکتورToolStripMenuItem";
            this.ثبتفاکتورToolStripMenuItem.Size = new Size(74, 24);
            this.ثبتفاکتورToolStripMenuItem.Text = "ثبت فاکتور";
            // 
            // فاکتورفروشToolStripMenuItem
            // 
            this.فاکتورفروشToolStripMenuItem.Name = "فاکتورفروشToolStripMenuItem";
            this.فاکتورفروشToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.فاکتورفروشToolStripMenuItem.ShortcutKeys = Keys.F1 | Keys.Alt;
            this.فاکتورفروشToolStripMenuItem.Size = new Size(192, 24);
            this.فاکتورفروشToolStripMenuItem.Text = "فاکتور فروش";
            this.فاکتورفروشToolStripMenuItem.Click += new System.EventHandler(this.فاکتورفروشToolStripMenuItem_Click);
            // 
            // فاکتورخریدToolStripMenuItem
            // 
            this.فاکتورخریدToolStripMenuItem.Name = "فاکتورخریدToolStripMenuItem";
            this.فاکتورخریدToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.فاکتورخریدToolStripMenuItem.ShortcutKeys = Keys.F2 | Keys.Alt;
            this.فاکتورخریدToolStripMenuItem.Size = new Size(192, 24);
            this.فاکتورخریدToolStripMenuItem.Text = "فاکتور خرید";
            this.فاکتورخریدToolStripMenuItem.Click += new System.EventHandler(this.فاکتورخریدToolStripMenuItem_Click);
            // 
            // برگشتازفروشToolStripMenuItem
            // 
            this.برگشتازفروشToolStripMenuItem.Name = "برگشتازفروشToolStripMenuItem";
            this.برگشتازفروشToolStripMenuItem.Size = new Size(192, 24);
            this.برگشتازفروشToolStripMenuItem.Text = "برگشت از فروش";
            this.برگشتازفروشToolStripMenuItem.Click += new System.EventHandler(this.برگشتازفروشToolStripMenuItem_Click);
            // 
            // برگشتازخریدToolStripMenuItem
            // 
            this.برگشتازخریدToolStripMenuItem.Name = "برگشتازخریدToolStripMenuItem";
            this.برگشتازخریدToolStripMenuItem.Size = new Size(192, 24);
            this.برگشتازخریدToolStripMenuItem.Text = "برگشت از خرید";
            this.برگشتازخریدToolStripMenuItem.Click += new System.EventHandler(this.برگشتازخریدToolStripMenuItem_Click);
            // 
            // ابتدایدورهToolStripMenuItem
            // 
            this.ابتدایدورهToolStripMenuItem.Name = "ابتدایدورهToolStripMenuItem";
            this.ابتدایدورهToolStripMenuItem.Size = new Size(192, 24);
            this.ابتدایدورهToolStripMenuItem.Text = "ابتدای دوره";
            this.ابتدایدورهToolStripMenuItem.Click += new System.EventHandler(this.ابتدایدورهToolStripMenuItem_Click);
            // 
            // ورودیانتقالیToolStripMenuItem
            // 
            this.ورودیانتقالیToolStripMenuItem.Name = "ورودیانتقالیToolStripMenuItem";
            this.ورودیانتقالیToolStripMenuItem.Size = new Size(192, 24);
            this.ورودیانتقالیToolStripMenuItem.Text = "ورودی انتقالی";
            this.ورودیانتقالیToolStripMenuItem.Click += new System.EventHandler(this.ورودیانتقالیToolStripMenuItem_Click);
            // 
            // خروجیانتقالیToolStripMenuItem
            // 
            this.خروجیانتقالیToolStripMenuItem.Name = "خروجیانتقالیToolStripMenuItem";
            this.خروجیانتقالیToolStripMenuItem.Size = new Size(192, 24);
            this.خروجیانتقالیToolStripMenuItem.Text = "خروجی انتقالی";
            this.خروجیانتقالیToolStripMenuItem.Click += new System.EventHandler(this.خروجیانتقالیToolStripMenuItem_Click);
            // 
            // پیشفاکتورToolStripMenuItem
            // 
            this.پیشفاکتورToolStripMenuItem.Name = "پیشفاکتورToolStripMenuItem";
            this.پیشفاکتورToolStripMenuItem.Size = new Size(192, 24);
            this.پیشفاکتورToolStripMenuItem.Text = "پیش فاکتور";
            this.پیشفاکتورToolStripMenuItem.Click += new System.EventHandler(this.پیشفاکتورToolStripMenuItem_Click);
            // 
            // گزارشتولیدToolStripMenuItem
            // 
            this.گزارشتولیدToolStripMenuItem.Name = "گزارشتولیدToolStripMenuItem";
            this.گزارشتولیدToolStripMenuItem.Size = new Size(192, 24);
            this.گزارشتولیدToolStripMenuItem.Text = "گزارش تولید";
            this.گزارشتولیدToolStripMenuItem.Click += new System.EventHandler(this.گزارشتولیدToolStripMenuItem_Click);
            // 
            // حوالهانبارToolStripMenuItem
            // 
            this.حوالهانبارToolStripMenuItem.Name = "حوالهانبارToolStripMenuItem";
            this.حوالهانبارToolStripMenuItem.Size = new Size(192, 24);
            this.حوالهانبارToolStripMenuItem.Text = "حواله انبار";
            this.حوالهانبارToolStripMenuItem.Click += new System.EventHandler(this.حوالهانبارToolStripMenuItem_Click);
            // 
            // اصلاحفاکتورToolStripMenuItem
            // 
            this.اصلاحفاکتورToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.اصلاحفاکتورفروشToolStripMenuItem,
            this.فاکتورخریدToolStripMenuItem1,
            this.برگشتازفروشToolStripMenuItem1,
            this.برگشتازخریدToolStripMenuItem1,
            this.ابتدایدورهToolStripMenuItem1,
            this.ورودیانتقالیToolStripMenuItem1,
            this.خروجیانتقالیToolStripMenuItem1,
            this.پیشفاکتورToolStripMenuItem1,
            this.اصلاحگزارشتولیدToolStripMenuItem,
            this.اصلاحگزارشانبارToolStripMenuItem});
            this.اصلاحفاکتورToolStripMenuItem.Name = "اصلاحفاکتورToolStripMenuItem";
            this.اصلاحفاکتورToolStripMenuItem.Size = new Size(83, 24);
            this.اصلاحفاکتورToolStripMenuItem.Text = "اصلاح فاکتور";
            // 
            // اصلاحفاکتورفروشToolStripMenuItem
            // 
            this.اصلاحفاکتورفروشToolStripMenuItem.Name = "اصلاحفاکتورفروشToolStripMenuItem";
            this.اصلاحفاکتورفروشToolStripMenuItem.Size = new Size(175, 24);
            this.اصلاحفاکتورفروشToolStripMenuItem.Text = "اصلاح فاکتور فروش";
            this.اصلاحفاکتورفروشToolStripMenuItem.Click += new System.EventHandler(this.اصلاحفاکتورفروشToolStripMenuItem_Click);
            // 
            // فاکتورخریدToolStripMenuItem1
            // 
            this.فاکتورخریدToolStripMenuItem1.Name = "فاکتورخریدToolStripMenuItem1";
            this.فاکتورخریدToolStripMenuItem1.Size = new Size(175, 24);
            this.فاکتورخریدToolStripMenuItem1.Text = "فاکتور خرید";
            this.فاکتورخریدToolStripMenuItem1.Click += new System.EventHandler(this.فاکتورخریدToolStripMenuItem1_Click);
            // 
            // برگشتازفروشToolStripMenuItem1
            // 
            this.برگشتازفروشToolStripMenuItem1.Name = "برگشتازفروشToolStripMenuItem1";
            this.برگشتازفروشToolStripMenuItem1.Size = new Size(175, 24);
            this.برگشتازفروشToolStripMenuItem1.Text = "برگشت از فروش";
            this.برگشتازفروشToolStripMenuItem1.Click += new System.EventHandler(this.برگشتازفروشToolStripMenuItem1_Click);
            // 
            // برگشتازخریدToolStripMenuItem1
            // 
            this.برگشتازخریدToolStripMenuItem1.Name = "برگشتازخریدToolStripMenuItem1";
            this.برگشتازخریدToolStripMenuItem1.Size = new Size(175, 24);
            this.برگشتازخریدToolStripMenuItem1.Text = "برگشت از خرید";
            this.برگشتازخریدToolStripMenuItem1.Click += new System.EventHandler(this.برگشتازخریدToolStripMenuItem1_Click);
            // 
            // ابتدایدورهToolStripMenuItem1
            // 
            this.ابتدایدورهToolStripMenuItem1.Name = "ابتدایدورهToolStripMenuItem1";
            this.ابتدایدورهToolStripMenuItem1.Size = new Size(175, 24);
            this.ابتدایدورهToolStripMenuItem1.Text = "ابتدای دوره";
            this.ابتدایدورهToolStripMenuItem1.Click += new System.EventHandler(this.ابتدایدورهToolStripMenuItem1_Click);
            // 
            // ورودیانتقالیToolStripMenuItem1
            // 
            this.ورودیانتقالیToolStripMenuItem1.Name = "ورودیانتقالیToolStripMenuItem1";
            this.ورودیانتقالیToolStripMenuItem1.Size = new Size(175, 24);
            this.ورودیانتقالیToolStripMenuItem1.Text = "ورودی انتقالی";
            this.ورودیانتقالیToolStripMenuItem1.Click += new System.EventHandler(this.ورودیانتقالیToolStripMenuItem1_Click);
            // 
            // خروجیانتقالیToolStripMenuItem1
            // 
            this.خروجیانتقالیToolStripMenuItem1.Name = "خروجیانتقالیToolStripMenuItem1";
            this.خروجیانتقالیToolStripMenuItem1.Size = new Size(175, 24);
            this.خروجیانتقالیToolStripMenuItem1.Text = "خروجی انتقالی";
            this.خروجیانتقالیToolStripMenuItem1.Click += new System.EventHandler(this.خروجیانتقالیToolStripMenuItem1_Click);
            // 
            // پیشفاکتورToolStripMenuItem1
            // 
            this.پیشفاکتورToolStripMenuItem1.Name = "پیشفاکتورToolStripMenuItem1";
            this.پیشفاکتورToolStripMenuItem1.Size = new Size(175, 24);
            this.پیشفاکتورToolStripMenuItem1.Text = "پیش فاکتور";
            this.پیشفاکتورToolStripMenuItem1.Click += new System.EventHandler(this.پیشفاکتورToolStripMenuItem1_Click);
            // 
            // اصلاحگزارشتولیدToolStripMenuItem
            // 
            this.اصلاحگزارشتولیدToolStripMenuItem.Name = "اصلاحگزارشتولیدToolStripMenuItem";
            this.اصلاحگزارشتولیدToolStripMenuItem.Size = new Size(175, 24);
            this.اصلاحگزارشتولیدToolStripMenuItem.Text = "اصلاح گزارش تولید";
            this.اصلاحگزارشتولیدToolStripMenuItem.Click += new System.EventHandler(this.اصلاحگزارشتولیدToolStripMenuItem_Click);
            // 
            // اصلاحگزارشانبارToolStripMenuItem
            // 
            this.اصلاحگزارشانبارToolStripMenuItem.Name = "اصلاحگزارشانبارToolStripMenuItem";
            this.اصلاحگزارشانبارToolStripMenuItem.Size = new Size(175, 24);
            this.اصلاحگزارشانبارToolStripMenuItem.Text = "اصلاح حواله انبار";
            this.اصلاحگزارشانبارToolStripMenuItem.Click += new System.EventHandler(this.اصلاحگزارشانبارToolStripMenuItem_Click);
            // 
            // فروشToolStripMenuItem
            // 
            this.فروشToolStripMenuItem.Name = "فروشToolStripMenuItem";
            this.فروشToolStripMenuItem.Size = new Size(53, 24);
            this.فروشToolStripMenuItem.Text = "فروش";
            // 
            // خزانهداریToolStripMenuItem
            // 
            this.خزانهداریToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.اسناددریافتنیToolStripMenuItem,
            this.اسناددرگردشToolStripMenuItem,
            this.اسنادپرداختنیToolStripMenuItem,
            this.اسنادامانیToolStripMenuItem,
            this.اسنادبرگشتیToolStripMenuItem,
            this.toolStripMenuItem1,
            this.وصولاسناددریافتنیToolStripMenuItem,
            this.وصولاسناددرگردشToolStripMenuItem,
            this.وصولاسنادپرداختنیToolStripMenuItem,
            this.وصولاسنادامانیToolStripMenuItem,
            this.وصولاسنادبرگشتیToolStripMenuItem});
            this.خزانهداریToolStripMenuItem.Name = "خزانهداریToolStripMenuItem";
            this.خزانهداریToolStripMenuItem.Size = new Size(76, 24);
            this.خزانهداریToolStripMenuItem.Text = "خزانه داری";
            // 
            // اسناددریافتنیToolStripMenuItem
            // 
            this.اسناددریافتنیToolStripMenuItem.Name = "اسناددریافتنیToolStripMenuItem";
            this.اسناددریافتنیToolStripMenuItem.Size = new Size(187, 24);
            this.اسناددریافتنیToolStripMenuItem.Text = "اسناد دریافتنی";
            this.اسناددریافتنیToolStripMenuItem.Click += new System.EventHandler(this.اسناددریافتنیToolStripMenuItem_Click);
            // 
            // اسناددرگردشToolStripMenuItem
            // 
            this.اسناددرگردشToolStripMenuItem.Name = "اسناددرگردشToolStripMenuItem";
            this.اسناددرگردشToolStripMenuItem.Size = new Size(187, 24);
            this.اسناددرگردشToolStripMenuItem.Text = "اسناد درگردش";
            this.اسناددرگردشToolStripMenuItem.Click += new System.EventHandler(this.اسناددرگردشToolStripMenuItem_Click);
            // 
            // اسنادپرداختنیToolStripMenuItem
            // 
            this.اسنادپرداختنیToolStripMenuItem.Name = "اسنادپرداختنیToolStripMenuItem";
            this.اسنادپرداختنیToolStripMenuItem.Size = new Size(187, 24);
            this.اسنادپرداختنیToolStripMenuItem.Text = "اسناد پرداختنی";
            this.اسنادپرداختنیToolStripMenuItem.Click += new System.EventHandler(this.اسنادپرداختنیToolStripMenuItem_Click);
            // 
            // اسنادامانیToolStripMenuItem
            // 
            this.اسنادامانیToolStripMenuItem.Name = "اسنادامانیToolStripMenuItem";
            this.اسنادامانیToolStripMenuItem.Size = new Size(187, 24);
            this.اسنادامانیToolStripMenuItem.Text = "اسناد امانی";
            this.اسنادامانیToolStripMenuItem.Click += new System.EventHandler(this.اسنادامانیToolStripMenuItem_Click);
            // 
            // اسنادبرگشتیToolStripMenuItem
            // 
            this.اسنادبرگشتیToolStripMenuItem.Name = "اسنادبرگشتیToolStripMenuItem";
            this.اسنادبرگشتیToolStripMenuItem.Size = new Size(187, 24);
            this.اسنادبرگشتیToolStripMenuItem.Text = "اسناد برگشتی";
            this.اسنادبرگشتیToolStripMenuItem.Click += new System.EventHandler(this.اسنادبرگشتیToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(184, 6);
            // 
            // وصولاسناددریافتنیToolStripMenuItem
            // 
            this.وصولاسناددریافتنیToolStripMenuItem.Name = "وصولاسناددریافتنیToolStripMenuItem";
            this.وصولاسناددریافتنیToolStripMenuItem.Size = new Size(187, 24);
            this.وصولاسناددریافتنیToolStripMenuItem.Text = "وصول اسناد دریافتنی";
            this.وصولاسناددریافتنیToolStripMenuItem.Click += new System.EventHandler(this.وصولاسناددریافتنیToolStripMenuItem_Click);
            // 
            // وصولاسناددرگردشToolStripMenuItem
            // 
            this.وصولاسناددرگردشToolStripMenuItem.Name = "وصولاسناددرگردشToolStripMenuItem";
            this.وصولاسناددرگردشToolStripMenuItem.Size = new Size(187, 24);
            this.وصولاسناددرگردشToolStripMenuItem.Text = "وصول اسناد در گردش";
            this.وصولاسناددرگردشToolStripMenuItem.Click += new System.EventHandler(this.وصولاسناددرگردشToolStripMenuItem_Click);
            // 
            // وصولاسنادپرداختنیToolStripMenuItem
            // 
            this.وصولاسنادپرداختنیToolStripMenuItem.Name = "وصولاسنادپرداختنیToolStripMenuItem";
            this.وصولاسنادپرداختنیToolStripMenuItem.Size = new Size(187, 24);
            this.وصولاسنادپرداختنیToolStripMenuItem.Text = "وصول اسناد پرداختنی";
            this.وصولاسنادپرداختنیToolStripMenuItem.Click += new System.EventHandler(this.وصولاسنادپرداختنیToolStripMenuItem_Click);
            // 
            // وصولاسنادامانیToolStripMenuItem
            // 
            this.وصولاسنادامانیToolStripMenuItem.Name = "وصولاسنادامانیToolStripMenuItem";
            this.وصولاسنادامانیToolStripMenuItem.Size = new Size(187, 24);
            this.وصولاسنادامانیToolStripMenuItem.Text = "وصول اسناد امانی";
            this.وصولاسنادامانیToolStripMenuItem.Click += new System.EventHandler(this.وصولاسنادامانیToolStripMenuItem_Click);
            // 
            // وصولاسنادبرگشتیToolStripMenuItem
            // 
            this.وصولاسنادبرگشتیToolStripMenuItem.Name = "وصولاسنادبرگشتیToolStripMenuItem";
            this.وصولاسنادبرگشتیToolStripMenuItem.Size = new Size(187, 24);
            this.وصولاسنادبرگشتیToolStripMenuItem.Text = "وصول اسناد برگشتی";
            this.وصولاسنادبرگشتیToolStripMenuItem.Click += new System.EventHandler(this.وصولاسنادبرگشتیToolStripMenuItem_Click);
            // 
            // گزارشاتمالیToolStripMenuItem
            // 
            this.گزارشاتمالیToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.عملکردحسابToolStripMenuItem1,
            this.ماندهسرفصلهاToolStripMenuItem,
            this.ترازآزمایشیToolStripMenuItem,
            this.سودوزیانToolStripMenuItem,
            this.گزارشاسنادToolStripMenuItem1,
            this.ترازمقایسهایToolStripMenuItem,
            this.ادغامعملکردسرفصلToolStripMenuItem,
            this.دفترروزنامهToolStripMenuItem,
            this.سرمایهدرگردشToolStripMenuItem,
            this.سامانهمودیانToolStripMenuItem});
            this.گزارشاتمالیToolStripMenuItem.Name = "گزارشاتمالیToolStripMenuItem";
            this.گزارشاتمالیToolStripMenuItem.Size = new Size(86, 24);
            this.گزارشاتمالیToolStripMenuItem.Text = "گزارشات مالی";
            this.گزارشاتمالیToolStripMenuItem.Click += new System.EventHandler(this.گزارشاتمالیToolStripMenuItem_Click);
            // 
            // عملکردحسابToolStripMenuItem1
            // 
            this.عملکردحسابToolStripMenuItem1.Name = "عملکردحسابToolStripMenuItem1";
            this.عملکردحسابToolStripMenuItem1.Size = new Size(184, 24);
            this.عملکردحسابToolStripMenuItem1.Text = "عملکرد حساب";
            this.عملکردحسابToolStripMenuItem1.Click += new System.EventHandler(this.عملکردحسابToolStripMenuItem1_Click);
            // 
            // ماندهسرفصلهاToolStripMenuItem
            // 
            this.ماندهسرفصلهاToolStripMenuItem.Name = "ماندهسرفصلهاToolStripMenuItem";
            this.ماندهسرفصلهاToolStripMenuItem.Size = new Size(184, 24);
            this.ماندهسرفصلهاToolStripMenuItem.Text = "مانده سرفصل ها";
            this.ماندهسرفصلهاToolStripMenuItem.Click += new System.EventHandler(this.ماندهسرفصلهاToolStripMenuItem_Click);
            // 
            // ترازآزمایشیToolStripMenuItem
            // 
            this.ترازآزمایشیToolStripMenuItem.Name = "ترازآزمایشیToolStripMenuItem";
            this.ترازآزمایشیToolStripMenuItem.Size = new Size(184, 24);
            this.ترازآزمایشیToolStripMenuItem.Text = "تراز آزمایشی";
            this.ترازآزمایشیToolStripMenuItem.Click += new System.EventHandler(this.ترازآزمایشیToolStripMenuItem_Click);
            // 
            // سودوزیانToolStripMenuItem
            // 
            this.سودوزیانToolStripMenuItem.Name = "سودوزیانToolStripMenuItem";
            this.سودوزیانToolStripMenuItem.Size = new Size(184, 24);
            this.سودوزیانToolStripMenuItem.Text = "سود و زیان";
            this.سودوزیانToolStripMenuItem.Click += new System.EventHandler(this.سودوزیانToolStripMenuItem_Click);
            // 
            // گزارشاسنادToolStripMenuItem1
            // 
            this.گزارشاسنادToolStripMenuItem1.Name = "گزارشاسنادToolStripMenuItem1";
            this.گزارشاسنادToolStripMenuItem1.Size = new Size(184, 24);
            this.گزارشاسنادToolStripMenuItem1.Text = "گزارش اسناد ";
            this.گزارشاسنادToolStripMenuItem1.Click += new System.EventHandler(this.گزارشاسنادToolStripMenuItem1_Click);
            // 
            // ترازمقایسهایToolStripMenuItem
            // 
            this.ترازمقایسهایToolStripMenuItem.Name = "ترازمقایسهایToolStripMenuItem";
            this.ترازمقایسهایToolStripMenuItem.Size = new Size(184, 24);
            this.ترازمقایسهایToolStripMenuItem.Text = "تراز مقایسه ای";
            this.ترازمقایسهایToolStripMenuItem.Click += new System.EventHandler(this.ترازمقایسهایToolStripMenuItem_Click);
            // 
            // ادغامعملکردسرفصلToolStripMenuItem
            // 
            this.ادغامعملکردسرفصلToolStripMenuItem.Name = "ادغامعملکردسرفصلToolStripMenuItem";
            this.ادغامعملکردسرفصلToolStripMenuItem.Size = new Size(184, 24);
            this.ادغامعملکردسرفصلToolStripMenuItem.Text = "ادغام عملکرد سرفصل";
            this.ادغامعملکردسرفصلToolStripMenuItem.Click += new System.EventHandler(this.ادغامعملکردسرفصلToolStripMenuItem_Click);
            // 
            // دفترروزنامهToolStripMenuItem
            // 
            this.دفترروزنامهToolStripMenuItem.Name = "دفترروزنامهToolStripMenuItem";
            this.دفترروزنامهToolStripMenuItem.Size = new Size(184, 24);
            this.دفترروزنامهToolStripMenuItem.Text = "دفتر روزنامه";
            this.دفترروزنامهToolStripMenuItem.Click += new System.EventHandler(this.دفترروزنامهToolStripMenuItem_Click);
            // 
            // سرمایهدرگردشToolStripMenuItem
            // 
            this.سرمایهدرگردشToolStripMenuItem.Name = "سرمایهدرگردشToolStripMenuItem";
            this.سرمایهدرگردشToolStripMenuItem.Size = new Size(184, 24);
            this.سرمایهدرگردشToolStripMenuItem.Text = "سرمایه در گردش";
            this.سرمایهدرگردشToolStripMenuItem.Click += new System.EventHandler(this.سرمایهدرگردشToolStripMenuItem_Click);
            // 
            // سامانهمودیانToolStripMenuItem
            // 
            this.سامانهمودیانToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ارسالفاکتوربهسامانهمودیانToolStripMenuItem,
            this.کارپوشهالکترونیکToolStripMenuItem});
            this.سامانهمودیانToolStripMenuItem.Name = "سامانهمودیانToolStripMenuItem";
            this.سامانهمودیانToolStripMenuItem.Size = new Size(184, 24);
            this.سامانهمودیانToolStripMenuItem.Text = "سامانه مودیان";
            // 
            // ارسالفاکتوربهسامانهمودیانToolStripMenuItem
            // 
            this.ارسالفاکتوربهسامانهمودیانToolStripMenuItem.Name = "ارسالفاکتوربهسامانهمودیانToolStripMenuItem";
            this.ارسالفاکتوربهسامانهمودیانToolStripMenuItem.Size = new Size(226, 24);
            this.ارسالفاکتوربهسامانهمودیانToolStripMenuItem.Text = "ارسال فاکتور به سامانه مودیان";
            this.ارسالفاکتوربهسامانهمودیانToolStripMenuItem.Click += new System.EventHandler(this.ارسالفاکتوربهسامانهمودیانToolStripMenuItem_Click);
            // 
            // کارپوشهالکترونیکToolStripMenuItem
            // 
            this.کارپوشهالکترونیکToolStripMenuItem.Name = "کارپوشهالکترونیکToolStripMenuItem";
            this.کارپوشهالکترونیکToolStripMenuItem.Size = new Size(226, 24);
            this.کارپوشهالکترونیکToolStripMenuItem.Text = "کارپوشه الکترونیک";
            this.کارپوشهالکترونیکToolStripMenuItem.Click += new System.EventHandler(this.کارپوشهالکترونیکToolStripMenuItem_Click);
            // 
            // گزارشاتخزانهداریToolStripMenuItem
            // 
            this.گزارشاتخزانهداریToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.گزارشاسنادToolStripMenuItem});
            this.گزارشاتخزانهداریToolStripMenuItem.Name = "گزارشاتخزانهداریToolStripMenuItem";
            this.گزارشاتخزانهداریToolStripMenuItem.Size = new Size(122, 24);
            this.گزارشاتخزانهداریToolStripMenuItem.Text = "گزارشات خزانه داری";
            // 
            // گزارشاسنادToolStripMenuItem
            // 
            this.گزارشاسنادToolStripMenuItem.Name = "گزارشاسنادToolStripMenuItem";
            this.گزارشاسنادToolStripMenuItem.Size = new Size(142, 24);
            this.گزارشاسنادToolStripMenuItem.Text = "گزارش اسناد";
            this.گزارشاسنادToolStripMenuItem.Click += new System.EventHandler(this.گزارشاسنادToolStripMenuItem_Click);
            // 
            // گزارشاتانبارToolStripMenuItem
            // 
            this.گزارشاتانبارToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.کاردکسکالاToolStripMenuItem,
            this.ماندهکالاToolStripMenuItem,
            this.ماندهمنفیکالاToolStripMenuItem,
            this.گزارشانتخابیفاکتورToolStripMenuItem,
            this.سفارشکالاToolStripMenuItem,
            this.گزارشکنترلکالاToolStripMenuItem,
            this.تعدادیفروشToolStripMenuItem,
            this.عملکردبههمراهانبارToolStripMenuItem,
            this.گزارشتعدادیریالیToolStripMenuItem,
            this.اقلامبدونگردشToolStripMenuItem,
            this.گزارشهرمیفاکتورToolStripMenuItem,
            this.گزارشجامعتحلیلیفاکتورToolStripMenuItem});
            this.گزارشاتانبارToolStripMenuItem.Name = "گزارشاتانبارToolStripMenuItem";
            this.گزارشاتانبارToolStripMenuItem.Size = new Size(88, 24);
            this.گزارشاتانبارToolStripMenuItem.Text = "گزارشات انبار";
            // 
            // کاردکسکالاToolStripMenuItem
            // 
            this.کاردکسکالاToolStripMenuItem.Name = "کاردکسکالاToolStripMenuItem";
            this.کاردکسکالاToolStripMenuItem.ShortcutKeys = Keys.F3;
            this.کاردکسکالاToolStripMenuItem.Size = new Size(246, 24);
            this.کاردکسکالاToolStripMenuItem.Text = " کاردکس کالا";
            this.کاردکسکالاToolStripMenuItem.Click += new System.EventHandler(this.کاردکسکالاToolStripMenuItem_Click);
            // 
            // ماندهکالاToolStripMenuItem
            // 
            this.ماندهکالاToolStripMenuItem.Name = "ماندهکالاToolStripMenuItem";
            this.ماندهکالاToolStripMenuItem.Size = new Size(246, 24);
            this.ماندهکالاToolStripMenuItem.Text = " مانده کالا";
            this.ماندهکالاToolStripMenuItem.Click += new System.EventHandler(this.ماندهکالاToolStripMenuItem_Click);
            // 
            // ماندهمنفیکالاToolStripMenuItem
            // 
            this.ماندهمنفیکالاToolStripMenuItem.Name = "ماندهمنفیکالاToolStripMenuItem";
            this.ماندهمنفیکالاToolStripMenuItem.Size = new Size(246, 24);
            this.ماندهمنفیکالاToolStripMenuItem.Text = "انواع موجودی";
            this.ماندهمنفیکالاToolStripMenuItem.Click += new System.EventHandler(this.ماندهمنفیکالاToolStripMenuItem_Click);
            // 
            // گزارشانتخابیفاکتورToolStripMenuItem
            // 
            this.گزارشانتخابیفاکتورToolStripMenuItem.Name = "گزارشانتخابیفاکتورToolStripMenuItem";
            this.گزارشانتخابیفاکتورToolStripMenuItem.Size = new Size(246, 24);
            this.گزارشانتخابیفاکتورToolStripMenuItem.Text = "گزارش انتخابی فاکتور";
            this.گزارشانتخابیفاکتورToolStripMenuItem.Click += new System.EventHandler(this.گزارشانتخابیفاکتورToolStripMenuItem_Click);
            // 
            // سفارشکالاToolStripMenuItem
            // 
            this.سفارشکالاToolStripMenuItem.Name = "سفارشکالاToolStripMenuItem";
            this.سفارشکالاToolStripMenuItem.Size = new Size(246, 24);
            this.سفارشکالاToolStripMenuItem.Text = "سفارش کالا";
            this.سفارشکالاToolStripMenuItem.Click += new System.EventHandler(this.سفارشکالاToolStripMenuItem_Click);
            // 
            // گزارشکنترلکالاToolStripMenuItem
            // 
            this.گزارشکنترلکالاToolStripMenuItem.Name = "گزارشکنترلکالاToolStripMenuItem";
            this.گزارشکنترلکالاToolStripMenuItem.Size = new Size(246, 24);
            this.گزارشکنترلکالاToolStripMenuItem.Text = "گزارش کنترل  کالا";
            this.گزارشکنترلکالاToolStripMenuItem.Click += new System.EventHandler(this.گزارشکنترلکالاToolStripMenuItem_Click);
            // 
            // تعدادیفروشToolStripMenuItem
            // 
            this.تعدادیفروشToolStripMenuItem.Name = "تعدادیفروشToolStripMenuItem";
            this.تعدادیفروشToolStripMenuItem.Size = new Size(246, 24);
            this.تعدادیفروشToolStripMenuItem.Text = "تعدادی فروش";
            this.تعدادیفروشToolStripMenuItem.Click += new System.EventHandler(this.تعدادیفروشToolStripMenuItem_Click);
            // 
            // عملکردبههمراهانبارToolStripMenuItem
            // 
            this.عملکردبههمراهانبارToolStripMenuItem.Name = "عملکردبههمراهانبارToolStripMenuItem";
            this.عملکردبههمراهانبارToolStripMenuItem.Size = new Size(246, 24);
            this.عملکردبههمراهانبارToolStripMenuItem.Text = "عملکرد به همراه انبار";
            this.عملکردبههمراهانبارToolStripMenuItem.Click += new System.EventHandler(this.عملکردبههمراهانبارToolStripMenuItem_Click);
            // 
            // گزارشتعدادیریالیToolStripMenuItem
            // 
            this.گزارشتعدادیریالیToolStripMenuItem.Name = "گزارشتعدادیریالیToolStripMenuItem";
            this.گزارشتعدادیریالیToolStripMenuItem.Size = new Size(246, 24);
            this.گزارشتعدادیریالیToolStripMenuItem.Text = "نمودار گزارش کالا بر اساس فاکتور";
            this.گزارشتعدادیریالیToolStripMenuItem.Click += new System.EventHandler(this.گزارشتعدادیریالیToolStripMenuItem_Click);
            // 
            // اقلامبدونگردشToolStripMenuItem
            // 
            this.اقلامبدونگردشToolStripMenuItem.Name = "اقلامبدونگردشToolStripMenuItem";
            this.اقلامبدونگردشToolStripMenuItem.Size = new Size(246, 24);
            this.اقلامبدونگردشToolStripMenuItem.Text = "اقلام بدون گردش";
            this.اقلامبدونگردشToolStripMenuItem.Click += new System.EventHandler(this.اقلامبدونگردشToolStripMenuItem_Click);
            // 
            // گزارشهرمیفاکتورToolStripMenuItem
            // 
            this.گزارشهرمیفاکتورToolStripMenuItem.Name = "گزارشهرمیفاکتورToolStripMenuItem";
            this.گزارشهرمیفاکتورToolStripMenuItem.Size = new Size(246, 24);
            this.گزارشهرمیفاکتورToolStripMenuItem.Text = "گزارش  هرمی فاکتور";
            this.گزارشهرمیفاکتورToolStripMenuItem.Click += new System.EventHandler(this.گزارشجامعهرمیفاکتورToolStripMenuItem_Click);
            // 
            // گزارشجامعتحلیلیفاکتورToolStripMenuItem
            // 
            this.گزارشجامعتحلیلیفاکتورToolStripMenuItem.Name = "گزارشجامعتحلیلیفاکتورToolStripMenuItem";
            this.گزارشجامعتحلیلیفاکتورToolStripMenuItem.Size = new Size(246, 24);
            this.گزارشجامعتحلیلیفاکتورToolStripMenuItem.Text = "گزارش تلفیقی فاکتور";
            this.گزارشجامعتحلیلیفاکتورToolStripMenuItem.Click += new System.EventHandler(this.گزارشجامعتحلیلیفاکتورToolStripMenuItem_Click);
            // 
            // گزارشاتفروشToolStripMenuItem
            // 
            this.گزارشاتفروشToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.گزارشفروشToolStripMenuItem,
            this.گزارشسودکالاToolStripMenuItem,
            this.گزارشپورسانتToolStripMenuItem,
            this.فروشبراساسفاکتورToolStripMenuItem,
            this.لیستانبارToolStripMenuItem,
            this.سامانهجامعتجارتToolStripMenuItem});
            this.گزارشاتفروشToolStripMenuItem.Name = "گزارشاتفروشToolStripMenuItem";
            this.گزارشاتفروشToolStripMenuItem.Size = new Size(99, 24);
            this.گزارشاتفروشToolStripMenuItem.Text = "گزارشات فروش";
            // 
            // گزارشفروشToolStripMenuItem
            // 
            this.گزارشفروشToolStripMenuItem.Name = "گزارشفروشToolStripMenuItem";
            this.گزارشفروشToolStripMenuItem.Size = new Size(190, 24);
            this.گزارشفروشToolStripMenuItem.Text = "گزارش فروش";
            this.گزارشفروشToolStripMenuItem.Click += new System.EventHandler(this.گزارشفروشToolStripMenuItem_Click);
            // 
            // گزارشسودکالاToolStripMenuItem
            // 
            this.گزارشسودکالاToolStripMenuItem.Name = "گزارشسودکالاToolStripMenuItem";
            this.گزارشسودکالاToolStripMenuItem.Size = new Size(190, 24);
            this.گزارشسودکالاToolStripMenuItem.Text = "گزارش سود کالا";
            this.گزارشسودکالاToolStripMenuItem.Click += new System.EventHandler(this.گزارشسودکالاToolStripMenuItem_Click);
            // 
            // گزارشپورسانتToolStripMenuItem
            // 
            this.گزارشپورسانتToolStripMenuItem.Name = "گزارشپورسانتToolStripMenuItem";
            this.گزارشپورسانتToolStripMenuItem.Size = new Size(190, 24);
            this.گزارشپورسانتToolStripMenuItem.Text = "گزارش پورسانت ";
            this.گزارشپورسانتToolStripMenuItem.Click += new System.EventHandler(this.گزارشپورسانتToolStripMenuItem_Click);
            // 
            // فروشبراساسفاکتورToolStripMenuItem
            // 
            this.فروشبراساسفاکتورToolStripMenuItem.Name = "فروشبراساسفاکتورToolStripMenuItem";
            this.فروشبراساسفاکتورToolStripMenuItem.Size = new Size(190, 24);
            this.فروشبراساسفاکتورToolStripMenuItem.Text = "فروش بر اساس فاکتور";
            this.فروشبراساسفاکتورToolStripMenuItem.Click += new System.EventHandler(this.فروشبراساسفاکتورToolStripMenuItem_Click);
            // 
            // لیستانبارToolStripMenuItem
            // 
            this.لیستانبارToolStripMenuItem.Name = "لیستانبارToolStripMenuItem";
            this.لیستانبارToolStripMenuItem.Size = new Size(190, 24);
            this.لیستانبارToolStripMenuItem.Text = "لیست انبار";
            this.لیستانبارToolStripMenuItem.Click += new System.EventHandler(this.لیستانبارToolStripMenuItem_Click);
            // 
            // سامانهجامعتجارتToolStripMenuItem
            // 
            this.سامانهجامعتجارتToolStripMenuItem.Name = "سامانهجامعتجارتToolStripMenuItem";
            this.سامانهجامعتجارتToolStripMenuItem.Size = new Size(190, 24);
            this.سامانهجامعتجارتToolStripMenuItem.Text = "سامانه جامع تجارت";
            this.سامانهجامعتجارتToolStripMenuItem.Click += new System.EventHandler(this.سامانهجامعتجارتToolStripMenuItem_Click);
            // 
            // سیستمToolStripMenuItem
            // 
            this.سیستمToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.پشتیبانگیریToolStripMenuItem,
            this.عملیاتاختتامیهToolStripMenuItem,
            this.تعریفسرفصلچکToolStripMenuItem,
            this.تعـــریــــفبانـــــــــکToolStripMenuItem,
            this.یادداشتToolStripMenuItem,
            this.تعویضتاریخToolStripMenuItem,
            this.تعریفبارکدToolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripSeparator1,
            this.خــــــــــروجToolStripMenuItem});
            this.سیستمToolStripMenuItem.Name = "سیستمToolStripMenuItem";
            this.سیستمToolStripMenuItem.Size = new Size(58, 24);
            this.سیستمToolStripMenuItem.Text = "سیستم";
            // 
            // پشتیبانگیریToolStripMenuItem
            // 
            this.پشتیبانگیریToolStripMenuItem.Name = "پشتیبانگیریToolStripMenuItem";
            this.پشتیبانگیریToolStripMenuItem.Size = new Size(180, 24);
            this.پشتیبانگیریToolStripMenuItem.Text = "پشتیبان گیری";
            this.پشتیبانگیریToolStripMenuItem.Click += new System.EventHandler(this.پشتیبانگیریToolStripMenuItem_Click);
            // 
            // عملیاتاختتامیهToolStripMenuItem
            // 
            this.عملیاتاختتامیهToolStripMenuItem.Name = "عملیاتاختتامیهToolStripMenuItem";
            this.عملیاتاختتامیهToolStripMenuItem.Size = new Size(180, 24);
            this.عملیاتاختتامیهToolStripMenuItem.Text = "عملیات اختتامیه";
            this.عملیاتاختتامیهToolStripMenuItem.Click += new System.EventHandler(this.عملیاتاختتامیهToolStripMenuItem_Click);
            // 
            // تعریفسرفصلچکToolStripMenuItem
            // 
            this.تعریفسرفصلچکToolStripMenuItem.Name = "تعریفسرفصلچکToolStripMenuItem";
            this.تعریفسرفصلچکToolStripMenuItem.Size = new Size(180, 24);
            this.تعریفسرفصلچکToolStripMenuItem.Text = "تعریف سرفصل چک";
            this.تعریفسرفصلچکToolStripMenuItem.Click += new System.EventHandler(this.تعریفسرفصلچکToolStripMenuItem_Click);
            // 
            // تعـــریــــفبانـــــــــکToolStripMenuItem
            // 
            this.تعـــریــــفبانـــــــــکToolStripMenuItem.Name = "تعـــریــــفبانـــــــــکToolStripMenuItem";
            this.تعـــریــــفبانـــــــــکToolStripMenuItem.Size = new Size(180, 24);
            this.تعـــریــــفبانـــــــــکToolStripMenuItem.Text = "تعـــریــــف بانـــــــــک";
            this.تعـــریــــفبانـــــــــکToolStripMenuItem.Click += new System.EventHandler(this.تعـــریــــفبانـــــــــکToolStripMenuItem_Click);
            // 
            // یادداشتToolStripMenuItem
            // 
            this.یادداشتToolStripMenuItem.Name = "یادداشتToolStripMenuItem";
            this.یادداشتToolStripMenuItem.Size = new Size(180, 24);
            this.یادداشتToolStripMenuItem.Text = "یادداشت";
            this.یادداشتToolStripMenuItem.Click += new System.EventHandler(this.یادداشتToolStripMenuItem_Click);
            // 
            // تعویضتاریخToolStripMenuItem
            // 
            this.تعویضتاریخToolStripMenuItem.Name = "تعویضتاریخToolStripMenuItem";
            this.تعویضتاریخToolStripMenuItem.Size = new Size(180, 24);
            this.تعویضتاریخToolStripMenuItem.Text = "تعویض تاریخ";
            this.تعویضتاریخToolStripMenuItem.Click += new System.EventHandler(this.تعویضتاریخToolStripMenuItem_Click);
            // 
            // تعریفبارکدToolStripMenuItem
            // 
            this.تعریفبارکدToolStripMenuItem.Name = "تعریفبارکدToolStripMenuItem";
            this.تعریفبارکدToolStripMenuItem.Size = new Size(180, 24);
            this.تعریفبارکدToolStripMenuItem.Text = "تعریف بارکد";
            this.تعریفبارکدToolStripMenuItem.Click += new System.EventHandler(this.تعریفبارکدToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(180, 24);
            this.toolStripMenuItem2.Text = "انبارگردانی";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.ToolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(180, 24);
            this.toolStripMenuItem3.Text = "انتقال انبار به انبار";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.ToolStripMenuItem3_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(177, 6);
            // 
            // خــــــــــروجToolStripMenuItem
            // 
            this.خــــــــــروجToolStripMenuItem.Name = "خــــــــــروجToolStripMenuItem";
            this.خــــــــــروجToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.خــــــــــروجToolStripMenuItem.ShortcutKeys = Keys.X | Keys.Alt;
            this.خــــــــــروجToolStripMenuItem.Size = new Size(180, 24);
            this.خــــــــــروجToolStripMenuItem.Text = "خــــــــــروج";
            this.خــــــــــروجToolStripMenuItem.Click += new System.EventHandler(this.خــــــــــروجToolStripMenuItem_Click);
            // 
            // امکاناتToolStripMenuItem
            // 
            this.امکاناتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ایجادسرفصلToolStripMenuItem,
            this.عکسصفحهToolStripMenuItem,
            this.تعریفواحدانبارToolStripMenuItem,
            this.تنظیماتToolStripMenuItem,
            this.تعریفگـــروهToolStripMenuItem,
            this.تنظیماتکاربرToolStripMenuItem,
            this.تعریفانبــــــــــــارToolStripMenuItem,
            this.تعریفویزیتورToolStripMenuItem,
            this.چاپسرفصلToolStripMenuItem,
            this.پارتلیستToolStripMenuItem,
            this.حــذفسرفصلبدونتوجهبهتستToolStripMenuItem});
            this.امکاناتToolStripMenuItem.Name = "امکاناتToolStripMenuItem";
            this.امکاناتToolStripMenuItem.Size = new Size(56, 24);
            this.امکاناتToolStripMenuItem.Text = "امکانات";
            // 
            // ایجادسرفصلToolStripMenuItem
            // 
            this.ایجادسرفصلToolStripMenuItem.Name = "ایجادسرفصلToolStripMenuItem";
            this.ایجادسرفصلToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.ایجادسرفصلToolStripMenuItem.ShortcutKeys = Keys.F11 | Keys.Control;
            this.ایجادسرفصلToolStripMenuItem.Size = new Size(248, 24);
            this.ایجادسرفصلToolStripMenuItem.Text = "ایجاد سرفصل";
            this.ایجادسرفصلToolStripMenuItem.Click += new System.EventHandler(this.ایجادسرفصلToolStripMenuItem_Click);
            // 
            // عکسصفحهToolStripMenuItem
            // 
            this.عکسصفحهToolStripMenuItem.Name = "عکسصفحهToolStripMenuItem";
            this.عکسصفحهToolStripMenuItem.Size = new Size(248, 24);
            this.عکسصفحهToolStripMenuItem.Text = "عکس صفحه";
            this.عکسصفحهToolStripMenuItem.Click += new System.EventHandler(this.عکسصفحهToolStripMenuItem_Click);
            // 
            // تعریفواحدانبارToolStripMenuItem
            // 
            this.تعریفواحدانبارToolStripMenuItem.Name = "تعریفواحدانبارToolStripMenuItem";
            this.تعریفواحدانبارToolStripMenuItem.Size = new Size(248, 24);
            this.تعریفواحدانبارToolStripMenuItem.Text = "تعریف واحد انبار";
            this.تعریفواحدانبارToolStripMenuItem.Click += new System.EventHandler(this.تعریفواحدانبارToolStripMenuItem_Click);
            // 
            // تنظیماتToolStripMenuItem
            // 
            this.تنظیماتToolStripMenuItem.Name = "تنظیماتToolStripMenuItem";
            this.تنظیماتToolStripMenuItem.Size = new Size(248, 24);
            this.تنظیماتToolStripMenuItem.Text = "تنظیمات";
            this.تنظیماتToolStripMenuItem.Click += new System.EventHandler(this.تنظیماتToolStripMenuItem_Click);
            // 
            // تعریفگـــروهToolStripMenuItem
            // 
            this.تعریفگـــروهToolStripMenuItem.Name = "تعریفگـــروهToolStripMenuItem";
            this.تعریفگـــروهToolStripMenuItem.Size = new Size(248, 24);
            this.تعریفگـــروهToolStripMenuItem.Text = "تعریف گـــروه";
            this.تعریفگـــروهToolStripMenuItem.Click += new System.EventHandler(this.تعریفگـــروهToolStripMenuItem_Click);
            // 
            // تنظیماتکاربرToolStripMenuItem
            // 
            this.تنظیماتکاربرToolStripMenuItem.Name = "تنظیماتکاربرToolStripMenuItem";
            this.تنظیماتکاربرToolStripMenuItem.Size = new Size(248, 24);
            this.تنظیماتکاربرToolStripMenuItem.Text = "تنظیمات کاربر";
            this.تنظیماتکاربرToolStripMenuItem.Click += new System.EventHandler(this.تنظیماتکاربرToolStripMenuItem_Click);
            // 
            // تعریفانبــــــــــــارToolStripMenuItem
            // 
            this.تعریفانبــــــــــــارToolStripMenuItem.Name = "تعریفانبــــــــــــارToolStripMenuItem";
            this.تعریفانبــــــــــــارToolStripMenuItem.Size = new Size(248, 24);
            this.تعریفانبــــــــــــارToolStripMenuItem.Text = "تعریف انبــــــــــــار";
            this.تعریفانبــــــــــــارToolStripMenuItem.Click += new System.EventHandler(this.تعریفانبــــــــــــارToolStripMenuItem_Click);
            // 
            // تعریفویزیتورToolStripMenuItem
            // 
            this.تعریفویزیتورToolStripMenuItem.Name = "تعریفویزیتورToolStripMenuItem";
            this.تعریفویزیتورToolStripMenuItem.Size = new Size(248, 24);
            this.تعریفویزیتورToolStripMenuItem.Text = "تعریف ویزیتور";
            this.تعریفویزیتورToolStripMenuItem.Click += new System.EventHandler(this.تعریفویزیتورToolStripMenuItem_Click);
            // 
            // چاپسرفصلToolStripMenuItem
            // 
            this.چاپسرفصلToolStripMenuItem.Name = "چاپسرفصلToolStripMenuItem";
            this.چاپسرفصلToolStripMenuItem.Size = new Size(248, 24);
            this.چاپسرفصلToolStripMenuItem.Text = "چاپ سرفصل";
            this.چاپسرفصلToolStripMenuItem.Click += new System.EventHandler(this.چاپسرفصلToolStripMenuItem_Click);
            // 
            // پارتلیستToolStripMenuItem
            // 
            this.پارتلیستToolStripMenuItem.Name = "پارتلیستToolStripMenuItem";
            this.پارتلیستToolStripMenuItem.Size = new Size(248, 24);
            this.پارتلیستToolStripMenuItem.Text = "پارت لیست";
            this.پارتلیستToolStripMenuItem.Click += new System.EventHandler(this.پارتلیستToolStripMenuItem_Click);
            // 
            // حــذفسرفصلبدونتوجهبهتستToolStripMenuItem
            // 
            this.حــذفسرفصلبدونتوجهبهتستToolStripMenuItem.Name = "حــذفسرفصلبدونتوجهبهتستToolStripMenuItem";
            this.حــذفسرفصلبدونتوجهبهتستToolStripMenuItem.Size = new Size(248, 24);
            this.حــذفسرفصلبدونتوجهبهتستToolStripMenuItem.Text = "حــذف سرفصل بدون توجه به تست";
            this.حــذفسرفصلبدونتوجهبهتستToolStripMenuItem.Click += new System.EventHandler(this.حــذفسرفصلبدونتوجهبهتستToolStripMenuItem_Click);
            // 
            // دربارهماToolStripMenuItem
            // 
            this.دربارهماToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.راههایارتباطیToolStripMenuItem,
            this.تستToolStripMenuItem,
            this.خواندنتوسطبارکدToolStripMenuItem,
            this.آموزشنرمافزارToolStripMenuItem,
            this.وبلاگToolStripMenuItem});
            this.دربارهماToolStripMenuItem.Name = "دربارهماToolStripMenuItem";
            this.دربارهماToolStripMenuItem.Size = new Size(62, 24);
            this.دربارهماToolStripMenuItem.Text = "درباره ما";
            // 
            // راههایارتباطیToolStripMenuItem
            // 
            this.راههایارتباطیToolStripMenuItem.Name = "راههایارتباطیToolStripMenuItem";
            this.راههایارتباطیToolStripMenuItem.Size = new Size(199, 24);
            this.راههایارتباطیToolStripMenuItem.Text = "راه های ارتباطی و آموزش";
            this.راههایارتباطیToolStripMenuItem.Click += new System.EventHandler(this.دربارماToolStripMenuItem_Click);
            // 
            // تستToolStripMenuItem
            // 
            this.تستToolStripMenuItem.Name = "تستToolStripMenuItem";
            this.تستToolStripMenuItem.Size = new Size(199, 24);
            this.تستToolStripMenuItem.Text = "تست";
            this.تستToolStripMenuItem.Visible = false;
            this.تستToolStripMenuItem.Click += new System.EventHandler(this.تستToolStripMenuItem_Click);
            // 
            // خواندنتوسطبارکدToolStripMenuItem
            // 
            this.خواندنتوسطبارکدToolStripMenuItem.Name = "خواندنتوسطبارکدToolStripMenuItem";
            this.خواندنتوسطبارکدToolStripMenuItem.Size = new Size(199, 24);
            this.خواندنتوسطبارکدToolStripMenuItem.Text = "خواندن توسط بارکد";
            this.خواندنتوسطبارکدToolStripMenuItem.Click += new System.EventHandler(this.خواندنتوسطبارکدToolStripMenuItem_Click);
            // 
            // آموزشنرمافزارToolStripMenuItem
            // 
            this.آموزشنرمافزارToolStripMenuItem.Name = "آموزشنرمافزارToolStripMenuItem";
            this.آموزشنرمافزارToolStripMenuItem.Size = new Size(199, 24);
            this.آموزشنرمافزارToolStripMenuItem.Text = "آموزش نرم افزار";
            this.آموزشنرمافزارToolStripMenuItem.Click += new System.EventHandler(this.آموزشنرمافزارToolStripMenuItem_Click);
            // 
            // وبلاگToolStripMenuItem
            // 
            this.وبلاگToolStripMenuItem.Name = "وبلاگToolStripMenuItem";
            this.وبلاگToolStripMenuItem.Size = new Size(199, 24);
            this.وبلاگToolStripMenuItem.Text = "وبلاگ";
            this.وبلاگToolStripMenuItem.Click += new System.EventHandler(this.وبلاگToolStripMenuItem_Click);
            // 
            // pic_main
            // 
            this.pic_main.BackColor = Color.Transparent;
            this.pic_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_main.Location = new Point(0, 0);
            this.pic_main.Name = "pic_main";
            this.pic_main.Size = new Size(1014, 736);
            this.pic_main.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_main.TabIndex = 2;
            this.pic_main.TabStop = false;
            context_main.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            context_main.ImageScalingSize = new Size(20, 20);
            context_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تهیهبکابToolStripMenuItem,
            this.Exit_App});
            context_main.Name = "context_main";
            context_main.Size = new Size(166, 48);
            this.تهیهبکابToolStripMenuItem.Name = "تهیهبکابToolStripMenuItem";
            this.تهیهبکابToolStripMenuItem.ShortcutKeys = Keys.F4 | Keys.Alt;
            this.تهیهبکابToolStripMenuItem.Size = new Size(165, 22);
            this.تهیهبکابToolStripMenuItem.Text = "تهیه بکاب";
            this.تهیهبکابToolStripMenuItem.Click += new System.EventHandler(this.تهیهبکابToolStripMenuItem_Click);
            // 
            // Exit_App
            // 
            this.Exit_App.Name = "Exit_App";
            this.Exit_App.Size = new Size(165, 22);
            this.Exit_App.Text = "خروج بدون بکاب";
            this.Exit_App.Click += new EventHandler(this.Exit_App_Click);
            // 
            // context_main_asli
            // 
            this.context_main_asli.Font = new Font("Tahoma", 9F);
            this.context_main_asli.ImageScalingSize = new Size(20, 20);
            this.context_main_asli.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.عملکردحسابToolStripMenuItem,
            this.toolStripMenuItem5,
            this.toolStripMenuItem9,
            this.toolStripMenuItem8,
            this.ماشینحسابToolStripMenuItem,
            this.active_frm_maliyati,
            this.toolStripSeparator2,
            this.خروجازبرنامهToolStripMenuItem});
            this.context_main_asli.Name = "context_main_asli";
            this.context_main_asli.Size = new Size(205, 164);
            this.context_main_asli.Opening += new CancelEventHandler(this.Context_main_asli_Opening);
            this.عملکردحسابToolStripMenuItem.Name = "عملکردحسابToolStripMenuItem";
            this.عملکردحسابToolStripMenuItem.Size = new Size(204, 22);
            this.عملکردحسابToolStripMenuItem.Text = "عملکرد حساب";
            this.عملکردحسابToolStripMenuItem.Click += new System.EventHandler(this.عملکردحسابToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new Size(204, 22);
            this.toolStripMenuItem5.Text = "مانده حساب سرفصل";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.ToolStripMenuItem5_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new Size(204, 22);
            this.toolStripMenuItem9.Text = "کاردکس کالا";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new Size(204, 22);
            this.toolStripMenuItem8.Text = "گزارش باسکول";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.ToolStripMenuItem8_Click);
            // 
            // ماشینحسابToolStripMenuItem
            // 
            this.ماشینحسابToolStripMenuItem.Name = "ماشینحسابToolStripMenuItem";
            this.ماشینحسابToolStripMenuItem.Size = new Size(204, 22);
            this.ماشینحسابToolStripMenuItem.Text = "ماشین حساب";
            this.ماشینحسابToolStripMenuItem.Click += new System.EventHandler(this.ماشینحسابToolStripMenuItem_Click);
            // 
            // active_frm_maliyati
            // 
            this.active_frm_maliyati.Name = "active_frm_maliyati";
            this.active_frm_maliyati.Size = new Size(204, 22);
            this.active_frm_maliyati.Text = "تنظیم مجدد ساختار برنامه";
            this.active_frm_maliyati.Click += new System.EventHandler(this.Active_frm_maliyati_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(201, 6);
            // 
            // خروجازبرنامهToolStripMenuItem
            // 
            this.خروجازبرنامهToolStripMenuItem.Name = "خروجازبرنامهToolStripMenuItem";
            this.خروجازبرنامهToolStripMenuItem.ShortcutKeys = Keys.X | Keys.Alt;
            this.خروجازبرنامهToolStripMenuItem.Size = new Size(204, 22);
            this.خروجازبرنامهToolStripMenuItem.Text = "خروج از برنامه";
            this.خروجازبرنامهToolStripMenuItem.Click += new System.EventHandler(this.خروجازبرنامهToolStripMenuItem_Click);
            // 
            // Alert_bastan_hesab
            // 
            this.Alert_bastan_hesab.CaptionText = "بستن حساب";
            this.Alert_bastan_hesab.ContentText = "تاریخ سیستم شما با تاریخ پایان این دوره مالی تطابق دارد لطفا جهت بستن حساب به منوی سیستم و عملیات اختتامیه سال مالی جاری بروید ";
            this.alert_backup.AutoSize = true;
            this.alert_backup.CaptionText = "توجه";
            this.alert_backup.ContentImage = global::Classic.Properties.Resources.warning;
            this.alert_backup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.alert_backup.ShowOptionsButton = false;
            this.alert_backup.Opening += new RadPopupOpeningEventHandler(this.alert_backup_Opening);
            // 
            // frm_main
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.DarkGray;
            this.ClientSize = new Size(1020, 742);
            this.ContextMenuStrip = this.context_main_asli;
            this.Controls.Add(this.groupPanel1);
            this.Font = new Font("B Yekan", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سیستم جامع مالی و انبارداری و خزانه و فروش";
            this.TransparencyKey = Color.DarkGray;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_main_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_main_FormClosed);
            this.Load += new System.EventHandler(this.frm_main_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.expandablePanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ribbonControl1.ResumeLayout(false);
            this.ribbonControl1.PerformLayout();
            this.ribbonPanel2.ResumeLayout(false);
            this.ribbonPanel1.ResumeLayout(false);
            this.ribbonPanel5.ResumeLayout(false);
            this.ribbonPanel10.ResumeLayout(false);
            this.ribbonPanel6.ResumeLayout(false);
            this.ribbon_baskool.ResumeLayout(false);
            this.ribbonClientbaskool.ResumeLayout(false);
            this.ribbonPanel8.ResumeLayout(false);
            this.ribbonPanel9.ResumeLayout(false);
            this.ribbonPanel3.ResumeLayout(false);
            this.ribbonPanel4.ResumeLayout(false);
            this.ribbonPanel7.ResumeLayout(false);
            this.ribbonPanel11.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_main)).EndInit();
            context_main.ResumeLayout(false);
            context_main_asli.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
