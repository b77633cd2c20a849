using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace Initializing
{
    public static class MyTools
    {
        /// <summary>The program's SQL Server database.</summary>
        public static string ConnectionString = "";

        /// <summary>The edition of the program being updated (its number in the database).</summary>
        public static int ProgramType = 0;

        /// <summary>The installed version of the program.</summary>
        public static int MyVersion = 0;

        public static void ExecuteThis(string Sql)
        {
            using (SqlConnection Cn = new SqlConnection(ConnectionString))
            using (SqlCommand Cm = new SqlCommand(Sql, Cn)) {
                Cn.Open();
                Cm.ExecuteNonQuery();
            }
        }

        /// <summary>The first column of the first row, or "" when there is none.</summary>
        public static string GetString(string Sql)
        {
            using (SqlConnection Cn = new SqlConnection(ConnectionString))
            using (SqlCommand Cm = new SqlCommand(Sql, Cn)) {
                Cn.Open();
                return CString(Cm.ExecuteScalar());
            }
        }

        public static DataTable GetTable(string Sql)
        {
            DataTable Dt = new DataTable();
            using (SqlDataAdapter Da = new SqlDataAdapter(Sql, ConnectionString)) Da.Fill(Dt);
            return Dt;
        }

        public static string CString(object Ob)
        {
            return (Ob == null || Ob is DBNull) ? "" : Ob.ToString();
        }

        public static void MsgBox(string Msg)
        {
            MessageBox.Show(Msg);
        }

        /// <summary>Writes Value into the file Name of Folder, making the folder when missing.</summary>
        public static void SaveLocalFile(string Folder, string Name, string Value)
        {
            Directory.CreateDirectory(Folder);
            if (!Folder.EndsWith("\\")) Folder += "\\";
            File.WriteAllText(Folder + Name, Value);
        }
    }
}
