/*
 * Adds to a syntax context the prompt kind (None, Object or Asterisk), the active name part index
 * and whether the name may be a function.
 */
using System;

namespace Devart.SytaTor.SqlComplete
{
  public enum QuickInfoPromptType
  {
    None,
    Object,
    Asterisk
  }

  public interface IQuickInfoContext : ISyntaxContext, ICloneable
  {
    int ActiveNamePartIndex { get; }
    QuickInfoPromptType Type { get; }
    bool PossibleFunction { get; }
  }
}
