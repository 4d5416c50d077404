using System;

namespace Classic.DTOs.Tarazoo.RadinApi
{
    /// <summary>
    /// A receipt of the Radin shop-scale API (api/data/GetAllReceiptHeader); its lines are the
    /// ReceiptDetail rows whose HeaderRowID is its RowID.
    /// </summary>
    public class ReceiptHeader
    {
        public long RowID { get; set; }
        public DateTime Receipt_time { get; set; }
    }

    /// <summary>
    /// A receipt line (api/data/GetAllReceiptDetail). Product_id is -1 for a line without a product
    /// code; Weight_quantity is the weight or count sold.
    /// </summary>
    public class ReceiptDetail
    {
        public long HeaderRowID { get; set; }
        public int Item_no { get; set; }
        public int Product_id { get; set; }
        public string Name { get; set; }
        public decimal? Price { get; set; }
        public decimal? Weight_quantity { get; set; }
        public string Unit { get; set; }
    }
}
