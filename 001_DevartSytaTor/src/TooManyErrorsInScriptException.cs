/*
 * A parse failure subtype with no added data, marking that a script had too many errors.
 */
using Devart.Shell;


namespace Devart.SytaTor
{
  public class TooManyErrorsInScriptException : UnableToParseException
  {
    public TooManyErrorsInScriptException()
      : base()
    {
    }    
  }
}
