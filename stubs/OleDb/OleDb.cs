// Stand-in for System.Data.OleDb and the Jet engine behind it: the OleDb classes that BankPayment
// uses, compiled into the program and handing on to Mono.Data.Sqlite. The database is the SQLite
// file that the connection string's Data Source names. Only the Jet SQL that the program sends is
// translated (CSTR, CDATE, TOP n, '+' beside a text literal); IIF is SQLite's own. Columns are
// typed as Jet types them: integers as Int32, a numeric expression of mixed rows as Currency.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        BigInt = 20, Boolean = 11, Currency = 6, Date = 7, DBDate = 133, Decimal = 14, Double = 5,
        Integer = 3, Single = 4, SmallInt = 2, UnsignedTinyInt = 17, VarChar = 200, VarWChar = 202
    }

    public sealed class OleDbConnection : DbConnection
    {
        private SqliteConnection inner;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(JetCStr));
            SqliteFunction.RegisterFunction(typeof(JetCDate));
        }

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString { get; set; }
        public override string Database { get { return ""; } }
        public override string ServerVersion { get { return "SQLite"; } }
        public override ConnectionState State { get { return inner == null ? ConnectionState.Closed : ConnectionState.Open; } }
        internal SqliteConnection Inner { get { return inner; } }

        public override string DataSource
        {
            get
            {
                DbConnectionStringBuilder b = new DbConnectionStringBuilder();
                b.ConnectionString = ConnectionString;
                // Backslashes become forward slashes, so DataSource differs from the real
                // property, which gives the path as written in the connection string.
                return b.ContainsKey("Data Source") ? b["Data Source"].ToString().Replace('\\', '/') : "";
            }
        }

        public override void Open()
        {
            if (inner != null) throw new InvalidOperationException("The connection is already open.");
            if (!System.IO.File.Exists(DataSource)) throw new OleDbException("Could not find file '" + DataSource + "'.");
            SqliteConnection con = new SqliteConnection("Data Source=" + DataSource + ";Version=3");
            con.Open();
            using (SqliteCommand fk = new SqliteCommand("PRAGMA foreign_keys = ON", con)) fk.ExecuteNonQuery();
            inner = con;
        }

        public override void Close()
        {
            if (inner != null) inner.Close();
            inner = null;
        }

        public override void ChangeDatabase(string databaseName) { }
        /// <summary>
        /// Transactions are not available in this stub and BeginTransaction throws, whereas the
        /// real connection starts one.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { throw new NotSupportedException(); }
        protected override DbCommand CreateDbCommand() { return new OleDbCommand(null, this); }
    }

    public class OleDbException : DbException
    {
        public OleDbException(string message) : base(message) { }
    }

    public sealed class OleDbCommand : DbCommand
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand() { }
        public OleDbCommand(string cmdText) { CommandText = cmdText; }
        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; Connection = connection; }

        public override string CommandText { get; set; }
        /// <summary>
        /// CommandTimeout is kept but never passed on and starts at 0, where the real command
        /// defaults to 30 seconds.
        /// </summary>
        public override int CommandTimeout { get; set; }
        /// <summary>
        /// CommandType is kept but ignored: the text always runs as SQL, where the real command
        /// also runs stored procedures and TableDirect tables.
        /// </summary>
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OleDbConnection Connection { get; set; }
        public new OleDbParameterCollection Parameters { get { return parameters; } }
        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (OleDbConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get; set; }

        /// <summary>
        /// Cancel and Prepare do nothing in this stub.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new OleDbParameter(); }

        private SqliteCommand Build()
        {
            if (Connection == null || Connection.Inner == null) throw new InvalidOperationException("ExecuteReader requires an open and available Connection.");
            SqliteCommand cmd = new SqliteCommand(Translate(CommandText), Connection.Inner);
            foreach (OleDbParameter p in parameters)
            {
                // Only each parameter's value goes across, by position; Direction is ignored, so
                // an output or return parameter is never filled as the real command fills it.
                cmd.Parameters.Add(new SqliteParameter { Value = p.SqliteValue() });
            }
            return cmd;
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Build()) return Jet(cmd.ExecuteNonQuery, CommandText);
        }

        public override object ExecuteScalar()
        {
            using (SqliteCommand cmd = Build()) return Jet(cmd.ExecuteScalar, CommandText);
        }

        /// <summary>
        /// Runs a statement and gives a broken key or relationship in Jet's words, which the
        /// program's messages look for.
        /// </summary>
        private static T Jet<T>(Func<T> run, string sql)
        {
            try
            {
                return run();
            }
            catch (SqliteException e)
            {
                if (e.Message.Contains("UNIQUE"))
                    throw new OleDbException("The changes you requested to the table were not successful because they would create duplicate values in the index, primary key, or relationship. (" + e.Message + ")");
                if (e.Message.Contains("FOREIGN KEY") && sql.TrimStart().StartsWith("DELETE", StringComparison.OrdinalIgnoreCase))
                    throw new OleDbException("The record cannot be deleted or changed because another table includes related records. (" + e.Message + ")");
                if (e.Message.Contains("FOREIGN KEY"))
                    throw new OleDbException("You cannot add or change a record because a related record is required. (" + e.Message + ")");
                throw;
            }
        }

        public new OleDbDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }

        public new OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            // CloseConnection is dropped and the reader's Close only marks it closed, so the
            // connection stays open, while the real reader closes its connection under that
            // behaviour.
            using (SqliteCommand cmd = Build())
            using (SqliteDataReader r = cmd.ExecuteReader(behavior & ~CommandBehavior.CloseConnection))
            {
                return new OleDbDataReader(r, (behavior & CommandBehavior.KeyInfo) != 0);
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return ExecuteReader(behavior); }

        /// <summary>
        /// Jet SQL to SQLite: TOP n becomes LIMIT n, and '+' next to a text literal joins text.
        /// </summary>
        internal static string Translate(string sql)
        {
            Match top = Regex.Match(sql, @"^\s*SELECT\s+TOP\s+(\d+)\s", RegexOptions.IgnoreCase);
            if (top.Success) sql = "SELECT " + sql.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
            StringBuilder sb = new StringBuilder();
            bool inText = false;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'') inText = !inText;
                // A '+' with no text literal beside it, as between two text columns, stays '+',
                // which SQLite adds as numbers where Jet joins the texts.
                if (c == '+' && !inText && (Neighbour(sql, i, -1) == '\'' || Neighbour(sql, i, 1) == '\''))
                    sb.Append("||");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        private static char Neighbour(string s, int i, int step)
        {
            for (i += step; i >= 0 && i < s.Length; i += step)
                if (!char.IsWhiteSpace(s[i])) return s[i];
            return ' ';
        }
    }

    public sealed class OleDbParameter : DbParameter
    {
        private OleDbType? oleDbType;

        public OleDbParameter() { SourceVersion = DataRowVersion.Current; Direction = ParameterDirection.Input; }
        public OleDbParameter(string name, OleDbType dataType) : this() { ParameterName = name; oleDbType = dataType; }
        public OleDbParameter(string name, OleDbType dataType, int size) : this(name, dataType) { Size = size; }
        public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn) : this(name, dataType, size) { SourceColumn = srcColumn; }
        public OleDbParameter(string name, OleDbType dataType, int size, ParameterDirection direction, bool isNullable,
            byte precision, byte scale, string srcColumn, DataRowVersion srcVersion, object value)
            : this(name, dataType, size, srcColumn)
        {
            Direction = direction; IsNullable = isNullable; SourceVersion = srcVersion; Value = value;
        }

        public OleDbType OleDbType { get { return oleDbType ?? OleDbType.VarWChar; } set { oleDbType = value; } }
        /// <summary>
        /// DbType is only stored and is not linked to OleDbType, while in the real parameter
        /// setting either one sets the other.
        /// </summary>
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }
        public override void ResetDbType() { oleDbType = null; }

        /// <summary>
        /// The value as the column stores it, converted by OleDbType as Jet does (the code passes
        /// "False" for a Boolean); dates are stored as "yyyy-MM-dd HH:mm:ss" text.
        /// </summary>
        internal object SqliteValue()
        {
            object v = Value;
            if (v == null || v is DBNull) return DBNull.Value;
            CultureInfo inv = CultureInfo.InvariantCulture;
            if (!oleDbType.HasValue)
            {
                if (v is DateTime) return DateText((DateTime)v);
                return v is float ? double.Parse(Convert.ToString(v, inv), inv) : v;
            }
            switch (oleDbType.Value)
            {
                case OleDbType.Boolean: return Convert.ToBoolean(v, inv);
                case OleDbType.Date:
                case OleDbType.DBDate:
                    if ("".Equals(v)) return DBNull.Value;
                    return DateText(Convert.ToDateTime(v, inv));
                case OleDbType.Currency:
                case OleDbType.Decimal: return Convert.ToDecimal(v, inv);
                case OleDbType.Single:
                case OleDbType.Double: return double.Parse(Convert.ToString(v, inv), inv);
                case OleDbType.BigInt:
                case OleDbType.Integer:
                case OleDbType.SmallInt:
                case OleDbType.UnsignedTinyInt: return Convert.ToInt64(v, inv);
                default: return Convert.ToString(v, inv);
            }
        }

        internal static string DateText(DateTime d) { return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture); }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> list = new List<OleDbParameter>();

        public OleDbParameter Add(OleDbParameter p) { list.Add(p); return p; }
        public OleDbParameter Add(string name, OleDbType type) { return Add(new OleDbParameter(name, type)); }
        public OleDbParameter Add(string name, OleDbType type, int size) { return Add(new OleDbParameter(name, type, size)); }
        public OleDbParameter AddWithValue(string name, object value) { OleDbParameter p = new OleDbParameter(); p.ParameterName = name; p.Value = value; return Add(p); }
        public new OleDbParameter this[int index] { get { return list[index]; } set { list[index] = value; } }

        public override int Count { get { return list.Count; } }
        public override object SyncRoot { get { return list; } }
        public override int Add(object value) { list.Add((OleDbParameter)value); return list.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { list.Clear(); }
        public override bool Contains(object value) { return list.Contains((OleDbParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)list).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return list.GetEnumerator(); }
        public override int IndexOf(object value) { return list.IndexOf((OleDbParameter)value); }
        public override int IndexOf(string parameterName) { return list.FindIndex(p => p.ParameterName == parameterName); }
        public override void Insert(int index, object value) { list.Insert(index, (OleDbParameter)value); }
        public override void Remove(object value) { list.Remove((OleDbParameter)value); }
        public override void RemoveAt(int index) { list.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { list.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return list[index]; }
        protected override DbParameter GetParameter(string parameterName) { return list[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { list[index] = (OleDbParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { list[IndexOf(parameterName)] = (OleDbParameter)value; }
    }

    /// <summary>
    /// Holds the rows of a result read in full, so that no SQLite statement stays open while the
    /// program writes through another connection, as Jet allowed.
    /// </summary>
    public sealed class OleDbDataReader : DbDataReader
    {
        private readonly string[] names;
        private readonly Type[] types;
        private readonly List<object[]> rows = new List<object[]>();
        private readonly DataTable schema;
        private readonly int recordsAffected;
        private int current = -1;
        private bool closed;

        internal OleDbDataReader(SqliteDataReader r, bool keyInfo)
        {
            names = new string[r.FieldCount];
            types = new Type[r.FieldCount];
            for (int i = 0; i < names.Length; i++)
            {
                // SQLite marks a name that a parenthesised join repeats inside, as "UniqueID:1";
                // Jet names the column as selected.
                names[i] = Regex.Replace(r.GetName(i), @":\d+$", "");
                types[i] = r.GetFieldType(i);
            }
            // Without KeyInfo GetSchemaTable gives null in this stub; the real reader gives a
            // schema table in either case.
            schema = keyInfo ? r.GetSchemaTable() : null;
            while (r.Read())
            {
                object[] values = new object[names.Length];
                for (int i = 0; i < values.Length; i++) values[i] = r.IsDBNull(i) ? DBNull.Value : r.GetValue(i);
                rows.Add(values);
            }
            for (int i = 0; i < names.Length; i++) JetType(i);
            recordsAffected = r.RecordsAffected;
        }

        /// <summary>
        /// Types a column as Jet does: it has no 64-bit integer (Long Integer and AutoNumber are
        /// Int32), and an expression whose rows give numbers of more than one type (SQLite types
        /// each value apart) is Currency.
        /// </summary>
        private void JetType(int i)
        {
            Type type = types[i];
            foreach (object[] row in rows)
                if (!(row[i] is DBNull) && row[i].GetType() != type && Number(type) && Number(row[i].GetType())) type = typeof(decimal);
            if (type == typeof(long)) type = typeof(int);
            types[i] = type;
            foreach (object[] row in rows)
                if (!(row[i] is DBNull) && row[i].GetType() != type && Number(type)) row[i] = Convert.ChangeType(row[i], type, CultureInfo.InvariantCulture);
        }

        private static bool Number(Type t)
        {
            return t == typeof(long) || t == typeof(int) || t == typeof(double) || t == typeof(decimal);
        }

        public override int FieldCount { get { return names.Length; } }
        public override bool HasRows { get { return rows.Count > 0; } }
        public override bool IsClosed { get { return closed; } }
        public override int RecordsAffected { get { return recordsAffected; } }
        public override int Depth { get { return 0; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool Read() { return ++current < rows.Count; }
        public override bool NextResult() { return false; }
        /// <summary>
        /// Close only sets a flag, so Read and GetValue still work afterwards, and GetValue before
        /// the first Read throws ArgumentOutOfRangeException; the real reader throws
        /// InvalidOperationException in both cases.
        /// </summary>
        public override void Close() { closed = true; }
        public override DataTable GetSchemaTable() { return schema; }
        public override string GetName(int ordinal) { return names[ordinal]; }
        public override Type GetFieldType(int ordinal) { return types[ordinal]; }
        public override string GetDataTypeName(int ordinal) { return types[ordinal].Name; }
        public override object GetValue(int ordinal) { return rows[current][ordinal]; }
        public override bool IsDBNull(int ordinal) { return GetValue(ordinal) is DBNull; }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        public override int GetOrdinal(string name)
        {
            for (int i = 0; i < names.Length; i++)
                if (string.Equals(names[i], name, StringComparison.OrdinalIgnoreCase)) return i;
            throw new IndexOutOfRangeException(name);
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, names.Length);
            Array.Copy(rows[current], values, n);
            return n;
        }

        /// <summary>
        /// The typed getters convert the value, so GetInt32 on the text "12" gives 12, where the
        /// real reader throws InvalidCastException when the column's type differs.
        /// </summary>
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return (Guid)GetValue(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal)); }
        /// <summary>
        /// Reading bytes or characters in chunks is not supported in this stub; the real reader
        /// supports both.
        /// </summary>
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { throw new NotSupportedException(); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { throw new NotSupportedException(); }
    }

    public sealed class OleDbDataAdapter : DbDataAdapter, IDbDataAdapter
    {
        public OleDbDataAdapter() { }
        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection) { SelectCommand = new OleDbCommand(selectCommandText, selectConnection); }
        public OleDbDataAdapter(string selectCommandText, string selectConnectionString) : this(selectCommandText, new OleDbConnection(selectConnectionString)) { }

        public new OleDbCommand SelectCommand { get; set; }
        public new OleDbCommand InsertCommand { get; set; }
        public new OleDbCommand UpdateCommand { get; set; }
        public new OleDbCommand DeleteCommand { get; set; }
        IDbCommand IDbDataAdapter.SelectCommand { get { return SelectCommand; } set { SelectCommand = (OleDbCommand)value; } }
        IDbCommand IDbDataAdapter.InsertCommand { get { return InsertCommand; } set { InsertCommand = (OleDbCommand)value; } }
        IDbCommand IDbDataAdapter.UpdateCommand { get { return UpdateCommand; } set { UpdateCommand = (OleDbCommand)value; } }
        IDbCommand IDbDataAdapter.DeleteCommand { get { return DeleteCommand; } set { DeleteCommand = (OleDbCommand)value; } }

        /// <summary>
        /// Only RowUpdating is exposed; the real adapter also has a RowUpdated event.
        /// </summary>
        public event EventHandler<RowUpdatingEventArgs> RowUpdating;

        protected override RowUpdatingEventArgs CreateRowUpdatingEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
        {
            return new RowUpdatingEventArgs(dataRow, command, statementType, tableMapping);
        }

        protected override RowUpdatedEventArgs CreateRowUpdatedEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
        {
            return new RowUpdatedEventArgs(dataRow, command, statementType, tableMapping);
        }

        protected override void OnRowUpdating(RowUpdatingEventArgs value)
        {
            if (RowUpdating != null) RowUpdating(this, value);
        }
    }

    /// <summary>
    /// Builds the insert, update and delete commands of an adapter from its select command; rows
    /// are found by their key alone.
    /// </summary>
    public sealed class OleDbCommandBuilder : DbCommandBuilder
    {
        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            QuotePrefix = "[";
            QuoteSuffix = "]";
            // Rows are matched by key alone, where the real builder defaults to
            // CompareAllSearchableValues and so also checks the original values.
            ConflictOption = ConflictOption.OverwriteChanges;
            DataAdapter = adapter;
        }

        /// <summary>
        /// Empty here, so generated parameters carry no OleDbType and go to SQLite almost as they
        /// are (a DateTime becomes text, a float a double); the real builder types each parameter
        /// from the column schema.
        /// </summary>
        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause) { }
        protected override string GetParameterName(int parameterOrdinal) { return "p" + parameterOrdinal; }
        protected override string GetParameterName(string parameterName) { return "@" + parameterName; }
        protected override string GetParameterPlaceholder(int parameterOrdinal) { return "?"; }

        private void Handler(object sender, RowUpdatingEventArgs e) { RowUpdatingHandler(e); }

        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            // Called with the new adapter before DataAdapter is set to it, and with the old one
            // when it is replaced.
            OleDbDataAdapter a = (OleDbDataAdapter)adapter;
            if (a == DataAdapter) a.RowUpdating -= Handler;
            else a.RowUpdating += Handler;
        }
    }

    [SqliteFunction(Name = "CSTR", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class JetCStr : SqliteFunction
    {
        /// <summary>
        /// Text of a value as Jet gives it: a stored date as its short date, with the time only
        /// where there is one.
        /// </summary>
        public override object Invoke(object[] args)
        {
            object v = args[0];
            DateTime d;
            if (v is string && Regex.IsMatch((string)v, @"^\d{4}-\d\d-\d\d")
                && DateTime.TryParse((string)v, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return d.TimeOfDay == TimeSpan.Zero ? d.ToString("d", CultureInfo.InvariantCulture) : d.ToString(CultureInfo.InvariantCulture);
            return v == null || v is DBNull ? (object)DBNull.Value : Convert.ToString(v, CultureInfo.InvariantCulture);
        }
    }

    [SqliteFunction(Name = "CDATE", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class JetCDate : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull) return DBNull.Value;
            // Gives text in the stored "yyyy-MM-dd HH:mm:ss" form, where Jet's CDate gives a date
            // value.
            return OleDbParameter.DateText(Convert.ToDateTime(args[0], CultureInfo.InvariantCulture));
        }
    }
}
