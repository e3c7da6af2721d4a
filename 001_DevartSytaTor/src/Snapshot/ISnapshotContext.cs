/*
 * Bundles the settable state passed to snapshot serializers: snapshot info, an async operation, an
 * option group and a data connection.
 */
using Devart.Shell;

namespace Devart.SytaTor.Snapshot
{
  public interface ISnapshotContext
  {
    ISnapshotInfo SnapshotInfo { get; set; }
    
    IAsyncOperation AsyncOperation { get; set; }

    IOptionGroup options { get; set; }

    IDataConnectionSupport ConnectionSupport { get; set; }
  }
}
