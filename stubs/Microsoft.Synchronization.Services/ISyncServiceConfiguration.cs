// Stand-in for the sync toolkit (Microsoft.Synchronization.Services), which no registry serves.
using System;

namespace Microsoft.Synchronization.Services
{
    public enum SyncSerializationFormat
    {
        ODataJson
    }

    /// <summary>
    /// Only ClientWins is offered here; the toolkit's policy enum also has ServerWins.
    /// </summary>
    public enum ConflictResolutionPolicy
    {
        ClientWins
    }

    // What a service's InitializeService sets.
    public interface ISyncServiceConfiguration
    {
        string ServerConnectionString { get; set; }

        bool UseVerboseErrors { get; set; }

        bool EnableDiagnosticPage { get; set; }

        void SetEnableScope(string scopeName);

        void AddFilterParameterConfiguration(string queryStringParam, string tableName, string sqlParameterName, Type type);

        void SetDefaultSyncSerializationFormat(SyncSerializationFormat serializationFormat);

        void SetConflictResolutionPolicy(ConflictResolutionPolicy policy);
    }
}
