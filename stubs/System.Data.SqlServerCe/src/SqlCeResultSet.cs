// Part of the SQL Server Compact stand-in: the updatable result set (SqlCeResultSet,
// SqlCeCommand.ExecuteResultSet, ResultSetOptions) of 069's chunked upload: the first row of a
// "SELECT ... FROM <table> WHERE <condition>" is read into memory, SetBytes changes a binary
// column there, and Update writes the changed columns back with the same condition and parameters.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.SqlServerCe
{
    [Flags]
    public enum ResultSetOptions
    {
        None = 0,
        Updatable = 1,
        Scrollable = 2,
        Sensitive = 4,
        Insensitive = 8
    }

    public static class SqlCeResultSetCommandExtensions
    {
        public static SqlCeResultSet ExecuteResultSet(this SqlCeCommand command, ResultSetOptions options)
        {
            // The options are ignored, so every result set here can be updated, while SQL Server
            // Compact's is read-only unless ResultSetOptions.Updatable is given.
            return new SqlCeResultSet(command);
        }
    }

    public class SqlCeResultSet : IDisposable
    {
        private readonly SqlCeConnection _connection;
        private readonly string _table;
        private readonly string _condition;
        private readonly List<KeyValuePair<string, object>> _parameters = new List<KeyValuePair<string, object>>();
        private readonly List<string> _names = new List<string>();
        private object[] _values;
        private readonly HashSet<int> _changed = new HashSet<int>();
        private bool _read;

        internal SqlCeResultSet(SqlCeCommand command)
        {
            _connection = command.Connection;
            Match m = Regex.Match(command.CommandText, @"\bFROM\s+(\S+)\s+WHERE\s+(.+)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!m.Success)
                throw new NotSupportedException("SqlCeResultSet needs SELECT ... FROM <table> WHERE <condition>: " + command.CommandText);
            _table = m.Groups[1].Value;
            _condition = m.Groups[2].Value;
            foreach (SqlCeParameter p in command.Parameters)
                _parameters.Add(new KeyValuePair<string, object>(p.ParameterName, p.Value));
            using (SqlCeDataReader reader = command.ExecuteReader())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                    _names.Add(reader.GetName(i));
                if (reader.Read())
                {
                    _values = new object[reader.FieldCount];
                    reader.GetValues(_values);
                }
            }
        }

        /// <summary>
        /// Gives true once, for the first row only, unlike SQL Server Compact, whose result set
        /// steps through every row the query returns.
        /// </summary>
        public bool Read()
        {
            if (_read || _values == null)
                return false;
            _read = true;
            return true;
        }

        public int GetOrdinal(string name)
        {
            for (int i = 0; i < _names.Count; i++)
                if (string.Equals(_names[i], name, StringComparison.OrdinalIgnoreCase))
                    return i;
            throw new IndexOutOfRangeException(name);
        }

        public void SetBytes(int ordinal, long fieldOffset, byte[] buffer, int bufferOffset, int length)
        {
            byte[] old = _values[ordinal] as byte[] ?? new byte[0];
            byte[] value = new byte[Math.Max(old.Length, fieldOffset + length)];
            Array.Copy(old, value, old.Length);
            Array.Copy(buffer, bufferOffset, value, fieldOffset, length);
            _values[ordinal] = value;
            _changed.Add(ordinal);
        }

        public void Update()
        {
            if (_changed.Count == 0)
                return;
            StringBuilder sql = new StringBuilder("UPDATE " + _table + " SET ");
            using (SqlCeCommand cmd = new SqlCeCommand())
            {
                cmd.Connection = _connection;
                bool first = true;
                foreach (int ordinal in _changed)
                {
                    if (!first) sql.Append(", ");
                    sql.Append("[" + _names[ordinal] + "] = @rsvalue" + ordinal);
                    cmd.Parameters.Add(new SqlCeParameter("@rsvalue" + ordinal, _values[ordinal]));
                    first = false;
                }
                sql.Append(" WHERE " + _condition);
                foreach (KeyValuePair<string, object> p in _parameters)
                    cmd.Parameters.Add(new SqlCeParameter(p.Key, p.Value));
                cmd.CommandText = sql.ToString();
                // The stored condition can match more than one row, and each matching row gets the
                // new values, whereas SQL Server Compact changes only the current row.
                cmd.ExecuteNonQuery();
            }
            _changed.Clear();
        }

        public void Close()
        {
        }

        public void Dispose()
        {
            Close();
        }
    }
}
