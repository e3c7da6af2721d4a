/*
 * Carries the outcome of a parse to event handlers: the request, which is read from the options
 * given to the constructor, plus error state and invalidated lines that are set through public
 * setters.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Devart.SytaTor
{
  public class TextParsedEventArgs : EventArgs
  {
    private ParseOptions options;
    public TextParsedEventArgs(ParseOptions options)
    {
      this.options = options;
    }
    
    public bool ErrorsLimitExceeded { get; set; }
    public IList<int> InvalidatedLines { get; set; }
    
    public ParseRequest Request
    {
      get
      {
        return options.Request;
      }
    }
    
    /// <summary>
    /// True when SyntaxErrors is null or empty, so an unset error list counts as success.
    /// </summary>
    public bool SyntaxCheckSuccess
    {
      get
      {
        return SyntaxErrors == null || SyntaxErrors.Count == 0;
      }
    }
    public ICollection SyntaxErrors { get; set; }
  }
}
