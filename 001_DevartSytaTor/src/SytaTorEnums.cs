/*
 * Enums for compiling, parsing, validation and script actions; many are declared with no members.
 * CompilerSettings and ValidateOptions are bit flags that callers combine, while the others are
 * plain choices.
 */
using System;

namespace Devart.SytaTor
{
  /// <summary>
  /// Flags combine by OR: ShowMessages | WriteToOutput gives 6, and testing for one setting needs a
  /// bitwise AND against its value.
  /// </summary>
  [Flags]
  public enum CompilerSettings
  {
    None = 0,
    CompileForDebug = 1,
    ShowMessages = 2,
    WriteToOutput = 4
  }

  public enum SyntaxErrorRecoveryMode
  {
    /// <summary>
    /// Later members number upward from 0, so RecoverToTheNextStatement is 1 and AntlRecover is 2.
    /// </summary>
    Default = 0,
    RecoverToTheNextStatement,
    AntlRecover
  }

  public enum ParseRequest
  {
    BuildTree = 1,
    CodeContextDetection
  }

  public enum StartParseRule
  {
    Script
  }

  public enum ParseMode
  {
    General
  }

  /// <summary>
  /// IgnoreCase | NoSplit gives 3; None (0) means neither option applies.
  /// </summary>
  [Flags]
  public enum ValidateOptions
  {
    None = 0,
    IgnoreCase = 1,
    NoSplit = 2
  }

  public enum ScriptActionCategory
  {
    Synchronize
  }

  public enum SchemaType
  {
  }

  public enum QuoteKind
  {
  }

  public enum DependencyType
  {
  }

  public enum LobFormat
  {
  }

  public enum SchemaObjectNameFormat
  {
  }

  public enum SummaryTypes
  {
  }

  public enum ComparisonState
  {
  }

  public enum ErrorAction
  {
  }

  public enum DbObjectFilterProperties
  {
  }

  public enum PropertyStatus
  {
  }

  public enum ExpressionType
  {
  }

  public enum SchemaMappingObjectState
  {
  }

  public enum CompilerMessageType
  {
  }

  public enum EditorFormMode
  {
  }

  public enum LocationType
  {
  }

  public enum ReaderReturnType
  {
  }

  public enum RepositoryEditorType
  {
  }

  public enum PropertyOffset
  {
  }

  public enum GenerateContentType
  {
  }
}
