namespace Devart.SytaTor
{
    /// <summary>
    /// Defines the methods and flags used by the SQL parser
    /// </summary>
    public interface ISqlParser
    {
        bool Parse(ISqlScriptState scriptState, ParseOptions options);
        /// <summary>
        /// Targets added here receive parser actions until they are removed.
        /// </summary>
        void AddActionTarget(ISyntaxActionTarget target);
        void RemoveActionTarget(ISyntaxActionTarget target);
        /// <summary>
        /// Break stops a parse that is in progress.
        /// </summary>
        void Break();
    }
}
