/*
 * Declares data-layer contracts. IDbConnectionExtension exposes the connection error and
 * connection-lost events from Devart.Common along with a failover flag. ISqlStatement describes
 * one statement's text, kind, length, offset, line and position. Most of the other interfaces,
 * classes and enums are declared with no members.
 */
using Devart.Common;

namespace Devart.SytaTor.Data
{
  public interface IDbConnectionExtension
  {
    event DbConnectionErrorEventHandler Error;
    event ConnectionLostEventHandler ConnectionLost;
    bool LocalFailover { get; set; }
  }

  public interface IDbCommandExtension
  {
  }

  public interface IDbDataAdapterExtension
  {
  }

  public interface IDbDataTable
  {
  }

  public interface IDbScript
  {
  }

  public interface INodeFactory
  {
  }

  public interface ISqlStatement
  {
    int Length { get; }
    int LineNumber { get; }
    int LinePosition { get; }
    int Offset { get; }
    SqlStatementType StatementType { get; }
    string Text { get; }
  }

  public class SerializationInfo
  {
  }

  public class CacheColumnInfo
  {
  }

  public delegate string GetBodyAction();

  public enum DbObjectFilterOperators
  {
  }

  public enum FileFormats
  {
  }

  public enum CacheItemState
  {
  }

  public enum VariantProperties
  {
  }

  public enum DbObjectState
  {
  }
}
