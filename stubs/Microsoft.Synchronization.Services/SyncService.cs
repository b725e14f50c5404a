// Stand-in for the sync toolkit's SyncService<T> (Microsoft.Synchronization.Services), which no registry serves.
// It serves the scope's tables as OData JSON from the SQLite database at ServerConnectionString (Mono.Data.Sqlite):
//   <svc>/<scope>/DownloadChanges?<filter parameters>, <svc>/<scope>/UploadChanges and <svc>/$diag.
// The filter parameters are checked, but no row is filtered by them: the filter clauses belong to the original
// server's provisioning, which this code does not hold.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using Mono.Data.Sqlite;

namespace Microsoft.Synchronization.Services
{
    [ServiceContract]
    public interface ISyncService
    {
        [OperationContract]
        [WebInvoke(Method = "*", UriTemplate = "*")]
        Stream ProcessRequest(Stream body);
    }

    /// <summary>
    /// Unlike the toolkit, which tracks changes and sends each client only what changed since its
    /// last sync, this stub answers every download with all rows of all tables, and its responses
    /// hold only d.results, with no server blob for the client to send back.
    /// </summary>
    public class SyncService<T> : ISyncService
    {
        private static readonly object initializeLock = new object();
        private static SyncServiceConfiguration configuration;
        private static readonly Type[] entityTypes = typeof(T)
            .GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            .Where(f => f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(ICollection<>))
            .Select(f => f.FieldType.GetGenericArguments()[0])
            .ToArray();
        private readonly JavaScriptSerializer serializer = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };

        public Stream ProcessRequest(Stream body)
        {
            WebOperationContext context = WebOperationContext.Current;
            string answer;
            context.OutgoingResponse.ContentType = "application/json; charset=utf-8";
            try
            {
                answer = this.Dispatch(this.Initialize(), context, body);
            }
            catch (Exception error)
            {
                HttpException httpError = error as HttpException;
                context.OutgoingResponse.StatusCode = (HttpStatusCode)(httpError != null ? httpError.GetHttpCode() : 500);
                Dictionary<string, object> details = new Dictionary<string, object> { { "message", error.Message } };
                if (configuration != null && configuration.UseVerboseErrors)
                {
                    details["details"] = error.ToString();
                }
                answer = this.serializer.Serialize(new Dictionary<string, object> { { "error", details } });
            }
            return new MemoryStream(Encoding.UTF8.GetBytes(answer));
        }

        // Calls the service class's InitializeService once and keeps what it set.
        private SyncServiceConfiguration Initialize()
        {
            lock (initializeLock)
            {
                if (configuration == null)
                {
                    MethodInfo initialize = this.GetType().GetMethod("InitializeService", BindingFlags.Public | BindingFlags.Static,
                        null, new[] { typeof(ISyncServiceConfiguration) }, null);
                    SyncServiceConfiguration config = new SyncServiceConfiguration();
                    initialize.Invoke(null, new object[] { config });
                    configuration = config;
                }
                return configuration;
            }
        }

        private string Dispatch(SyncServiceConfiguration config, WebOperationContext context, Stream body)
        {
            UriTemplateMatch match = context.IncomingRequest.UriTemplateMatch;
            IList<string> segments = match.WildcardPathSegments;
            if (segments.Count == 1 && segments[0] == "$diag" && config.EnableDiagnosticPage)
            {
                context.OutgoingResponse.ContentType = "text/plain; charset=utf-8";
                return this.Diagnose(config);
            }
            if (segments.Count != 2 || !string.Equals(segments[0], config.ScopeName, StringComparison.OrdinalIgnoreCase))
            {
                throw new HttpException(404, "No enabled scope answers '" + string.Join("/", segments) + "'.");
            }
            string scopeUri = match.BaseUri.ToString().TrimEnd('/') + "/" + config.ScopeName + "/";
            if (segments[1] == "DownloadChanges")
            {
                CheckFilterParameters(config, match.QueryParameters);
                return this.Download(config, scopeUri);
            }
            if (segments[1] == "UploadChanges")
            {
                return this.Upload(config, scopeUri, body);
            }
            throw new HttpException(404, "The scope has no operation '" + segments[1] + "'.");
        }

