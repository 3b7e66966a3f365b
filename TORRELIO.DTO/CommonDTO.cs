/*
 * Holds plain data shapes with no logic: a text and value pair, a request carrying one barcode,
 * and a flat product record whose members are mostly strings.
 */
namespace TORRELIO.DTO
{
    public class CommonDTO
    {
        public string Text { get; set; }
        public string Value { get; set; }
       
    }

    public class GetProductData
    {
        public string barcodenumber { get; set; }
    }

    public class GetProductDataList
    {
        public string RECID { get; set;  }

        public string DESC_A { get; set; }

        public string DESC_E { get; set; }

        /// <summary>
        /// The price is held as a string, so any arithmetic needs parsing by the caller, while the
        /// int members here read as 0 when never set.
        /// </summary>
        public string SALE_PRICE { get; set;  }

        public string STORE_NO { get; set; }

        public string BARCODE { get; set; }

        public int ITEM_DISCOUNT { get; set; }

        public string ITEM_DISCOUNT_EXPIRTY { get; set;  }

        public string ITEM_DISCOUNT_TYPE { get; set;  }

        public string LASTUPDATE_DATE { get; set; }

        public int ITEM_STATUS { get; set; }

        public string ITEM_NO { get; set; }

        public int BARCODE_TYPE { get; set; }
    }
}
