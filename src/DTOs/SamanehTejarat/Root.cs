/*
 * Root groups credential strings, document fields, a BuyerInfo, an ImportsDeclare, a WayBill and a
 * list of StuffsIn lines into one object. StuffsIn and WayBill are plain holders declared
 * alongside it, and none of the three types has any logic. Lists and nested objects are null until
 * assigned.
 */
using System;
using System.Collections.Generic;

namespace Classic.DTOs.SamanehTejarat
{
    public class Root
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string PasswordotpCode { get; set; }
        public string NationalCode { get; set; }
        public string UserRoleID { get; set; }

        /// <summary>
        /// documentDate is a non-nullable DateTime, so when it is left unset it reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime documentDate { get; set; }
        public int userSellType { get; set; }

        public int statusAppointment { get; set; }
        public BuyerInfo buyerInfo { get; set; }
        public string documentDescription { get; set; }
        public string docNumber { get; set; }
        public string fromPostalCode { get; set; }
        public string toPostalCode { get; set; }
        public List<StuffsIn> stuffsIn { get; set; }
        public WayBill wayBill { get; set; }
        public string relatedDocNumber { get; set; }
        public ImportsDeclare ImportsDeclare { get; set; }


    }
    /// <summary>
    /// Every amount on a line is an int, so fractions and values beyond the Int32 range cannot be
    /// held.
    /// </summary>
    public class StuffsIn
    {
        public string code { get; set; }
        public int count { get; set; }
        public int price { get; set; }
        public int discount { get; set; }
        public int vat { get; set; }
        public int otherCharges { get; set; }
    }

    public class WayBill
    {
        public int status { get; set; }

        public string number { get; set; }
        public string serial { get; set; }

        /// <summary>
        /// WayBill.date is also a non-nullable DateTime, with the same MinValue default.
        /// </summary>
        public System.DateTime date { get; set; }
    }
}