        // Every filter parameter of the scope must be in the query string and parse as its type.
        private static void CheckFilterParameters(SyncServiceConfiguration config, NameValueCollection query)
        {
            foreach (SyncServiceConfiguration.FilterParameter parameter in config.FilterParameters)
            {
                string key = query.AllKeys.FirstOrDefault(k => string.Equals(k, parameter.Name, StringComparison.OrdinalIgnoreCase));
                if (key == null)
                {
                    throw new HttpException(400, "The filter parameter '" + parameter.Name + "' is missing.");
                }
                try
                {
                    Convert.ChangeType(query[key], parameter.Type, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    throw new HttpException(400, "The filter parameter '" + parameter.Name + "' is not of type " + parameter.Type.Name + ".");
                }
            }
        }

        /// <summary>
        /// Every table is read in full on each call and returned in one response, whereas the
        /// toolkit can split a download into batches.
        /// </summary>
        private string Download(SyncServiceConfiguration config, string scopeUri)
        {
            List<object> results = new List<object>();
            using (SqliteConnection connection = Open(config))
            {
                foreach (Type type in entityTypes)
                {
                    using (SqliteCommand command = new SqliteCommand("SELECT * FROM " + Table(type).TableLocalName, connection))
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        PropertyInfo[] properties = Enumerable.Range(0, reader.FieldCount).Select(i => type.GetProperty(reader.GetName(i))).ToArray();
                        while (reader.Read())
                        {
                            IOfflineEntity entity = (IOfflineEntity)Activator.CreateInstance(type);
                            for (int i = 0; i < properties.Length; i++)
                            {
                                PropertyInfo property = properties[i];
                                if (property != null && !reader.IsDBNull(i))
                                {
                                    object value = reader.GetValue(i);
                                    if (value is DateTime)
                                    {
                                        // Dates are stored as the UTC values that the clients sent.
                                        value = DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc);
                                    }
                                    property.SetValue(entity, this.serializer.ConvertToType(value, property.PropertyType), null);
                                }
                            }
                            entity.ServiceMetadata.Uri = EntityUri(scopeUri, entity);
                            results.Add(this.ToJson(entity));
                        }
                    }
                }
            }
            return this.serializer.Serialize(Wrap(results));
        }

        // Client wins: an entry overwrites the row with its keys, or deletes it when marked isDeleted.
        private string Upload(SyncServiceConfiguration config, string scopeUri, Stream body)
        {
            List<object> applied = new List<object>();
            IEnumerable entries = this.ReadEntries(body);
            using (SqliteConnection connection = Open(config))
            using (SqliteTransaction transaction = connection.BeginTransaction())
            {
                foreach (object entry in entries)
                {
                    IOfflineEntity entity = this.ToEntity(entry as IDictionary<string, object>);
                    Type type = entity.GetType();
                    IEnumerable<PropertyInfo> columns = entity.ServiceMetadata.IsDeleted ? Keys(type) : Columns(type);
                    // Neither statement compares row versions: this stub finds and reports no
                    // conflicts, unlike the toolkit, so a server change made since the client's
                    // last download is replaced without notice.
                    string sql = entity.ServiceMetadata.IsDeleted
                        ? "DELETE FROM " + Table(type).TableLocalName + " WHERE " + string.Join(" AND ", columns.Select(c => c.Name + " = @" + c.Name))
                        : "INSERT OR REPLACE INTO " + Table(type).TableLocalName + " (" + string.Join(", ", columns.Select(c => c.Name))
                            + ") VALUES (" + string.Join(", ", columns.Select(c => "@" + c.Name)) + ")";
                    using (SqliteCommand command = new SqliteCommand(sql, connection, transaction))
                    {
                        foreach (PropertyInfo column in columns)
                        {
                            command.Parameters.AddWithValue("@" + column.Name, column.GetValue(entity, null) ?? DBNull.Value);
                        }
                        command.ExecuteNonQuery();
                    }
                    entity.ServiceMetadata.Uri = entity.ServiceMetadata.Uri ?? EntityUri(scopeUri, entity);
                    applied.Add(this.ToJson(entity));
                }
                transaction.Commit();
            }
            return this.serializer.Serialize(Wrap(applied));
        }

        /// <summary>
        /// The toolkit's $diag page is an HTML report of its setup checks; this stub returns plain
        /// text with each table's row count and the filter parameters.
        /// </summary>
        private string Diagnose(SyncServiceConfiguration config)
        {
            StringBuilder page = new StringBuilder();
            page.AppendLine("Scope: " + config.ScopeName);
            page.AppendLine("Serialization format: " + config.SerializationFormat + ", conflict resolution: " + config.ConflictResolutionPolicy);
            page.AppendLine("Tables:");
            foreach (Type type in entityTypes)
            {
                string count;
                try
                {
                    using (SqliteConnection connection = Open(config))
                    using (SqliteCommand command = new SqliteCommand("SELECT COUNT(*) FROM " + Table(type).TableLocalName, connection))
                    {
                        count = command.ExecuteScalar() + " rows";
                    }
                }
                catch (Exception error)
                {
                    count = "error: " + error.Message;
                }
                page.AppendLine("  " + Table(type).TableGlobalName + ": " + count);
            }
            page.AppendLine("Filter parameters:");
            foreach (SyncServiceConfiguration.FilterParameter parameter in config.FilterParameters)
            {
                page.AppendLine("  " + parameter.Name + " (" + parameter.SqlParameterName + ", " + parameter.Type.Name + "): " + parameter.TableName);
            }
            return page.ToString();
        }

        private IEnumerable ReadEntries(Stream body)
        {
            try
            {
                IDictionary<string, object> document = (IDictionary<string, object>)this.serializer.DeserializeObject(new StreamReader(body).ReadToEnd());
                return (IEnumerable)((IDictionary<string, object>)document["d"])["results"];
            }
            catch (Exception error)
            {
                throw new HttpException(400, "The body is not readable OData JSON: " + error.Message, error);
            }
        }

        private IOfflineEntity ToEntity(IDictionary<string, object> entry)
        {
            IDictionary<string, object> metadata = entry != null && entry.ContainsKey("__metadata") ? entry["__metadata"] as IDictionary<string, object> : null;
            string typeName = metadata != null && metadata.ContainsKey("type") ? metadata["type"] as string : null;
            Type type = entityTypes.FirstOrDefault(t => t.FullName == typeName);
            if (type == null)
            {
                throw new HttpException(400, "Unknown entity type '" + typeName + "'.");
            }
            IOfflineEntity entity = (IOfflineEntity)Activator.CreateInstance(type);
            entity.ServiceMetadata.Uri = metadata.ContainsKey("uri") ? metadata["uri"] as string : null;
            entity.ServiceMetadata.IsDeleted = metadata.ContainsKey("isDeleted") && true.Equals(metadata["isDeleted"]);
            foreach (PropertyInfo property in Columns(type).Where(p => entry.ContainsKey(p.Name)))
            {
                property.SetValue(entity, this.serializer.ConvertToType(entry[property.Name], property.PropertyType), null);
            }
            return entity;
        }

        private Dictionary<string, object> ToJson(IOfflineEntity entity)
        {
            Dictionary<string, object> metadata = new Dictionary<string, object> { { "uri", entity.ServiceMetadata.Uri }, { "type", entity.GetType().FullName } };
            if (entity.ServiceMetadata.IsDeleted)
            {
                metadata["isDeleted"] = true;
            }
            Dictionary<string, object> json = new Dictionary<string, object> { { "__metadata", metadata } };
            foreach (PropertyInfo property in Columns(entity.GetType()))
            {
                json[property.Name] = property.GetValue(entity, null);
            }
            return json;
        }

        private static Dictionary<string, object> Wrap(List<object> results)
        {
            return new Dictionary<string, object> { { "d", new Dictionary<string, object> { { "results", results } } } };
        }

        private static string EntityUri(string scopeUri, IOfflineEntity entity)
        {
            Type type = entity.GetType();
            return scopeUri + Table(type).TableGlobalName + "(" + string.Join(",", Keys(type).Select(k => k.GetValue(entity, null))) + ")";
        }

        private static SqliteConnection Open(SyncServiceConfiguration config)
        {
            SqliteConnection connection = new SqliteConnection(config.ServerConnectionString);
            connection.Open();
            return connection;
        }

        private static SyncEntityTypeAttribute Table(Type type)
        {
            return (SyncEntityTypeAttribute)type.GetCustomAttributes(typeof(SyncEntityTypeAttribute), true)[0];
        }

        private static IEnumerable<PropertyInfo> Columns(Type type)
        {
            return type.GetProperties().Where(p => p.PropertyType != typeof(OfflineEntityMetadata));
        }

        private static IEnumerable<PropertyInfo> Keys(Type type)
        {
            return Table(type).KeyFields.Split(',').Select(k => type.GetProperty(k.Trim()));
        }
    }
}
