/*
 * Describes a snapshot with initial and current version numbers as floats, server name and
 * version, database name, date, a validity flag and a category id.
 */
using System;
using Devart.Shell;

namespace Devart.SytaTor.Snapshot
{
  public interface ISnapshotInfo
  {
    float InitialSnapshotVersion { get; }
    
    float SnapshotVersion { get; }
    
    string ServerName { get; }
    
    string ServerVersion { get; }
    
    string DatabaseName { get; }
    
    DateTime Date { get; }
    
    bool IsValid { get; }

    Guid CategoryId { get; }
  }
}
