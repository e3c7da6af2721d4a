/*
 * Adds to a syntax context the filter text, the next word, whether quotes were typed at start and
 * end and of which kind, and whether auto-commit is allowed.
 */
using System;

namespace Devart.SytaTor.SqlComplete
{
  public interface IMemberListContext : ISyntaxContext, ICloneable
  {
    string Filter { get; }
    string NextWord { get; }
    bool IsStartQuoteTyped { get; }
    bool IsEndQuoteTyped { get; }
    QuoteKind StartQuote { get; }
    QuoteKind EndQuote { get; }
    bool CanAutoCommit { get; }
  }
}
