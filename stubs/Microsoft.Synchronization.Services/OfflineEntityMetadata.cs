// Stand-in for the sync toolkit (Microsoft.Synchronization.Services), which no registry serves.
namespace Microsoft.Synchronization.Services
{
    // What an entity's "__metadata" says: its address and whether the client deleted it.
    public class OfflineEntityMetadata
    {
        public string Uri { get; set; }

        public bool IsDeleted { get; set; }
    }
}
