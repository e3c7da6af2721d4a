/*
 * Classifies a token reported by ITextEditorView.GetTokenType; Unknown is zero, the default value.
 */
using System;
using System.Runtime.InteropServices;

namespace Devart.SytaTor.Integration.Interfaces
{
  [ComVisible(true)]
  public enum VsTokenType
  {
    Unknown = 0,
    Text,
    Keyword,
    Identifier,
    String,
    Literal,
    Operator,
    Delimiter,
    WhiteSpace,
    LineComment,
    Comment
  }
}
