// Stand-in for the server project: the connection to MariaDB, which runs the client's Oracle SQL
// in its Oracle mode.
using System;
using System.Collections.Generic;
using System.Globalization;
using MySqlConnector;

namespace IxteVel.Web
{
    internal static class Db
    {
        internal static string ConnectionString;

        internal static MySqlConnection Open()
        {
            MySqlConnection connection = new MySqlConnection(ConnectionString);
            connection.Open();
            using (MySqlCommand command = new MySqlCommand("SET sql_mode='ORACLE,NO_BACKSLASH_ESCAPES'", connection))
                command.ExecuteNonQuery();
            return connection;
        }

        internal static MySqlCommand Command(MySqlConnection connection, string sql, params object[] values)
        {
            MySqlCommand command = new MySqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i]);
            return command;
        }

        /// <summary>The rows of a query, each value as a string in column order (NULL gives "").</summary>
        internal static List<List<string>> Select(string sql, params object[] values)
        {
            List<List<string>> rows = new List<List<string>>();
            using (MySqlConnection connection = Open())
            using (MySqlCommand command = Command(connection, sql, values))
            using (MySqlDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    List<string> row = new List<string>();
                    for (int i = 0; i < reader.FieldCount; i++)
                        row.Add(reader.IsDBNull(i) ? "" : Text(reader.GetValue(i)));
                    rows.Add(row);
                }
            }
            return rows;
        }

        /// <summary>Runs a statement; returns the number of rows it matched.</summary>
        internal static int Execute(string sql, params object[] values)
        {
            using (MySqlConnection connection = Open())
            using (MySqlCommand command = Command(connection, sql, values))
                return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Dates as the client's zh-CN culture writes them and DateTime.Parse reads them back
        /// (2012/3/10 9:05:00); numbers with a '.'.
        /// </summary>
        internal static string Text(object value)
        {
            if (value is DateTime)
                return ((DateTime)value).ToString("yyyy/M/d H:mm:ss", CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        internal static void Log(string what, string sql, Exception e)
        {
            Console.Error.WriteLine("IxteVel.Web: " + what + " failed: " + e.Message + (sql == null ? "" : " [" + sql + "]"));
        }
    }
}
