using System.Configuration;

namespace TORRELIO.Extension
{
    public class TORRELIOConfig
    {
        private static string _getSqlConnectionString = null;
        /// <summary>
        /// Shared read point for the configured database connection string.
        /// </summary>
        public static string GetSqlConnectionString
        {
            get 
            {
                if (_getSqlConnectionString == null)
                {
                    // A missing "ConnectionString" entry gives null here, so ToString throws
                    // NullReferenceException rather than returning null.
                    var getSqlConnectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ToString();
                    return getSqlConnectionString;
                }
                else
                    return _getSqlConnectionString;
            }
        }
    }
}
