/*
 * Keeps a per-user LocalDB database, PublicFolder.mdf, in an EmailFilerDB folder under the roaming
 * application data folder. CreateDatabase builds the file and its PublicFolders table and
 * procedures, or ImportDatabase copies an existing .mdf/.ldf pair into place. DatabaseUpgrades
 * adds the UpsertPublicFolderRow procedure that SaveRowData calls, so it must run before rows are
 * saved. Each method opens its own connection by attaching the .mdf path.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using EmailFiler.Configuration;
using System.Reflection;

namespace EmailFiler.Functions
{
    class DatabaseFunctions
    {
        public static string GetClickOncePath()
        {
            Assembly application = Assembly.GetExecutingAssembly();
            Uri AddinPath = new Uri(application.CodeBase);

            string ClickOncePath = Path.GetDirectoryName(AddinPath.LocalPath);

            return ClickOncePath;
        }

        /// <summary>
        /// Does nothing when PublicFolder.mdf already exists, so an existing database is never
        /// rebuilt here.
        /// </summary>
        public static void CreateDatabase()
        {

            if (!Directory.Exists(Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "EmailFilerDB")))
            {
                Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "EmailFilerDB"));
            }

            if (!File.Exists(Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "EmailFilerDB\\PublicFolder.mdf")))
            {
                try
                {
                    // The connection goes to master because the target database does not exist
                    // yet.
                    SqlConnection sqlConn = new SqlConnection(@"Data Source=(LocalDB)\MSSQLLocalDB;Initial Catalog=master;Integrated Security=SSPI");
                    sqlConn.Open();
                    // The full .mdf path serves as the database name, so closing brackets are
                    // doubled to keep it inside [ ], and single quotes are doubled inside the
                    // N'...' file names.
                    string SQLCreateDB = "CREATE DATABASE [" + Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "EmailFilerDB\\PublicFolder.mdf").Replace("]", "]]") + "]" +
                        "CONTAINMENT = NONE ON PRIMARY (NAME = N'PublicFolder', FILENAME = N'" + Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "EmailFilerDB\\PublicFolder.mdf").Replace("'", "''") + "' , SIZE = 8192KB , MAXSIZE = UNLIMITED, FILEGROWTH = 65536KB ) " +
                        "LOG ON (NAME = N'PublicFolder_log', FILENAME = N'" + Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "EmailFilerDB\\PublicFolder_log.ldf").Replace("'", "''") + "' , SIZE = 8192KB , MAXSIZE = 2048GB , FILEGROWTH = 65536KB ) ";

                    SqlCommand commandCreateDB = new SqlCommand(SQLCreateDB, sqlConn);
                    commandCreateDB.ExecuteNonQuery();
                    sqlConn.Close();
                }
                catch (Exception)
                {
                    //if this fails, there may be a problem with the LocalDB connection
                }
                finally
                {
                    // This block runs whether or not CREATE DATABASE succeeded, because the empty
                    // catch swallows that error.
                    string filePath2 = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "EmailFilerDB\\PublicFolder.mdf");
                    SqlConnection sqlConn2 = new SqlConnection(@"Data Source=(LocalDB)\MSSQLLocalDB;AttachDbFilename=" + filePath2);
                    sqlConn2.Open();
                    //Deploy Table
                    string SqlCreateTable = "CREATE TABLE [dbo].[PublicFolders]( [Id][nvarchar](250) NOT NULL, [PublicFolderName] [nvarchar](250) NULL, [PublicFolderPath] [nvarchar](250) NULL, " +
                    "PRIMARY KEY CLUSTERED ([Id] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY] ";
                    // Id is the clustered primary key with IGNORE_DUP_KEY = OFF, so inserting an
                    // existing Id raises an error; name and path are nullable, with a limit of 250
                    // characters.
                    SqlCommand commandCreateTable = new SqlCommand(SqlCreateTable, sqlConn2);
                    commandCreateTable.ExecuteNonQuery();

                    string SqlProcClearPublicFolderTables = "CREATE PROCEDURE[dbo].[ClearPublicFolderTable] AS Delete from PublicFolders ";
                    SqlCommand commandSqlProcClearPublicFolderTables = new SqlCommand(SqlProcClearPublicFolderTables, sqlConn2);
                    commandSqlProcClearPublicFolderTables.ExecuteNonQuery();

                    // InsertPublicFolderRow is a plain insert. SaveRowData uses the upsert
                    // procedure from DatabaseUpgrades instead.
                    string SqlProcInsertPublicFolderRow = "CREATE PROCEDURE[dbo].[InsertPublicFolderRow] @ID nvarchar(250), @PublicFolderName nvarchar(250),@PublicfolderPath nvarchar(250) " +
                    "AS Insert Into PublicFolders(ID, PublicFolderName, PublicFolderPath) Values(@ID, @PublicFolderName, @PublicfolderPath) ";
                    SqlCommand commandSqlProcInsertPublicFolderRow = new SqlCommand(SqlProcInsertPublicFolderRow, sqlConn2);
                    commandSqlProcInsertPublicFolderRow.ExecuteNonQuery();

                    // Each name is derived from the last path segment: CHARINDEX over REVERSE
                    // finds the final backslash, and RIGHT keeps what follows it. For Top\Sub\A123
                    // Files the backslash sits at position 11 of the reversed text, so RIGHT(path,
                    // 10) gives A123 Files. Only segments that start with a letter and three
                    // digits, or with a digit, are returned.
                    string SqlProcSelectAllAllowedPublicFolders = "CREATE PROCEDURE[dbo].[SelectAllPublicFolders] " +
                        "AS SELECT distinct RIGHT(PublicFolderPath , CHARINDEX ('\\' ,REVERSE(PublicFolderPath))-1) as PublicFolderName, PublicFolderPath " +
                        "From PublicFolders where (RIGHT(PublicFolderPath, CHARINDEX('\\' ,REVERSE(PublicFolderPath))-1)) " +
                        "Like('[A-Z][0-9][0-9][0-9]%')  OR (RIGHT(PublicFolderPath, CHARINDEX('\\' ,REVERSE(PublicFolderPath))-1)) Like('[0-9]%') RETURN 0 ";
                    SqlCommand commandSqlProcSelectAllAllowedPublicFolders = new SqlCommand(SqlProcSelectAllAllowedPublicFolders, sqlConn2);
                    commandSqlProcSelectAllAllowedPublicFolders.ExecuteNonQuery();

                    sqlConn2.Close();
                }
            }
        }

        /// <summary>
        /// Creates the folder if needed, then copies the .mdf and .ldf from sImportPath only when
        /// no .mdf is present. An existing database is left as it is.
        /// </summary>
        public static void ImportDatabase(string sImportPath)
        {
            //Make sure our primary folder exists
            if (!Directory.Exists(Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "EmailFilerDB")))
            {
                Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "EmailFilerDB"));
            }

            //import the database
            if (!File.Exists(Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "EmailFilerDB\\PublicFolder.mdf")))
            {
                // Overwrite is true, so a leftover file at the target is replaced. If either
                // source file is missing, File.Copy throws.
                File.Copy(Path.Combine(sImportPath, "PublicFolder.mdf"), Path.Combine(Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "EmailFilerDB"), "PublicFolder.mdf"), true);
                File.Copy(Path.Combine(sImportPath, "PublicFolder_log.ldf"), Path.Combine(Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "EmailFilerDB"), "PublicFolder_log.ldf"), true);
            }
        }

        /// <summary>
        /// The folder's Guid is the key, so saving the same Guid again updates its name and path
        /// instead of adding a row.
        /// </summary>
        public static void SaveRowData(PublicFolder pf)
        {
            string filePath = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "EmailFilerDB\\PublicFolder.mdf");
            SqlConnection m_dbConn = new SqlConnection(@"Data Source=(LocalDB)\MSSQLLocalDB;AttachDbFilename=" + filePath);
            m_dbConn.Open();
            var insertStatement = new SqlCommand("[UpsertPublicFolderRow]", m_dbConn);
            insertStatement.CommandType = System.Data.CommandType.StoredProcedure;
            insertStatement.Parameters.AddWithValue("@ID", pf.Guid);
            insertStatement.Parameters.AddWithValue("@PublicFolderName", pf.PublicFolderName);
            insertStatement.Parameters.AddWithValue("@PublicfolderPath", pf.PublicFolderPath);
            insertStatement.ExecuteNonQuery();
            m_dbConn.Close();
        }

        /// <summary>
        /// Returns the success text, or the exception's message if opening or running fails, so no
        /// exception reaches the caller.
        /// </summary>
        public static string ClearTable()
        {
            try
            {
                string filePath = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "EmailFilerDB\\PublicFolder.mdf");

                SqlConnection m_dbConn = new SqlConnection(@"Data Source=(LocalDB)\MSSQLLocalDB;AttachDbFilename=" + filePath);
                m_dbConn.Open();
                // CommandType stays Text. A batch that starts with a bare procedure name executes
                // that procedure.
                var clearTableCommand = new SqlCommand("[ClearPublicFolderTable]", m_dbConn);
                clearTableCommand.ExecuteNonQuery();
                m_dbConn.Close();
                return "Local Database Cache Cleared.";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Reads every row, sorted by name, with no filter; an empty table gives an empty list.
        /// </summary>
        public static List<PublicFolder> GetPublicFolders()
        {
            //retrieves public folders from local database
            List<PublicFolder> pfList = new List<PublicFolder>();

            string filePath = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "EmailFilerDB\\PublicFolder.mdf");

            SqlConnection m_dbConn = new SqlConnection(@"Data Source=(LocalDB)\MSSQLLocalDB;AttachDbFilename=" + filePath);
            m_dbConn.Open();
            var getPublicFoldersCommand = new SqlCommand("SELECT  * From PublicFolders order by PublicFolderName", m_dbConn);
            SqlDataReader myReader = getPublicFoldersCommand.ExecuteReader();

            while (myReader.Read())
            {
                PublicFolder pf = new PublicFolder();
                // DBNull.ToString() is an empty string, so NULL columns come back as "" rather
                // than null.
                pf.PublicFolderName = myReader["PublicFolderName"].ToString();
                pf.PublicFolderPath = myReader["PublicFolderPath"].ToString();
                // The column is declared Id. The reader's name lookup falls back to a
                // case-insensitive match.
                pf.Guid = myReader["ID"].ToString();
                pfList.Add(pf);

            };
            m_dbConn.Close();
            return pfList;
        }


        /// <summary>
        /// For a versionNo below 2, for example 0 or 1, this creates UpsertPublicFolderRow. At 2 or
        /// above it does nothing.
        /// </summary>
        public static void DatabaseUpgrades(int versionNo)
        {
            //this only need to be applied for version 2 db and beyond
            if (versionNo < 2)
            {
                string filePath = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "EmailFilerDB\\PublicFolder.mdf");
                SqlConnection sqlConn2 = new SqlConnection(@"Data Source=(LocalDB)\MSSQLLocalDB;AttachDbFilename=" + filePath);
                sqlConn2.Open();
                // If the ID is absent, the procedure inserts all three columns; if it is present,
                // it overwrites name and path for that ID.
                string SqlProcUpsertPublicFolderRow = "CREATE PROCEDURE[dbo].[UpsertPublicFolderRow] @ID nvarchar(250), @PublicFolderName nvarchar(250),@PublicfolderPath nvarchar(250) " +
                    "AS IF NOT EXISTS(SELECT ID FROM dbo.PublicFolders WHERE ID = @ID) Insert Into PublicFolders(ID, PublicFolderName, PublicFolderPath) " +
                    "Values(@ID, @PublicFolderName, @PublicfolderPath) ELSE Update dbo.PublicFolders set PublicFolderName = @PublicFolderName, PublicFolderPath = @PublicfolderPath Where ID = @ID ";
                SqlCommand commandSqlProcUpsertPublicFolderRow = new SqlCommand(SqlProcUpsertPublicFolderRow, sqlConn2);
                commandSqlProcUpsertPublicFolderRow.ExecuteNonQuery();
                sqlConn2.Close();
            }
        }
    }
}
