/*
 * Read-only view of a GPS log block status: entry and byte counts, remaining blocks, storage name.
 */
namespace SELRONIA.Easykey.CrashRemote.V6
{
    public interface IV6GpsLogStatus
    {
        int LogEntriesInBlock { get; }

        int BytesInBlock { get; }

        int RemainingBlocks { get; }

        string InternalStorageName { get; }

        string ToString();
    }
}
