/*
 * Reads the word table through OLE DB: one method picks a random word by id, and the other says
 * whether a given word is in the table. Each call opens its own connection to the database file
 * under the application's startup folder. On any error it shows the message in a box and returns
 * the default, an empty word or false, instead of throwing.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace HarfHazinesi
{
    public class WordAccessClass
    {
        /// <summary>
        /// One generator shared by every instance, so words picked through separate WordAccessClass
        /// objects come from a single sequence.
        /// </summary>
        private static readonly Random random = new Random();
        private readonly string _connectionString;
        public WordAccessClass()
        {
            _connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + Application.StartupPath + @"\database\dbWords.mdb;";
        }
        public string getRandomWord()
        {
            string word = "";
            try
            {
                using (OleDbConnection connection = new OleDbConnection(_connectionString))
                {
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = connection;
                        connection.Open();
                        cmd.CommandText = "select count(*) from tblWords";
                        int count = Convert.ToInt32(cmd.ExecuteScalar());
                        cmd.CommandText = "select word from tblWords where id = (P1)";
                        // Next excludes its upper bound, so count + 1 gives ids 1 to count; with
                        // 500 rows the id drawn lies between 1 and 500.
                        cmd.Parameters.Add(new OleDbParameter("@P1", OleDbType.Integer)).Value = random.Next(1, count + 1);
                        word = Convert.ToString(cmd.ExecuteScalar());
                        connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return word;
        }
        public bool dbWordChecker(string checkWord)
        {
            int haveWord = 0;
            try
            {
                using (OleDbConnection connection = new OleDbConnection(_connectionString))
                {
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = connection;
                        cmd.CommandText = "select count(*) from tblWords where word = (P1)";
                        // The guess is lowercased before matching, so a guess typed with capitals
                        // can still find its entry.
                        cmd.Parameters.Add(new OleDbParameter("@P1", OleDbType.VarChar)).Value = checkWord.ToLower();
                        connection.Open();
                        haveWord = Convert.ToInt32(cmd.ExecuteScalar());
                        connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Also false when the query failed, since haveWord then keeps its 0.
            return haveWord > 0;
        }
    }
}
