using System;
using System.Data.Entity;
using System.Windows.Forms;
using Classic.DTOs.Reports;
using Classic.Models;
using Classic.Services.Reports;
using DevComponents.DotNetBar;

namespace Classic.form;
/// <summary>
///     نمایش اسناد حسابداری الکترونیکی
///     نمایش اسناد ثبت شده در سانترال حسابداری من به صورت استاندارد
/// </summary>
public partial class frm_Electronics_books : Form
{
    /// <summary>
    /// Async void is used because WinForms event handlers must return void; an exception escaping
    /// it is raised on the UI thread instead of returned to a caller.
    /// </summary>
    private async void Button1_Click(object sender, EventArgs e)
    {
       

    }
}
