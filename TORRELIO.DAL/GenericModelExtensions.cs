using TORRELIO.DATAMODEL;

namespace TORRELIO.DAL
{
    internal static class GenericModelExtensions
    {
        /// <summary>
        /// Runs a write procedure whose PO_MESSAGE is the number of rows it changed; true when that is
        /// not 0.
        /// </summary>
        internal static bool RowChanged<T>(this IGenericModel genericModel, T entity, string procedureName) where T : class, new()
        {
            string message = string.Empty;
            genericModel.ExecuteNonQueryCommand(entity, procedureName, ref message);
            return message != "0";
        }
    }
}
