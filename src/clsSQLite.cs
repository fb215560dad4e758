// The program's local database (SQLite, in the product's data folder): the stored password and
// the status code of the last serial check, kept as named values.
using System;
using System.Diagnostics;
using System.IO;
using Mono.Data.Sqlite;

namespace clsSQLite
{
    public class clsSQLite
    {
        static SqliteConnection conn;

        /// <summary>
        /// Opens the database; bCreate makes the file and its table when they are missing.
        /// </summary>
        public bool SQL_Connect(bool bCreate)
        {
            string szFile = Path.Combine(clsGlobal.clsGlobal.g_ProgramDataProdFolder, "SecureUSB.db");
            try
            {
                if (!bCreate && !File.Exists(szFile))
                    return false;

                SQL_Close();
                conn = new SqliteConnection("Data Source=" + szFile);
                conn.Open();
                using (SqliteCommand cmd = new SqliteCommand("CREATE TABLE IF NOT EXISTS Config (Name TEXT PRIMARY KEY, Value TEXT NOT NULL)", conn))
                {
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(string.Format("SQL_Connect {0}: {1}", szFile, ex.Message));
                return false;
            }
        }

        public void SQL_Close()
        {
            if (conn != null)
            {
                conn.Close();
                conn = null;
            }
        }

        string GetValue(string szName)
        {
            if (conn == null)
                return null;
            using (SqliteCommand cmd = new SqliteCommand("SELECT Value FROM Config WHERE Name = @Name", conn))
            {
                cmd.Parameters.AddWithValue("@Name", szName);
                return cmd.ExecuteScalar() as string;
            }
        }

        bool SetValue(string szName, string szValue)
        {
            if (conn == null)
                return false;
            using (SqliteCommand cmd = new SqliteCommand("INSERT OR REPLACE INTO Config (Name, Value) VALUES (@Name, @Value)", conn))
            {
                cmd.Parameters.AddWithValue("@Name", szName);
                cmd.Parameters.AddWithValue("@Value", szValue);
                return cmd.ExecuteNonQuery() == 1;
            }
        }

        /// <summary>
        /// The stored (encrypted) password, "" when none is stored.
        /// </summary>
        public bool GetPassword(ref string szPassword)
        {
            szPassword = GetValue("Password") ?? "";
            return szPassword.Length > 0;
        }

        public bool SetPassword(string szPasswordEncrypted)
        {
            return SetValue("Password", szPasswordEncrypted);
        }

        /// <summary>
        /// The server's status code of the last serial check (0 when none is stored).
        /// </summary>
        public bool GetStatusCode(ref int nStatusCode)
        {
            return int.TryParse(GetValue("StatusCode"), out nStatusCode);
        }

        public bool SetStatusCode(int nStatusCode)
        {
            return SetValue("StatusCode", nStatusCode.ToString());
        }
    }
}
