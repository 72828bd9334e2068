// Stand-in for SQL Server LocalDB and the System.Data.SqlClient members DatabaseFunctions calls:
// LocalDB cannot run here. It is compiled into the add-in from source, where these types take the
// place of System.Data's (warning CS0436). A database is its .mdf file, holding its tables and
// procedures as a DataSet; the statements DatabaseFunctions sends are carried out on it.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Data.SqlClient
{
    public class SqlConnection
    {
        // One command at a time reads and writes a database file.
        internal static readonly object FileLock = new object();

        public SqlConnection(string connectionString)
        {
            Match attach = Regex.Match(connectionString, @"AttachDbFilename=([^;]+)", RegexOptions.IgnoreCase);
            DatabaseFile = attach.Success ? attach.Groups[1].Value.Trim() : null;
        }

        // The attached .mdf; null for the server itself (Initial Catalog=master).
        internal string DatabaseFile { get; }

        /// <summary>
        /// Open only checks that the attached file exists and throws InvalidOperationException when
        /// it does not, where System.Data's SqlConnection connects to the server and reports a
        /// failed attach as a SqlException.
        /// </summary>
        public void Open()
        {
            if (DatabaseFile != null && !File.Exists(DatabaseFile))
                throw new InvalidOperationException("An attempt to attach an auto-named database for file " + DatabaseFile + " failed.");
        }

        /// <summary>
        /// Close does nothing in this stub, since each command loads and writes the database file
        /// itself; System.Data's SqlConnection closes the connection or returns it to the pool.
        /// </summary>
        public void Close()
        {
        }
    }

    public class SqlParameterCollection : Dictionary<string, object>
    {
        public SqlParameterCollection() : base(StringComparer.OrdinalIgnoreCase)
        {
        }

        /// <summary>
        /// AddWithValue returns nothing here, unlike System.Data's, which returns the SqlParameter
        /// it adds.
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            this[parameterName] = value ?? DBNull.Value;
        }
    }

    public class SqlDataReader
    {
        private readonly DataRow[] rows;
        private int current = -1;

        internal SqlDataReader(DataRow[] rows)
        {
            this.rows = rows;
        }

        public object this[string name]
        {
            get { return rows[current][name]; }
        }

        public bool Read()
        {
            return ++current < rows.Length;
        }
    }

    public class SqlCommand
    {
        private const RegexOptions Sql = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        private const string ProcedureTable = "sys_procedures";
        private readonly string commandText;
        private readonly SqlConnection connection;

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            commandText = cmdText.Trim();
            this.connection = connection;
        }

        public CommandType CommandType { get; set; } = CommandType.Text;

        public SqlParameterCollection Parameters { get; } = new SqlParameterCollection();

        public int ExecuteNonQuery()
        {
            Match create = Regex.Match(commandText, @"^CREATE DATABASE\b", Sql);
            if (create.Success)
            {
                foreach (Match file in Regex.Matches(commandText, @"FILENAME\s*=\s*N'((?:[^']|'')*)'", Sql))
                {
                    string path = file.Groups[1].Value.Replace("''", "'");
                    if (path.EndsWith(".mdf", StringComparison.OrdinalIgnoreCase))
                        new DataSet().WriteXml(path, XmlWriteMode.WriteSchema);
                    else
                        File.WriteAllText(path, "");
                }
                return -1;
            }
            lock (SqlConnection.FileLock)
            {
                DataSet database = Load();
                int rows = Execute(database);
                database.WriteXml(connection.DatabaseFile, XmlWriteMode.WriteSchema);
                return rows;
            }
        }

        public SqlDataReader ExecuteReader()
        {
            // Only SELECT * from one table, with an optional order by one column, can be read
            // here; any other query throws NotSupportedException, where SQL Server would run it.
            Match select = Regex.Match(commandText, @"^SELECT\s+\*\s+From\s+(?:\[?dbo\]?\.)?\[?(\w+)\]?(?:\s+order by\s+(\w+))?$", Sql);
            if (!select.Success)
                throw new NotSupportedException("Statement not supported: " + commandText);
            lock (SqlConnection.FileLock)
                return new SqlDataReader(Table(Load(), select.Groups[1].Value).Select("", select.Groups[2].Value));
        }

        private DataSet Load()
        {
            if (connection.DatabaseFile == null)
                throw new InvalidOperationException("No database is attached.");
            DataSet database = new DataSet();
            database.ReadXml(connection.DatabaseFile, XmlReadMode.ReadSchema);
            if (!database.Tables.Contains(ProcedureTable))
                database.Tables.Add(ProcedureTable).Columns.AddRange(new[] { new DataColumn("Name"), new DataColumn("Body") });
            return database;
        }

        private int Execute(DataSet database)
        {
            Match table = Regex.Match(commandText, @"^CREATE TABLE\s*(?:\[dbo\]\.)?\[(\w+)\]\s*\((.*)\)", Sql);
            if (table.Success)
            {
                string name = table.Groups[1].Value;
                if (database.Tables.Contains(name))
                    throw new InvalidOperationException("There is already an object named '" + name + "' in the database.");
                DataTable created = database.Tables.Add(name);
                foreach (Match column in Regex.Matches(table.Groups[2].Value, @"\[(\w+)\]\s*\[\w+\]"))
                    created.Columns.Add(column.Groups[1].Value);
                Match key = Regex.Match(table.Groups[2].Value, @"PRIMARY KEY\s+\w*\s*\(\s*\[(\w+)\]", Sql);
                if (key.Success)
                    created.PrimaryKey = new[] { created.Columns[key.Groups[1].Value] };
                return -1;
            }

            DataTable procedures = database.Tables[ProcedureTable];
            Match procedure = Regex.Match(commandText, @"^CREATE PROCEDURE\s*(?:\[dbo\]\.)?\[(\w+)\].*?\s+AS\s+(.*)$", Sql);
            if (procedure.Success)
            {
                string name = procedure.Groups[1].Value;
                if (FindProcedure(procedures, name) != null)
                    throw new InvalidOperationException("There is already an object named '" + name + "' in the database.");
                procedures.Rows.Add(name, procedure.Groups[2].Value.Trim());
                return -1;
            }

            // A procedure runs by name, as a stored procedure command or as a text command that is only its name.
            Match call = Regex.Match(commandText, @"^\[?(?:dbo\]?\.\[?)?(\w+)\]?$");
            if (call.Success || CommandType == CommandType.StoredProcedure)
            {
                string name = call.Groups[1].Value;
                DataRow body = FindProcedure(procedures, name);
                if (body == null)
                    throw new InvalidOperationException("Could not find stored procedure '" + name + "'.");
                return Run(database, (string)body["Body"]);
            }
            return Run(database, commandText);
        }

        private static DataRow FindProcedure(DataTable procedures, string name)
        {
            return procedures.Rows.Cast<DataRow>().FirstOrDefault(r => string.Equals((string)r["Name"], name, StringComparison.OrdinalIgnoreCase));
        }

        // Carries out one statement of a procedure body, in the forms the add-in's procedures use.
        private int Run(DataSet database, string statement)
        {
            Match delete = Regex.Match(statement, @"^Delete from\s+(?:dbo\.)?(\w+)$", Sql);
            if (delete.Success)
            {
                DataTable table = Table(database, delete.Groups[1].Value);
                int count = table.Rows.Count;
                table.Clear();
                return count;
            }

            // Each inserted value must name a parameter: a literal in the values list throws "Must
            // declare the scalar variable", where SQL Server would accept it.
            Match insert = Regex.Match(statement, @"^Insert Into\s+(?:dbo\.)?(\w+)\s*\(([^)]*)\)\s*Values\s*\(([^)]*)\)$", Sql);
            if (insert.Success)
            {
                DataTable table = Table(database, insert.Groups[1].Value);
                string[] columns = Split(insert.Groups[2].Value);
                string[] values = Split(insert.Groups[3].Value);
                DataRow row = table.NewRow();
                for (int i = 0; i < columns.Length; i++)
                    row[columns[i]] = Value(values[i]);
                table.Rows.Add(row);
                return 1;
            }

            Match ifNotExists = Regex.Match(statement, @"^IF NOT EXISTS\s*\(\s*SELECT\s+\w+\s+FROM\s+(?:dbo\.)?(\w+)\s+WHERE\s+(\w+)\s*=\s*(@\w+)\s*\)\s*(.*?)\s+ELSE\s+(.*)$", Sql);
            if (ifNotExists.Success)
            {
                bool exists = Matching(Table(database, ifNotExists.Groups[1].Value), ifNotExists.Groups[2].Value, Value(ifNotExists.Groups[3].Value)).Any();
                return Run(database, ifNotExists.Groups[exists ? 5 : 4].Value.Trim());
            }

            Match update = Regex.Match(statement, @"^Update\s+(?:dbo\.)?(\w+)\s+set\s+(.*?)\s+Where\s+(\w+)\s*=\s*(@\w+)$", Sql);
            if (update.Success)
            {
                DataRow[] rows = Matching(Table(database, update.Groups[1].Value), update.Groups[3].Value, Value(update.Groups[4].Value)).ToArray();
                foreach (string assignment in Split(update.Groups[2].Value))
                {
                    string[] sides = assignment.Split('=');
                    foreach (DataRow row in rows)
                        row[sides[0].Trim()] = Value(sides[1].Trim());
                }
                return rows.Length;
            }

            throw new NotSupportedException("Statement not supported: " + statement);
        }

        private static DataTable Table(DataSet database, string name)
        {
            if (!database.Tables.Contains(name))
                throw new InvalidOperationException("Invalid object name '" + name + "'.");
            return database.Tables[name];
        }

        private static IEnumerable<DataRow> Matching(DataTable table, string column, object value)
        {
            return table.Rows.Cast<DataRow>().Where(r => string.Equals(r[column].ToString(), value.ToString(), StringComparison.OrdinalIgnoreCase));
        }

        private static string[] Split(string list)
        {
            return list.Split(',').Select(s => s.Trim()).ToArray();
        }

        private object Value(string parameter)
        {
            if (!Parameters.ContainsKey(parameter))
                throw new InvalidOperationException("Must declare the scalar variable \"" + parameter + "\".");
            return Parameters[parameter];
        }
    }
}
