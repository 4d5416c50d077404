/*
 * Row shapes for sales figures, with each property tagged by a PersianName attribute that gives it
 * a display label. lastSaleKala and lastSaleCustomer compute mab from tedad and nerkh, while
 * LastSalesDto stores mab as its own settable value and holds its names as lists.
 */
using Classic._Utils;
using System.Collections.Generic;

namespace Classic.BackGroundServices.LastSales.DTOs
{
    public class LastSalesDto
    {
        [PersianName("کد کالا")]
        public decimal codkala { get; set; }


        /// <summary>
        /// This is a list, unlike the single string in lastSaleKala, so one codkala row can carry
        /// several names.
        /// </summary>
        [PersianName("نام کالا")]
        public List<string> nameKala { get; set; }



        [PersianName("کد طرف")]
        public decimal codtaraf { get; set; }

        [PersianName("نام طرف")]
        public List<string> nametaraf { get; set; }

        [PersianName("تعداد")]
        public decimal tedad { get; set; }

        [PersianName("نرخ")]
        public decimal nerkh { get; set; }


        [PersianName("مبلغ")]
        public decimal mab { get; set; }
    }


    public class lastSaleKala
    {
        [PersianName("کد کالا")]
        public decimal codkala { get; set; }

        [PersianName("نام کالا")]
        public string nameKala { get; set; }


        [PersianName("تعداد")]
        public decimal tedad { get; set; }

        [PersianName("نرخ")]
        public decimal nerkh { get; set; }


        /// <summary>
        /// The value is derived on every read and has no setter, so it always follows tedad and
        /// nerkh. For example, tedad 3 and nerkh 2.5 give mab 7.5.
        /// </summary>
        [PersianName("مبلغ")]
        public decimal mab
        {
            get
            {
                return tedad * nerkh;
            }
        }
    }

    public class lastSaleCustomer
    {
        [PersianName("کد طرف")]
        public decimal codtaraf { get; set; }

        [PersianName("نام طرف")]
        public string nametaraf { get; set; }

        [PersianName("تعداد")]
        public decimal tedad { get; set; }

        [PersianName("نرخ")]
        public decimal nerkh { get; set; }


        /// <summary>
        /// This is the same product as lastSaleKala.mab. A zero tedad or nerkh gives 0, and decimal
        /// multiplication throws OverflowException if the product exceeds the decimal range.
        /// </summary>
        [PersianName("مبلغ")]
        public decimal mab {
            get
            {
                return tedad * nerkh;
            }
        }

    }
}
