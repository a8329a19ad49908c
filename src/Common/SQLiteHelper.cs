namespace WELTELIO.ChinaUnicomInventory.Common
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Data;
    using System.IO;
    using Mono.Data.Sqlite;

    /// <summary>
    /// The program's SQLite database. The file and its tables are made on first use. Values are
    /// bound to the parameters @p0, @p1, … in order.
    /// </summary>
    public static class SQLiteHelper
    {
        /// <summary>
        /// The database file, beside the program unless set elsewhere.
        /// </summary>
        public static string DatabasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["database"]);

        private const string Schema =
            "CREATE TABLE IF NOT EXISTS RatePlan(RatePlanID INTEGER PRIMARY KEY AUTOINCREMENT, RatePlanName TEXT NOT NULL, "
            + "MonthlyFee NUMERIC, IncludedData NUMERIC, OveragePrice NUMERIC);"
            + "CREATE TABLE IF NOT EXISTS Sim(SimID INTEGER PRIMARY KEY AUTOINCREMENT, ICCID TEXT NOT NULL, CycleToDateUsage NUMERIC, "
            + "Scheme INTEGER NOT NULL, SuggestionRatePlanID INTEGER);";

        private static SqliteConnection Open()
        {
            SqliteConnection connection = new SqliteConnection("Data Source=" + DatabasePath + ";Version=3");
            connection.Open();
            Command(connection, Schema).ExecuteNonQuery();
            return connection;
        }

        private static SqliteCommand Command(SqliteConnection connection, string sql, params object[] values)
        {
            SqliteCommand command = connection.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                command.Parameters.AddWithValue("@p" + i, values[i]);
            }
            return command;
        }

        public static int ExecuteNonQuery(string sql, params object[] values)
        {
            using (SqliteConnection connection = Open())
            {
                return Command(connection, sql, values).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs every statement in one transaction: all of them are stored, or none.
        /// </summary>
        public static void ExecuteBatch(IEnumerable<Tuple<string, object[]>> statements)
        {
            using (SqliteConnection connection = Open())
            using (SqliteTransaction transaction = connection.BeginTransaction())
            {
                foreach (Tuple<string, object[]> statement in statements)
                {
                    Command(connection, statement.Item1, statement.Item2).ExecuteNonQuery();
                }
                transaction.Commit();
            }
        }

        public static object ExecuteScalar(string sql, params object[] values)
        {
            using (SqliteConnection connection = Open())
            {
                return Command(connection, sql, values).ExecuteScalar();
            }
        }

        public static List<T> Query<T>(string sql, Func<IDataRecord, T> read, params object[] values)
        {
            List<T> list = new List<T>();
            using (SqliteConnection connection = Open())
            using (IDataReader reader = Command(connection, sql, values).ExecuteReader())
            {
                while (reader.Read())
                {
                    list.Add(read(reader));
                }
            }
            return list;
        }
    }
}
