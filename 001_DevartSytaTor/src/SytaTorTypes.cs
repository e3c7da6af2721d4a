/*
 * Types shared across several namespaces: marker interfaces and empty classes, a delegate that
 * produces the script text for a database object, a lazy-load handler delegate, and the argument
 * class for comparison progress. Only ComparisonProgressEventArgs carries data. Its constructor
 * takes the status texts, the describe progress for the source and the target, and two pairs of
 * counters, and none of these can be changed after construction.
 */
using System;
using Devart.Shell;

namespace Devart.SytaTor
{
  public interface ICodeFragment
  {
  }

  public interface IAsyncSqlOperation
  {
  }

  public interface IReportRecord
  {
  }

  public class ObjectCacheInfo
  {
  }

  /// <summary>
  /// Given one IDbObject, returns its script as a string.
  /// </summary>
  public delegate string GetScriptAction(IDbObject dbObject);

  public delegate void LazyLoadEventHandler(object sender, LazyLoadEventArgs e);

  public class ComparisonProgressEventArgs : EventArgs
  {
    /// <summary>
    /// The counter arguments come in a fixed order: objectsProcessed and objectsCount form one
    /// pair, then total comes before processed in the second pair. This is the reverse of the first
    /// pair's done-then-count order, so swapping them at a call site compiles without error but
    /// reports wrong progress.
    /// </summary>
    public ComparisonProgressEventArgs(string status, string targetLocation, string processingObject, string objectStatus,
      DescribeProgressEventArgs sourceDescribeStatus, DescribeProgressEventArgs targetDescribeStatus,
      long objectsProcessed, long objectsCount, long total, long processed)
    {
      this.Status = status;
      this.TargetLocation = targetLocation;
      this.ProcessingObject = processingObject;
      this.ObjectStatus = objectStatus;
      this.SourceDescribeStatus = sourceDescribeStatus;
      this.TargetDescribeStatus = targetDescribeStatus;
      this.ObjectsProcessed = objectsProcessed;
      this.ObjectsCount = objectsCount;
      this.Total = total;
      this.Processed = processed;
    }

    public string Status { get; private set; }
    public string TargetLocation { get; private set; }
    public string ProcessingObject { get; private set; }
    public string ObjectStatus { get; private set; }
    public DescribeProgressEventArgs SourceDescribeStatus { get; private set; }
    public DescribeProgressEventArgs TargetDescribeStatus { get; private set; }
    /// <summary>
    /// ObjectsProcessed out of ObjectsCount counts objects. Processed out of Total is a separate
    /// long-valued measure, and both are stored exactly as passed.
    /// </summary>
    public long ObjectsProcessed { get; private set; }
    public long ObjectsCount { get; private set; }
    public long Total { get; private set; }
    public long Processed { get; private set; }
  }
}

namespace Devart.SytaTor.Compare
{
  public interface IComparisonObject
  {
  }
}

namespace Devart.SytaTor.Repository
{
  public class ModelLoadUpInfo
  {
  }

  public enum RepositoryOptions
  {
  }
}

namespace Devart.SytaTor.SqlComplete
{
  public class CriteriaInfo
  {
  }
}

namespace Devart.SytaTor.VersionControl
{
  /// <summary>
  /// A generic class with no members; T is only a type parameter here.
  /// </summary>
  public class InteractionHandlerArgs<T>
  {
  }
}

namespace Devart.SytaTor.Provider
{
}

namespace Devart.SytaTor.Parser.SqlParserTree
{
}

namespace Devart.SytaTor.Intellisense.Info
{
}

namespace Devart.SytaTor.ErrorManagement
{
}

namespace Devart.SytaTor.ComponentModel
{
}

namespace Devart.Shell.Interfaces
{
}

namespace Devart.Shell.Syntax
{
}

namespace Devart.Data
{
}
