/*
 * Contract for the barcode product lookup, implemented by CommonDAL.
 */
using System.Collections.Generic;
using TORRELIO.DTO;

namespace TORRELIO.DAL
{
    public interface ICommonDAL
    {
        List<GetProductDataList> OracleQuery(GetProductData objGetProductData);
    }
}
