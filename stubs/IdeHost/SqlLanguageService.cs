// Stand-in for the host's SQL language service (IVsLanguageInfo with the managed package's
// Preferences, GetSource and Source.GetTokenInfo).
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.TextManager.Interop;

namespace IdeHost
{
    public class SqlLanguageService : IVsLanguageInfo
    {
        private readonly LanguagePreferences preferences = new LanguagePreferences();

        public LanguagePreferences Preferences
        {
            get { return preferences; }
        }

        /// <summary>
        /// The managed package's GetSource returns the Source it already keeps for the view's
        /// buffer, or null when there is none; this stub builds a new Source on every call and
        /// needs the view to be this stub's TextView.
        /// </summary>
        public Source GetSource(IVsTextView view)
        {
            return new Source(((TextView)view).Buffer);
        }

        int global::Microsoft.VisualStudio.TextManager.Interop.IVsLanguageInfo.GetLanguageName(out string bstrName) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsLanguageInfo.GetFileExtensions(out string pbstrExtensions) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsLanguageInfo.GetColorizer(global::Microsoft.VisualStudio.TextManager.Interop.IVsTextLines pBuffer, out global::Microsoft.VisualStudio.TextManager.Interop.IVsColorizer ppColorizer) { throw new NotImplementedException(); }
        int global::Microsoft.VisualStudio.TextManager.Interop.IVsLanguageInfo.GetCodeWindowManager(global::Microsoft.VisualStudio.TextManager.Interop.IVsCodeWindow pCodeWin, out global::Microsoft.VisualStudio.TextManager.Interop.IVsCodeWindowManager ppCodeWinMgr) { throw new NotImplementedException(); }
    }

    public class LanguagePreferences
    {
        public LanguagePreferences()
        {
            // Fixed to true here; the managed package's LanguagePreferences loads these from the
            // user's settings.
            EnableQuickInfo = true;
            AutoListMembers = true;
            ParameterInformation = true;
        }

        public bool EnableQuickInfo { get; set; }

        public bool AutoListMembers { get; set; }

        public bool ParameterInformation { get; set; }
    }

    public enum TokenType
    {
        Unknown,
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

    public class TokenInfo
    {
        public int StartIndex { get; set; }

        public int EndIndex { get; set; }

        public TokenType Type { get; set; }
    }

    public class Source
    {
        private static readonly HashSet<string> keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "FROM", "WHERE", "INSERT", "INTO", "VALUES", "UPDATE", "SET", "DELETE", "CREATE",
            "ALTER", "DROP", "TABLE", "VIEW", "PROCEDURE", "FUNCTION", "AS", "AND", "OR", "NOT", "NULL",
            "IS", "IN", "JOIN", "ON", "INNER", "LEFT", "RIGHT", "OUTER", "GROUP", "ORDER", "BY", "HAVING",
            "TOP", "DISTINCT", "USE", "EXEC", "EXECUTE", "BEGIN", "END", "DECLARE", "IF", "ELSE", "RETURN"
        };

        private readonly TextLines buffer;

        public Source(TextLines buffer)
        {
            this.buffer = buffer;
        }

        /// <summary>
        /// Returns the token of the line that covers the column; EndIndex is the token's last column.
        /// </summary>
        public TokenInfo GetTokenInfo(int line, int col)
        {
            // Each line is tokenized on its own with a fixed keyword list, so a block comment or
            // string that runs onto later lines is not carried over as the colorizer's line state
            // would carry it.
            string text = buffer.Lines[line];
            int start = 0;
            while (start < text.Length)
            {
                TokenType type;
                int end = ScanToken(text, start, out type);
                if (col >= start && col < end)
                    return new TokenInfo { StartIndex = start, EndIndex = end - 1, Type = type };
                start = end;
            }
            return new TokenInfo();
        }

        private static int ScanToken(string text, int start, out TokenType type)
        {
            char c = text[start];
            int i = start + 1;
            if (char.IsWhiteSpace(c))
            {
                while (i < text.Length && char.IsWhiteSpace(text[i])) i++;
                type = TokenType.WhiteSpace;
            }
            else if (c == '-' && i < text.Length && text[i] == '-')
            {
                i = text.Length;
                type = TokenType.LineComment;
            }
            else if (c == '/' && i < text.Length && text[i] == '*')
            {
                int close = text.IndexOf("*/", i + 1, StringComparison.Ordinal);
                i = close < 0 ? text.Length : close + 2;
                type = TokenType.Comment;
            }
            else if (c == '\'')
            {
                int close = text.IndexOf('\'', i);
                i = close < 0 ? text.Length : close + 1;
                type = TokenType.String;
            }
            else if (c == '[')
            {
                int close = text.IndexOf(']', i);
                i = close < 0 ? text.Length : close + 1;
                type = TokenType.Identifier;
            }
            else if (char.IsDigit(c))
            {
                while (i < text.Length && (char.IsDigit(text[i]) || text[i] == '.')) i++;
                type = TokenType.Literal;
            }
            else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
            {
                while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_' || text[i] == '@' || text[i] == '#' || text[i] == '$')) i++;
                type = keywords.Contains(text.Substring(start, i - start)) ? TokenType.Keyword : TokenType.Identifier;
            }
            else if ("+-*/%=<>!&|^~".IndexOf(c) >= 0)
            {
                while (i < text.Length && "=<>".IndexOf(text[i]) >= 0) i++;
                type = TokenType.Operator;
            }
            else if (",;().".IndexOf(c) >= 0)
            {
                type = TokenType.Delimiter;
            }
            else
            {
                type = TokenType.Text;
            }
            return i;
        }
    }
}
