/*
 * Value type that bundles the parse request, start rule, mode, error-limit check and syntax-error
 * recovery mode for one parse. Default starts from the Script rule in General mode with the error
 * limit checked, and the shorter constructors fill any missing parts from it.
 */
namespace Devart.SytaTor
{
  public struct ParseOptions
  {
    public ParseRequest Request;
    public StartParseRule StartRule;
    public ParseMode Mode;
    public bool CheckErrorsLimit;
    private SyntaxErrorRecoveryMode recoveryMode;

    public static readonly ParseOptions Default = new ParseOptions((ParseRequest)0, StartParseRule.Script, ParseMode.General, true);
    
    public SyntaxErrorRecoveryMode RecoveryMode
    {
      get
      {
        // When the stored mode is zero, as in any struct made with new ParseOptions(), the mode is
        // derived from the request: BuildTree and CodeContextDetection get AntlRecover, and every
        // other request gets RecoverToTheNextStatement.
        if((int)recoveryMode == 0)
        {
          if(this.Request != ParseRequest.BuildTree && this.Request != ParseRequest.CodeContextDetection)
            return SyntaxErrorRecoveryMode.RecoverToTheNextStatement;
          else
            return SyntaxErrorRecoveryMode.AntlRecover;
        }
        return recoveryMode;
      }
      set
      {
        recoveryMode = value;
      }
    }

    public ParseOptions(ParseRequest request, StartParseRule startRule, ParseMode mode, bool checkErrorsLimit)
    {
      this.Request = request;
      this.StartRule = startRule;
      this.Mode = mode;
      this.CheckErrorsLimit = checkErrorsLimit;
      this.recoveryMode = SyntaxErrorRecoveryMode.Default;
    }

    public ParseOptions(ParseRequest request, StartParseRule startRule)
      : this(request, startRule, ParseOptions.Default.Mode, ParseOptions.Default.CheckErrorsLimit)
    {
    }

    public ParseOptions(ParseRequest request)
      : this(request, ParseOptions.Default.StartRule)
    {
    }

    public ParseOptions(StartParseRule startRule)
      : this(ParseOptions.Default.Request, startRule)
    {
    }
  }
}
