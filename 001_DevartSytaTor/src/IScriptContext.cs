/*
 * Declares read-only parser context: the text action, error and closed flags, node span and type,
 * position, script state, start rule and text span.
 */
using System.Drawing;
using Devart.Shell;

namespace Devart.SytaTor
{
    public interface IScriptContext
    {
        TextAction Action { get; }
        bool HasErrors { get; }
        bool IsClosed { get; }
        TextSpan NodeSpan { get; }
        int NodeType { get; }
        Point Position { get; }
        ISqlScriptState State { get; }
        StartParseRule StartRule { get; }
        TextSpan TextSpan { get; }
    }
}
