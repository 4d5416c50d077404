/*
 * Captured state and row predicates for filtering this form's sales report rows.
 * SalesFilterClosure keeps the form and a visitor code so that its tests can read the form's group
 * text boxes on each call. ItemListClosure carries a row list.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Classic.form
{
	public partial class frm_rpt_mandeh_forosh : Form
	{
		private sealed class SalesFilterClosure
		{
			public decimal az_cod_kala;

			public decimal ta_cod_kala;

			public frm_rpt_mandeh_forosh owner;

			public decimal cod_visitor;

			public SalesFilterClosure()
			{
			}

			internal bool IsInGroupRange(dh<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal, decimal?, decimal?, decimal?, string, string, decimal?, decimal?, string> n)
			{
				decimal? grouh = n.grouh;
				// Both bounds are parsed again on each call, so an empty or non-numeric box throws
				// FormatException during filtering.
				decimal num = decimal.Parse(owner.txt_az_grouh.Text.Trim());
				bool result;
				// Both bounds are inclusive and a null group fails. With bounds 2 and 5, a group
				// of 5 passes and 6 fails.
				if (grouh.GetValueOrDefault() >= num && grouh.HasValue)
				{
					grouh = n.grouh;
					num = decimal.Parse(owner.txt_ta_grouh.Text.Trim());
					result = (grouh.GetValueOrDefault() <= num && grouh.HasValue);
				}
				else
				{
					result = false;
				}
				return result;
			}

			internal bool IsSameVisitor(dh<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal, decimal?, decimal?, decimal?, string, string, decimal?, decimal?, string> n)
			{
				decimal? visitor = n._cod_visitor;
				decimal num = cod_visitor;
				// A null visitor code never matches, even when cod_visitor is zero.
				return visitor.GetValueOrDefault() == num && visitor.HasValue;
			}
		}

		private sealed partial class ItemListClosure
		{
			public List<di<decimal?, string, string, long, decimal?, decimal?, decimal?, decimal?, string, string, decimal?, decimal?, decimal?, decimal?>> pelvevio;

			public ItemListClosure()
			{
			}
		}
	}
}
