using System;
using Npgsql;

namespace LinkingMedinetAdapter.Tests
{
    /// <summary>
    /// Sets and reads back the rows of the linking database that the tests depend on.
    /// </summary>
    internal static class LinkingDb
    {
        private static readonly string ConnectionString = Environment.GetEnvironmentVariable("LINKING_DB_CONNECTION")
            ?? "Host=localhost;Database=linking;Username=postgres;Password=postgres";

        /// <summary>
        /// Runs SQL whose values are the parameters $1, $2, ...; returns the first row's columns, or null.
        /// </summary>
        public static object[] Query(string sql, params object[] values)
        {
            using (var connection = new NpgsqlConnection(ConnectionString))
            using (var command = new NpgsqlCommand(sql, connection))
            {
                connection.Open();
                foreach (var value in values)
                    command.Parameters.Add(new NpgsqlParameter { Value = value ?? DBNull.Value });
                using (var reader = command.ExecuteReader())
                {
                    if (!reader.Read())
                        return null;
                    var row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    return row;
                }
            }
        }

        /// <summary>
        /// Inserts a row of the linking database with the data that the JSON holds.
        /// </summary>
        public static void Insert(string kind, bool isPracnet, Guid guid, Guid? linkedGuid, string json)
        {
            Query("INSERT INTO linking_record (kind, is_pracnet, guid, linked_guid, data) VALUES ($1, $2, $3, $4, CAST($5 AS jsonb))",
                kind, isPracnet, guid, linkedGuid, json);
        }
    }
}
