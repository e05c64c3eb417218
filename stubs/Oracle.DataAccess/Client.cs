// Stand-in for ODP.NET (Oracle.DataAccess.Client) and the Oracle database, which can't be had.
// Only the members the project calls. Commands run against OracleStore (Store.cs), a plain
// table store held by the process; no server is contacted and the connection string is not read.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Oracle.DataAccess.Client
{
    public enum OracleDbType
    {
        Blob, Char, Date, Decimal, Double, Int16, Int32, Int64, NVarchar2, Number, RefCursor,
        TimeStamp, TimeStampTZ, Varchar2
    }

    public sealed class OracleConnection : IDisposable
    {
        internal OracleTransaction Pending;   // the open local transaction, if any

        public OracleConnection(string connectionString)
        {
            ConnectionString = connectionString;
            State = ConnectionState.Closed;
        }

        public string ConnectionString { get; set; }
        public ConnectionState State { get; private set; }

        /// <summary>Accepts any connection string; there is no server.</summary>
        public void Open()
        {
            if (State == ConnectionState.Open) throw new InvalidOperationException("The connection is already open.");
            State = ConnectionState.Open;
        }

        /// <summary>An uncommitted transaction is lost.</summary>
        public void Close()
        {
            if (Pending != null) Pending.Discard();
            State = ConnectionState.Closed;
        }

        public void Dispose()
        {
            Close();
        }

        public OracleTransaction BeginTransaction()
        {
            if (State != ConnectionState.Open) throw new InvalidOperationException("The connection is not open.");
            if (Pending != null) throw new InvalidOperationException("The connection already has a local transaction.");
            Pending = new OracleTransaction(this);
            return Pending;
        }

        /// <summary>
        /// This does nothing here. In ODP.NET it clears the connection pools.
        /// </summary>
        public static void ClearAllPools()
        {
        }
    }

    /// <summary>
    /// Work of the connection's commands shows to others only after Commit. A DbTransaction, since
    /// callers keep it in one; its DbConnection is not served (null).
    /// </summary>
    public sealed class OracleTransaction : DbTransaction
    {
        private OracleConnection connection;
        internal StoreDb View;                                          // private copy, made at the first write
        internal readonly List<Action<StoreDb>> Log = new List<Action<StoreDb>>();   // writes to replay on Commit

        internal OracleTransaction(OracleConnection owner)
        {
            connection = owner;
        }

        public override IsolationLevel IsolationLevel { get { return IsolationLevel.ReadCommitted; } }

        protected override DbConnection DbConnection { get { return null; } }

        public override void Commit()
        {
            if (connection == null) throw new InvalidOperationException("The transaction has already been committed or rolled back.");
            OracleStore.Commit(this);
            Discard();
        }

        public override void Rollback()
        {
            if (connection == null) throw new InvalidOperationException("The transaction has already been committed or rolled back.");
            Discard();
        }

        protected override void Dispose(bool disposing)
        {
            if (connection != null) Discard();
            base.Dispose(disposing);
        }

        internal void Discard()
        {
            if (connection != null && connection.Pending == this) connection.Pending = null;
            connection = null;
            View = null;
            Log.Clear();
        }
    }

    public sealed class OracleCommand : IDisposable
    {
        private readonly OracleParameterCollection parameters = new OracleParameterCollection();

        public OracleCommand()
        {
            CommandType = CommandType.Text;
        }

        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public OracleConnection Connection { get; set; }
        /// <summary>Not needed: commands join their connection's open transaction anyway.</summary>
        public OracleTransaction Transaction { get; set; }
        public OracleParameterCollection Parameters { get { return parameters; } }

        /// <summary>Runs the call; -1 for a stored procedure, 0 for text.</summary>
        public int ExecuteNonQuery()
        {
            // A text command is not run at all (Run gives null for it), so this returns 0. ODP.NET
            // would execute the statement and return the rows it affected.
            return OracleStore.Run(this) == null ? 0 : -1;
        }

        /// <summary>
        /// This does nothing here. ODP.NET releases the command's resources.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public sealed class OracleDataAdapter
    {
        public OracleDataAdapter(OracleCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OracleCommand SelectCommand { get; set; }

        /// <summary>Adds one table per RefCursor output (Table, Table1, ...); text commands give one empty table.</summary>
        public int Fill(DataSet dataSet)
        {
            if (dataSet == null) throw new ArgumentNullException("dataSet");
            List<DataTable> tables = OracleStore.Run(SelectCommand) ?? new List<DataTable> { new DataTable() };
            int rows = 0;
            for (int i = 0; i < tables.Count; i++)
            {
                string name = i == 0 ? "Table" : "Table" + i;
                DataTable table = tables[i];
                rows += table.Rows.Count;
                if (dataSet.Tables.Contains(name))
                    dataSet.Tables[name].Merge(table, false, MissingSchemaAction.Add);
                else
                {
                    table.TableName = name;
                    dataSet.Tables.Add(table);
                }
            }
            return rows;
        }
    }

    /// <summary>A DbParameter, since callers cast parameter arrays to IDataParameter[] and DbParameter.</summary>
    public sealed class OracleParameter : DbParameter
    {
        public OracleParameter()
        {
            Direction = ParameterDirection.Input;
            OracleDbType = OracleDbType.Varchar2;
        }

        public OracleParameter(string parameterName) : this()
        {
            ParameterName = parameterName;
        }

        public OracleParameter(string parameterName, OracleDbType type) : this(parameterName)
        {
            OracleDbType = type;
        }

        public OracleParameter(string parameterName, OracleDbType type, int size) : this(parameterName, type)
        {
            Size = size;
        }

        public OracleParameter(string parameterName, OracleDbType type, ParameterDirection direction) : this(parameterName, type)
        {
            Direction = direction;
        }

        public OracleParameter(string parameterName, OracleDbType type, object obj, ParameterDirection direction) : this(parameterName, type, direction)
        {
            Value = obj;
        }

        public OracleParameter(string parameterName, OracleDbType type, int size, object obj, ParameterDirection direction) : this(parameterName, type, obj, direction)
        {
            Size = size;
        }

        public OracleDbType OracleDbType { get; set; }
        public override string ParameterName { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override int Size { get; set; }
        public override object Value { get; set; }
        /// <summary>
        /// DbType is kept apart from OracleDbType, and ResetDbType does nothing. In ODP.NET,
        /// setting either type infers the other.
        /// </summary>
        public override DbType DbType { get; set; }
        public override bool IsNullable { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }

        public override void ResetDbType()
        {
        }

        public override string ToString()
        {
            return ParameterName;
        }
    }

    public sealed class OracleParameterCollection
    {
        internal readonly List<OracleParameter> List = new List<OracleParameter>();

        public int Count { get { return List.Count; } }

        public OracleParameter this[int index] { get { return List[index]; } }

        public OracleParameter this[string parameterName]
        {
            get
            {
                int i = IndexOf(parameterName);
                if (i < 0) throw new IndexOutOfRangeException("No parameter named " + parameterName + ".");
                return List[i];
            }
        }

        public OracleParameter Add(OracleParameter parameter)
        {
            if (parameter == null) throw new ArgumentNullException("parameter");
            List.Add(parameter);
            return parameter;
        }

        public void AddRange(OracleParameter[] parameters)
        {
            if (parameters == null) throw new ArgumentNullException("parameters");
            foreach (OracleParameter p in parameters) Add(p);
        }

        public bool Contains(string parameterName)
        {
            return IndexOf(parameterName) >= 0;
        }

        public int IndexOf(string parameterName)
        {
            for (int i = 0; i < List.Count; i++)
                if (string.Equals(List[i].ParameterName, parameterName, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        public void Clear()
        {
            List.Clear();
        }
    }

    public sealed class OracleException : DbException
    {
        internal OracleException(int number, string message) : base(message)
        {
            Number = number;
        }

        public int Number { get; private set; }
    }

    /// <summary>Holds the date format per thread; OracleDate reads the day-month-year texts the callers build.</summary>
    public sealed class OracleGlobalization
    {
        [ThreadStatic] private static string threadDateFormat;

        public string DateFormat { get; set; }

        public static OracleGlobalization GetClientInfo()
        {
            // This gives the format that SetThreadInfo last set on this thread, or DD-MON-RR.
            // ODP.NET's GetClientInfo gives the client's own settings, and GetThreadInfo gives the
            // thread's.
            return new OracleGlobalization { DateFormat = threadDateFormat ?? "DD-MON-RR" };
        }

        public static void SetThreadInfo(OracleGlobalization info)
        {
            if (info == null) throw new ArgumentNullException("info");
            threadDateFormat = info.DateFormat;
        }
    }
}
