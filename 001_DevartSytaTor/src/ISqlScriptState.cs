/*
 * Holds cloneable script settings: ANSI quoting, the statement delimiter and the current database.
 */
using System;

namespace Devart.SytaTor
{
    public interface ISqlScriptState : ICloneable
    {
        bool AnsiQuotes { get; set; }
        string StatementDelimiter { get; set; }
        string Database { get; set; }
    }
}
