/*
 * Declares a disposable code source that combines parse settings (server information, start rule,
 * context object, error provider, repository) with position-based queries and parsing. Callers
 * register action targets and target providers in add/remove pairs. They query script state,
 * context, text or enabled actions at a Point for a TextAction. Parsing runs synchronously,
 * asynchronously through a Task, or is cancelled.
 */
using System;
using System.Threading.Tasks;
using Devart.SytaTor.LanguageService;
using Devart.SytaTor.Repository.Obsolete;
using Devart.Shell;
using Devart.Shell.LanguageService;

namespace Devart.SytaTor
{
	/// <summary>Represents a source of database object.</summary>
	public interface IDbSource: ICodeSource, IDisposable
	{
		IServerInformation ServerInformation { get; set; }

		StartParseRule StartParseRule { get; set; }

		IDbObject ContextObject { get; set; }

		IErrorProvider ErrorProvider { get; set; }

		IDbLanguageService LanguageService { get; }

		IDbDeclarationRepository Repository { get; set; }

		ISqlScriptState ScriptState { get; }

		bool CanParse { get; }
    

		void AddActionTarget(ISyntaxActionTarget target);
		void RemoveActionTarget(ISyntaxActionTarget target);
    void RegisterTargetProvider(ISyntaxTargetProvider provider);
    void UnregisterTargetProvider(ISyntaxTargetProvider provider);

    ISqlScriptState GetScriptState(System.Drawing.Point position, TextAction action);
    IScriptContext GetScriptContext(System.Drawing.Point position, TextAction action);

    string GetText(IScriptContext context, bool cutByPosition);
    string GetDelimiterStatement(System.Drawing.Point position);
	  ISqlTokenSource GetTokenSource();

	  bool IsActionEnabled(System.Drawing.Point position, TextAction action);

    void BuildTree(bool force = false);
    /// <summary>
    /// Both parse overloads take an optional script state that defaults to null.
    /// </summary>
    void Parse(ParseOptions parseOptions, ISqlScriptState scriptState = null);
    Task ParseAsync(ParseOptions parseOptions, ISqlScriptState scriptState = null);
    void CancelParsing();


		event EventHandler<EventArgs<bool>> LexerEnabledChanged;
	}
}
