// Stand-in for the sync toolkit (Microsoft.Synchronization.Services), which no registry serves.
using System;

namespace Microsoft.Synchronization.Services
{
    [AttributeUsage(AttributeTargets.Class)]
    public class SyncScopeAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class SyncEntityTypeAttribute : Attribute
    {
        public string TableGlobalName { get; set; }

        public string TableLocalName { get; set; }

        // Comma-separated names of the key properties.
        public string KeyFields { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class SyncEntityPropertyIsNullableAttribute : Attribute
    {
    }
}
