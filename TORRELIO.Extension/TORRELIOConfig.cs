using System.Configuration;

namespace TORRELIO.Extension
{
    public class TORRELIOConfig
    {
        private static string _sqlConnectionString = null;
        public static string GetSqlConnectionString
        {
            get 
            {
                // When the field is unset, the value is read fresh from configuration on each
                // access rather than stored.
                if (_sqlConnectionString == null)
                {
                    // A missing "ConnectionString" entry yields null here, so ToString throws
                    // NullReferenceException.
                    return ConfigurationManager.ConnectionStrings["ConnectionString"].ToString();
                }
                else
                    return _sqlConnectionString;
            }
        }
    }
}
