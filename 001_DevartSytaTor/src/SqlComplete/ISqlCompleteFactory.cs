/*
 * Declares a factory tied to a language service and provider id, with options, that creates code
 * contexts by type name and objects by kind with free-form arguments.
 */
using System;
using Devart.Shell;

namespace Devart.SytaTor.SqlComplete
{
  /// <summary>
  /// The kinds CreateObject can be asked for: search strategy, controller or keyword comparer.
  /// </summary>
  public enum SqlCompleteObjectType
  {
    SearchStrategy,
    Controller,
    KeywordComparer
  }

  public interface ISqlCompleteFactory
  {
    Guid LanguageServiceId { get; }
    IOptionGroup Options { get; }
    Guid ProviderId { get; }

    ICodeContext CreateContext(string contextType);
    object CreateObject(SqlCompleteObjectType objectType, params object[] args);
  }
}
