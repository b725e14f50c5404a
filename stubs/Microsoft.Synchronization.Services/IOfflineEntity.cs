// Stand-in for the sync toolkit (Microsoft.Synchronization.Services), which no registry serves.
namespace Microsoft.Synchronization.Services
{
    public interface IOfflineEntity
    {
        OfflineEntityMetadata ServiceMetadata { get; set; }
    }
}
