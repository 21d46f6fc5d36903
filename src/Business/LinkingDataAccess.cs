using System;
using System.Collections.Generic;
using System.Text.Json;
using Npgsql;

namespace Talmevik.LinkingMedinetAdapterBusiness
{
    /// <summary>
    /// Reads and writes the rows of the linking database that Pracnet and Medinet share.
    /// </summary>
    internal class LinkingDataAccess
    {
        private const string DefaultConnectionString = "Host=localhost;Database=linking;Username=postgres;Password=postgres";

        private readonly string _connectionString;

        public LinkingDataAccess()
        {
            _connectionString = Environment.GetEnvironmentVariable("LINKING_DB_CONNECTION") ?? DefaultConnectionString;
        }

        /// <summary>
        /// Sends a Pracnet record to Medinet: the Medinet rows linked to it take its data, else one is added.
        /// </summary>
        public bool Update(string kind, Guid guid, object record)
        {
            var updated = Run(
                "UPDATE linking_record SET data = CAST(@data AS jsonb), link_code = 'U' " +
                "WHERE kind = @kind AND NOT is_pracnet AND linked_guid = @guid",
                command => command.ExecuteNonQuery(),
                ("kind", kind), ("guid", guid), ("data", JsonSerializer.Serialize(record)));
            if (updated == 0)
                Save(kind, false, guid, guid, "A", record);
            return true;
        }

        /// <summary>
        /// Links a Pracnet row and a Medinet row to each other, both holding the record's data.
        /// </summary>
        public bool Link(string kind, Guid pracnetGuid, Guid medinetGuid, object record)
        {
            Save(kind, false, medinetGuid, pracnetGuid, "U", record);
            Save(kind, true, pracnetGuid, medinetGuid, "U", record);
            return true;
        }

        /// <summary>
        /// Inserts a row, or replaces the one of the same kind, system and GUID.
        /// </summary>
        public void Save(string kind, bool isPracnet, Guid guid, Guid? linkedGuid, string linkCode, object record)
        {
            Run(
                "INSERT INTO linking_record (kind, is_pracnet, guid, linked_guid, link_code, data) " +
                "VALUES (@kind, @isPracnet, @guid, @linkedGuid, @linkCode, CAST(@data AS jsonb)) " +
                "ON CONFLICT (kind, is_pracnet, guid) DO UPDATE SET linked_guid = EXCLUDED.linked_guid, " +
                "link_code = EXCLUDED.link_code, data = EXCLUDED.data",
                command => command.ExecuteNonQuery(),
                ("kind", kind), ("isPracnet", isPracnet), ("guid", guid), ("linkedGuid", linkedGuid),
                ("linkCode", linkCode), ("data", JsonSerializer.Serialize(record)));
        }

        /// <summary>
        /// Sets the GUID that a row is linked to, keeping its data.
        /// </summary>
        public void Relink(string kind, bool isPracnet, Guid guid, Guid? linkedGuid)
        {
            Run(
                "UPDATE linking_record SET linked_guid = @linkedGuid WHERE kind = @kind AND is_pracnet = @isPracnet AND guid = @guid",
                command => command.ExecuteNonQuery(),
                ("kind", kind), ("isPracnet", isPracnet), ("guid", guid), ("linkedGuid", linkedGuid));
        }

        /// <summary>
        /// Tells whether a Medinet row of the kind is linked to the GUID.
        /// </summary>
        public bool IsLinked(string kind, Guid guid)
        {
            return Run(
                "SELECT EXISTS (SELECT 1 FROM linking_record WHERE kind = @kind AND NOT is_pracnet AND linked_guid = @guid)",
                command => (bool)command.ExecuteScalar(),
                ("kind", kind), ("guid", guid));
        }

        /// <summary>
        /// Gets the GUID that a row is linked to; null when there is no such row or link.
        /// </summary>
        public Guid? GetLinkedGuid(string kind, bool isPracnet, Guid guid)
        {
            return Run(
                "SELECT linked_guid FROM linking_record WHERE kind = @kind AND is_pracnet = @isPracnet AND guid = @guid",
                command => command.ExecuteScalar() as Guid?,
                ("kind", kind), ("isPracnet", isPracnet), ("guid", guid));
        }

        /// <summary>
        /// Loads a kind's rows of one system, their GUID and linked GUID taken from the columns.
        /// </summary>
        public List<T> Load<T>(string kind, bool isPracnet)
        {
            return Run(
                "SELECT data || jsonb_build_object('GUID', guid, 'LinkedGUID', linked_guid) " +
                "FROM linking_record WHERE kind = @kind AND is_pracnet = @isPracnet",
                command =>
                {
                    var records = new List<T>();
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                            records.Add(JsonSerializer.Deserialize<T>(reader.GetString(0)));
                    }
                    return records;
                },
                ("kind", kind), ("isPracnet", isPracnet));
        }

        /// <summary>
        /// Copies Pracnet's single record of a kind to Medinet's; a merge adds only the fields that
        /// Medinet's lacks. False when Pracnet has none.
        /// </summary>
        public bool CopyToMedinet(string kind, bool merge)
        {
            return Run(
                "INSERT INTO linking_record (kind, is_pracnet, guid, linked_guid, link_code, data) " +
                "SELECT kind, false, guid, guid, 'U', data FROM linking_record WHERE kind = @kind AND is_pracnet AND guid = @guid " +
                "ON CONFLICT (kind, is_pracnet, guid) DO UPDATE SET link_code = 'U', data = " +
                (merge ? "EXCLUDED.data || linking_record.data" : "EXCLUDED.data"),
                command => command.ExecuteNonQuery(),
                ("kind", kind), ("guid", Guid.Empty)) > 0;
        }

        /// <summary>
        /// Marks a monitor notification processed; false when there is none of that ID.
        /// </summary>
        public bool MarkNotificationProcessed(long notificationID)
        {
            return Run(
                "UPDATE monitor_notification SET processed = true WHERE notification_id = @id",
                command => command.ExecuteNonQuery(),
                ("id", notificationID)) > 0;
        }

        /// <summary>
        /// Deletes a monitor notification.
        /// </summary>
        public void DeleteNotification(long notificationID)
        {
            Run(
                "DELETE FROM monitor_notification WHERE notification_id = @id",
                command => command.ExecuteNonQuery(),
                ("id", notificationID));
        }

        private T Run<T>(string sql, Func<NpgsqlCommand, T> execute, params (string Name, object Value)[] parameters)
        {
            using (var connection = new NpgsqlConnection(_connectionString))
            using (var command = new NpgsqlCommand(sql, connection))
            {
                connection.Open();
                foreach (var (name, value) in parameters)
                    command.Parameters.AddWithValue(name, value ?? DBNull.Value);
                return execute(command);
            }
        }
    }
}
