// Stand-in for the sync toolkit's SyncService<T> (Microsoft.Synchronization.Services), which no registry serves.
namespace Microsoft.Synchronization.Services
{
    public class SyncService<T>
    {
    }
}
