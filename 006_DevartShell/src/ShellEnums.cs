/*
 * Declares the shell's shared enumerations. Most have no members; AppendIndexerOptions,
 * VisibilityState and ScriptHeaderExtensions define a few named values.
 */
namespace Devart.Shell {
  public enum ErrorCategory {
  }

  public enum DmlType {
  }

  public enum ObjectSearchMode {
  }

  public enum TextAction {
  }

  public enum ReportElementType {
  }

  public enum StorageTypes {
  }

  public enum CommandStatus {
  }

  public enum ScriptType {
  }

  public enum ComparisonOperationType {
  }

  public enum RebuildType {
  }

  public enum FindOptions {
  }

  public enum PageState {
  }

  public enum DesignStatementType {
  }

  public enum OutputLevel {
  }

  public enum SyncCapabilities {
  }

  public enum DbObjectCompatibility {
  }

  public enum FormatTrimMode {
  }

  public enum AppendIndexerOptions {
    /// <summary>
    /// Default numbering applies, so None is 0 and SkipFirst is 1.
    /// </summary>
    None,
    SkipFirst
  }

  public enum VisibilityState {
    Always
  }

  public enum ScriptHeaderExtensions {
    None
  }
}
