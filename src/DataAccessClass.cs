/*
 * Stores and checks user accounts in an Access database through OleDb. Every public method opens
 * its own connection, runs one parameterized command against tblUsers and closes it. Exceptions
 * are caught and shown in a message box rather than thrown, so the query methods return 0 when the
 * database cannot be read. Passwords pass through hashPassword before they are written or
 * compared. userWin combines a read through userPuan with a separate update to raise the score.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace HarfHazinesi
{
    public class DataAccessClass
    {
        /// <summary>
        /// Set once per instance; each call builds a fresh OleDbConnection from it, so no
        /// connection is held between calls.
        /// </summary>
        private readonly string _connectionString;
        /// <summary>
        /// Points the class at another database; the string is used as given.
        /// </summary>
        public DataAccessClass(string ConnectionString)
        {
            _connectionString = ConnectionString;
        }
        /// <summary>
        /// Uses the Jet 4.0 provider on dbUsers.mdb in the database folder beside the executable.
        /// </summary>
        public DataAccessClass()
        {
            _connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + Application.StartupPath + @"\database\dbUsers.mdb;" + "Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;";
        }
        // Only a PBKDF2 hash of the password is stored, salted with the username, so that it can be compared in SQL.
        private static string hashPassword(string username, string password)
        {
            // PBKDF2 with SHA-256 and 100,000 iterations turns the password into 32 bytes, written
            // as a 44-character Base64 string. The salt includes the username, so the same
            // password gives different strings for different users. A stored hash therefore only
            // matches while the same username is passed in.
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(password, Encoding.UTF8.GetBytes("HarfHazinesi:" + username), 100000, HashAlgorithmName.SHA256))
            {
                return Convert.ToBase64String(pbkdf2.GetBytes(32));
            }
        }
        /// <summary>
        /// Adds a row with the hashed password and a starting score of 0. It does not look for an
        /// existing row with this username; userExist(username) returns that count. The success box
        /// appears only when the insert completes without an exception.
        /// </summary>
        public void addNewUser(string username, string password, string favoriteObject)
        {
            try { 
            using (OleDbConnection connection = new OleDbConnection(_connectionString))
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.Connection = connection;
                    // OleDb binds parameters by position, not by name, so the values must be added
                    // in the same order in which P1 to P4 appear in the SQL.
                    cmd.CommandText = "INSERT INTO tblUsers (username, userPassword, favobject, puan) VALUES (P1, P2, P3, P4)";
                    cmd.Parameters.Add(new OleDbParameter("@P1", OleDbType.VarChar)).Value = username;
                    cmd.Parameters.Add(new OleDbParameter("@P2", OleDbType.VarChar)).Value = hashPassword(username, password);
                    cmd.Parameters.Add(new OleDbParameter("@P3", OleDbType.VarChar)).Value = favoriteObject;
                    cmd.Parameters.Add(new OleDbParameter("@P4", OleDbType.Integer)).Value = 0;
                    connection.Open();
                    cmd.ExecuteNonQuery();
                    connection.Close();
                }
            }
                MessageBox.Show("Kullanıcı kaydı başarılı bir şekilde gerçekleşti", "İşlem başarılı");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "İşlem başarısız");
            }
        }
        /// <summary>
        /// Returns how many rows carry this username; 0 means none, or that the query failed and
        /// its error was shown.
        /// </summary>
        public int userExist(string username)
        {
            int haveUser = 0;
            try
            {
                using (OleDbConnection connection = new OleDbConnection(_connectionString))
                {
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = connection;
                        cmd.CommandText = "select count(*) from tblUsers where username = (P1)";
                        cmd.Parameters.Add(new OleDbParameter("@P1", OleDbType.VarChar)).Value = username;
                        connection.Open();
                        haveUser = Convert.ToInt32(cmd.ExecuteScalar());
                        connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return haveUser;
        }
        /// <summary>
        /// Counts rows where both the username and the stored favobject equal the arguments
        /// exactly; also returns 0 on failure.
        /// </summary>
        public int userExist(string username, string favObject)
        {
            int haveUser = 0;
            try
            {
                using (OleDbConnection connection = new OleDbConnection(_connectionString))
                {
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = connection;
                        cmd.CommandText = "select count(*) from tblUsers where username = (P1) and favobject = (P2)";
                        cmd.Parameters.Add(new OleDbParameter("@P1", OleDbType.VarChar)).Value = username;
                        cmd.Parameters.Add(new OleDbParameter("@P2", OleDbType.VarChar)).Value = favObject;
                        connection.Open();
                        haveUser = Convert.ToInt32(cmd.ExecuteScalar());
                        connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return haveUser;
        }
        /// <summary>
        /// Hashes the given password the same way addNewUser did and lets the database compare the
        /// strings, so a non-zero count means the username and password match.
        /// </summary>
        public int userCheck(string username, string password)
        {
            int haveUser = 0;
            try
            {
                using (OleDbConnection connection = new OleDbConnection(_connectionString))
                {
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = connection;
                        cmd.CommandText = "select count(*) from tblUsers where username = (P1) and userPassword = (P2)";
                        cmd.Parameters.Add(new OleDbParameter("@P1", OleDbType.VarChar)).Value = username;
                        cmd.Parameters.Add(new OleDbParameter("@P2", OleDbType.VarChar)).Value = hashPassword(username, password);
                        connection.Open();
                        haveUser = Convert.ToInt32(cmd.ExecuteScalar());
                        connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return haveUser;
        }
        /// <summary>
        /// Overwrites the stored hash for this username with the hash of the new password; the old
        /// password is not checked.
        /// </summary>
        public void resetPassword(string username, string password)
        {
            try {
                using (OleDbConnection connection = new OleDbConnection(_connectionString))
                {
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = connection;
                        cmd.CommandText = "update tblUsers set userPassword = (P1) where username = (P2)";
                        cmd.Parameters.Add(new OleDbParameter("@P1", OleDbType.VarChar)).Value = hashPassword(username, password);
                        cmd.Parameters.Add(new OleDbParameter("@P2", OleDbType.VarChar)).Value = username;
                        connection.Open();
                        cmd.ExecuteNonQuery();
                        connection.Close();
                    }
                }
                MessageBox.Show("Şifre değiştirme işlemi başarılı bir şekilde gerçekleşti");
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "İşlem başarısız");
            }

        }
        /// <summary>
        /// Reads the puan column for the username. ExecuteScalar returns null when no row matches,
        /// and Convert.ToInt32 turns null into 0, so an unknown user scores 0, as does any failed
        /// read.
        /// </summary>
        public int userPuan(string username)
        {
            int pts = 0;
            try
            {
                using (OleDbConnection connection = new OleDbConnection(_connectionString))
                {
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = connection;
                        cmd.CommandText = "select puan from tblUsers where username = (P1)";
                        cmd.Parameters.Add(new OleDbParameter("@P1", OleDbType.VarChar)).Value = username;
                        connection.Open();
                        pts = Convert.ToInt32(cmd.ExecuteScalar());
                        connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return pts;
        }
        /// <summary>
        /// Adds 10 to the score with a read followed by a separate update; for example, 30 becomes
        /// 40. If the read fails, userPuan shows its own error and returns 0, so the update then
        /// writes 10.
        /// </summary>
        public void userWin(string username)
        {
            try
            {
                int pts = userPuan(username);

                using (OleDbConnection connection = new OleDbConnection(_connectionString))
                {
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = connection;
                        cmd.CommandText = "update tblUsers set puan = (P1) where username = (P2)";
                        cmd.Parameters.Add(new OleDbParameter("@P1", OleDbType.VarChar)).Value = pts + 10;
                        cmd.Parameters.Add(new OleDbParameter("@P2", OleDbType.VarChar)).Value = username;
                        connection.Open();
                        cmd.ExecuteNonQuery();
                        connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "İşlem başarısız");
            }
        }
    }
}
