/*
 * Looks up products by barcode. The GetProductData object supplies the procedure's inputs, and the
 * returned rows come back as GetProductDataList items, an empty list when nothing matches.
 */
using System.Collections.Generic;
using TORRELIO.DATAMODEL;
using TORRELIO.DTO;

namespace TORRELIO.DAL
{
    public class CommonDAL : ICommonDAL
    {
        IGenericModel genericModel;
        public CommonDAL()
        {
            genericModel = new GenericModel();
        }
        public List<GetProductDataList> OracleQuery(GetProductData objGetProductData)
        {
            return genericModel.CallGenericSProcedure<GetProductData, GetProductDataList>("PRODUCT_GET_BY_BARCODE", objGetProductData);
        }
    }
}
