// Stand-in for System.Data.OracleClient (not in .NET 10, and no Oracle server here): only the members
// that GenericModel calls, each handed on to MariaDB through MySqlConnector. The command text is the
// procedure name; Cursor parameters are not passed, the rows the procedure selects stand in for the
// cursor; output values are copied back onto the OracleParameter objects after the call.
using System.Collections.Generic;
using MySqlConnector;

namespace System.Data.OracleClient
{
    public enum OracleType { Cursor, DateTime, Double, Int32, Number, VarChar }

    public sealed class OracleParameter
    {
        public OracleParameter() { }
        public OracleParameter(string name, OracleType oracleType)
        {
            ParameterName = name;
            OracleType = oracleType;
        }
        public OracleParameter(string name, OracleType oracleType, int size) : this(name, oracleType)
        {
            Size = size;
        }
        public string ParameterName { get; set; }
        public OracleType OracleType { get; set; }
        public ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public int Size { get; set; }
        public object Value { get; set; }
    }

    public sealed class OracleParameterCollection : List<OracleParameter>
    {
        public OracleParameter this[string parameterName] => Find(p => p.ParameterName == parameterName);
    }

    public sealed class OracleConnection : IDisposable
    {
        internal readonly MySqlConnection Connection;
        public OracleConnection(string connectionString)
        {
            Connection = new MySqlConnection(connectionString);
        }
        public void Open() => Connection.Open();
        public void Close() => Connection.Close();
        public OracleTransaction BeginTransaction() => new OracleTransaction(Connection.BeginTransaction());
        public void Dispose() => Connection.Dispose();
    }

    /// <summary>
    /// Commands on the connection run inside it while it is open (IgnoreCommandTransaction=true in the
    /// connection string).
    /// </summary>
    public sealed class OracleTransaction
    {
        private readonly MySqlTransaction transaction;
        internal OracleTransaction(MySqlTransaction transaction)
        {
            this.transaction = transaction;
        }
        public void Commit() => transaction.Commit();
        public void Rollback() => transaction.Rollback();
    }

    public sealed class OracleCommand : IDisposable
    {
        public OracleCommand(string commandText, OracleConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }
        public string CommandText { get; set; }
        public OracleConnection Connection { get; set; }
        public CommandType CommandType { get; set; }
        public OracleParameterCollection Parameters { get; } = new OracleParameterCollection();

        public int ExecuteNonQuery() => Run(command => command.ExecuteNonQuery());

        internal T Run<T>(Func<MySqlCommand, T> execute)
        {
            using (MySqlCommand command = new MySqlCommand(CommandText, Connection.Connection) { CommandType = CommandType })
            {
                var passed = new List<(OracleParameter Oracle, MySqlParameter MySql)>();
                foreach (OracleParameter param in Parameters)
                {
                    if (param.OracleType == OracleType.Cursor)
                        continue;
                    MySqlParameter mySqlParam = new MySqlParameter(param.ParameterName, param.Value) { Direction = param.Direction };
                    command.Parameters.Add(mySqlParam);
                    passed.Add((param, mySqlParam));
                }
                T result = execute(command);
                foreach (var (oracle, mySql) in passed)
                {
                    if (oracle.Direction != ParameterDirection.Input)
                        oracle.Value = mySql.Value;
                }
                return result;
            }
        }

        public void Dispose() { }
    }

    /// <summary>
    /// Fill opens a closed connection itself and closes it again afterwards.
    /// </summary>
    public sealed class OracleDataAdapter : IDisposable
    {
        private readonly OracleCommand selectCommand;
        public OracleDataAdapter(OracleCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }
        public int Fill(DataTable dataTable) => selectCommand.Run(command =>
        {
            using (MySqlDataAdapter adapter = new MySqlDataAdapter(command))
                return adapter.Fill(dataTable);
        });
        public void Dispose() { }
    }
}
