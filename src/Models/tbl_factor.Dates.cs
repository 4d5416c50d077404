using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models {
	public partial class tbl_factor
	{
		/// <summary>
		/// The invoice date (date_factor) as a Miladi DateTime, for comparing with a date range:
		/// the invoice falls in a range when az_tarikh is not before its start and ta_tarikh not
		/// after its end. Null when date_factor is not a valid date.
		/// </summary>
		[NotMapped]
		public DateTime? az_tarikh => Class_BasicOperation._date_from_text(date_factor);
		[NotMapped]
		public DateTime? ta_tarikh => az_tarikh;
	}
}
