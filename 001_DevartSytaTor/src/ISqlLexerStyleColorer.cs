/*
 * Declares a lookup from a lexer token code to its display color.
 */
using System.Drawing;

namespace Devart.SytaTor
{
    public interface ISqlLexerStyleColorer
    {
        Color GetColorByToken(int token);
    }
}
