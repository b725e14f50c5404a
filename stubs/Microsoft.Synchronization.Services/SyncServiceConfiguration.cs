// Stand-in for the sync toolkit (Microsoft.Synchronization.Services), which no registry serves.
using System;
using System.Collections.Generic;

namespace Microsoft.Synchronization.Services
{
    /// <summary>
    /// Keeps each setting as passed: a second SetEnableScope call overwrites the first scope name,
    /// and every AddFilterParameterConfiguration call appends a FilterParameter, duplicates
    /// included.
    /// </summary>
    internal class SyncServiceConfiguration : ISyncServiceConfiguration
    {
        internal class FilterParameter
        {
            public string Name;
            public string TableName;
            public string SqlParameterName;
            public Type Type;
        }

        public string ServerConnectionString { get; set; }

        public bool UseVerboseErrors { get; set; }

        public bool EnableDiagnosticPage { get; set; }

        public string ScopeName { get; private set; }

        public SyncSerializationFormat SerializationFormat { get; private set; }

        public ConflictResolutionPolicy ConflictResolutionPolicy { get; private set; }

        public readonly List<FilterParameter> FilterParameters = new List<FilterParameter>();

        public void SetEnableScope(string scopeName)
        {
            this.ScopeName = scopeName;
        }

        public void AddFilterParameterConfiguration(string queryStringParam, string tableName, string sqlParameterName, Type type)
        {
            this.FilterParameters.Add(new FilterParameter { Name = queryStringParam, TableName = tableName, SqlParameterName = sqlParameterName, Type = type });
        }

        public void SetDefaultSyncSerializationFormat(SyncSerializationFormat serializationFormat)
        {
            this.SerializationFormat = serializationFormat;
        }

        public void SetConflictResolutionPolicy(ConflictResolutionPolicy policy)
        {
            this.ConflictResolutionPolicy = policy;
        }
    }
}
