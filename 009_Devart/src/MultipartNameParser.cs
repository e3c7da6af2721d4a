/*
 * Splits a separator-delimited name, such as server.database.owner.object, into a fixed-size array
 * of parts, reading one character at a time through a small state machine. Quoted parts may hold
 * separators, spaces and doubled closing quotes, and are paired by position in leftQuotes and
 * rightQuotes. Parts fill the array from index 0 while parsing. At the end they are shifted right
 * so that the last part always lands in the last slot and unused leading slots stay null. The part
 * constants index that right-aligned array for the default four-part form. Every malformed input
 * is reported as an ArgumentException built from resource messages.
 */
using System;
using System.Text;

internal class MultipartNameParser
{
    internal const int ServerPart = 0;
    private const int MaxParts = 4;
    internal const int DatabasePart = 1;
    internal const int ObjectPart = 3;
    internal const int OwnerPart = 2;

    private enum ParseState
    {
        Start = 0,
        Unquoted = 1,
        AfterQuotedPart = 2,
        TrailingSpace = 3,
        InQuotes = 4,
        QuoteEscaped = 5
    }

    /// <summary>
    /// Moves to the next slot and throws once there is no slot left; for example, with the default
    /// limit a fifth part fails. The new slot is preset to empty, so a name ending in a separator,
    /// such as "a.", gives a final empty part rather than null.
    /// </summary>
    private static void IncrementPart(string name, string[] parts, ref int partIndex, string property)
    {
        partIndex = partIndex + 1;
        if (partIndex >= parts.Length)
            throw new ArgumentException(ResourceMessages.GetString("InvalidMultipartNameToManyParts"));
        parts[partIndex] = string.Empty;
    }

    private static bool IsWhitespace(char ch)
    {
        return char.IsWhiteSpace(ch);
    }

    /// <summary>
    /// Uses a '.' separator, four parts, and strips the quote characters from the results.
    /// </summary>
    internal static string[] ParseMultipartName(string name, string leftQuotes, string rightQuotes, string property, bool throwOnEmpty)
    {
        return ParseMultipartName(name, leftQuotes, rightQuotes, '.', MaxParts, true, property, throwOnEmpty);
    }

    internal static string[] ParseMultipartName(string name, string leftQuotes, string rightQuotes, char separator, int limit, bool removeQuotes, string property, bool throwOnEmpty)
    {
        if (limit <= 0)
            throw new ArgumentException(ResourceMessages.GetString("InvalidMultipartNameToManyParts"));

        // The quote strings must not contain the separator and must have equal lengths, because
        // the closing quote is found by the same index as the opening one.
        if (leftQuotes.IndexOf(separator) != -1 || rightQuotes.IndexOf(separator) != -1 || leftQuotes.Length != rightQuotes.Length)
            throw new ArgumentException(ResourceMessages.GetString("InvalidMultipartUsageOfQuotes", property, name));

        string[] parts = new string[limit];
        int partIndex = 0;
        ParseState state = ParseState.Start;
        // One buffer is reused for every part; it is reset to empty whenever a new part starts.
        StringBuilder current = new StringBuilder(name.Length);
        StringBuilder whitespace = null;
        // Holds the closing quote that matches the opening quote of the part being read.
        char rightQuote = ' ';

        for (int i = 0; i < name.Length; i++)
        {
            char ch = name[i];
            int quoteIndex;

            switch (state)
            {
                // Leading whitespace is skipped. A separator seen here means the current part has
                // no text.
                case ParseState.Start:
                    if (IsWhitespace(ch))
                        break;
                    if (ch == separator)
                    {
                        // For example ".x" stores "" in slot 0 and then reads "x" into slot 1.
                        parts[partIndex] = string.Empty;
                        IncrementPart(name, parts, ref partIndex, property);
                        break;
                    }
                    quoteIndex = leftQuotes.IndexOf(ch);
                    if (quoteIndex != -1)
                    {
                        rightQuote = rightQuotes[quoteIndex];
                        current.Length = 0;
                        if (!removeQuotes)
                            current.Append(ch);
                        state = ParseState.InQuotes;
                    }
                    else if (rightQuotes.IndexOf(ch) != -1)
                    {
                        // A closing quote with no opening quote before it is rejected.
                        throw new ArgumentException(ResourceMessages.GetString("InvalidMultipartUsageOfQuotes", property, name));
                    }
                    else
                    {
                        current.Length = 0;
                        current.Append(ch);
                        state = ParseState.Unquoted;
                    }
                    break;

                // Quote characters are not allowed inside an unquoted part.
                case ParseState.Unquoted:
                    if (ch == separator)
                    {
                        parts[partIndex] = current.ToString();
                        IncrementPart(name, parts, ref partIndex, property);
                        state = ParseState.Start;
                    }
                    else if (rightQuotes.IndexOf(ch) != -1 || leftQuotes.IndexOf(ch) != -1)
                    {
                        throw new ArgumentException(ResourceMessages.GetString("InvalidMultipartUsageOfQuotes", property, name));
                    }
                    else if (IsWhitespace(ch))
                    {
                        // The part is stored without the whitespace, and the whitespace is
                        // buffered in case more text follows.
                        parts[partIndex] = current.ToString();
                        if (whitespace == null)
                            whitespace = new StringBuilder();
                        whitespace.Length = 0;
                        whitespace.Append(ch);
                        state = ParseState.TrailingSpace;
                    }
                    else
                    {
                        current.Append(ch);
                    }
                    break;

                // After a closing quote, only whitespace or a separator may follow.
                case ParseState.AfterQuotedPart:
                    if (IsWhitespace(ch))
                        break;
                    if (ch != separator)
                        throw new ArgumentException(ResourceMessages.GetString("InvalidMultipartUsageOfQuotes", property, name));
                    IncrementPart(name, parts, ref partIndex, property);
                    state = ParseState.Start;
                    break;

                // When text follows the spaces, the buffered spaces are put back into the part. So
                // "a b" stays "a b", while "a  .b" stores "a" and then "b".
                case ParseState.TrailingSpace:
                    if (IsWhitespace(ch))
                    {
                        whitespace.Append(ch);
                    }
                    else if (ch == separator)
                    {
                        IncrementPart(name, parts, ref partIndex, property);
                        state = ParseState.Start;
                    }
                    else
                    {
                        current.Append(whitespace);
                        current.Append(ch);
                        parts[partIndex] = current.ToString();
                        state = ParseState.Unquoted;
                    }
                    break;

                // Inside quotes, separators and whitespace are literal text.
                case ParseState.InQuotes:
                    if (ch == rightQuote)
                    {
                        if (!removeQuotes)
                            current.Append(ch);
                        state = ParseState.QuoteEscaped;
                    }
                    else
                    {
                        current.Append(ch);
                    }
                    break;

                // A second closing quote right after the first is an escaped quote. With "[" and
                // "]", "[a]]b]" gives "a]b", or "[a]]b]" when quotes are kept.
                case ParseState.QuoteEscaped:
                    if (ch == rightQuote)
                    {
                        current.Append(ch);
                        state = ParseState.InQuotes;
                    }
                    else if (ch == separator)
                    {
                        parts[partIndex] = current.ToString();
                        IncrementPart(name, parts, ref partIndex, property);
                        state = ParseState.Start;
                    }
                    else if (IsWhitespace(ch))
                    {
                        parts[partIndex] = current.ToString();
                        state = ParseState.AfterQuotedPart;
                    }
                    else
                    {
                        throw new ArgumentException(ResourceMessages.GetString("InvalidMultipartUsageOfQuotes", property, name));
                    }
                    break;
            }
        }

        // Ending inside quotes means the quote was never closed. Ending in Start, AfterQuotedPart
        // or TrailingSpace needs no store, because the part was already stored or preset by
        // IncrementPart.
        switch (state)
        {
            case ParseState.Unquoted:
            case ParseState.QuoteEscaped:
                parts[partIndex] = current.ToString();
                break;
            case ParseState.Start:
            case ParseState.AfterQuotedPart:
            case ParseState.TrailingSpace:
                break;
            default:
                throw new ArgumentException(ResourceMessages.GetString("InvalidMultipartUsageOfQuotes", property, name));
        }

        // Slot 0 is still null only when the name was empty or all whitespace.
        if (parts[0] == null)
        {
            if (throwOnEmpty)
                throw new ArgumentException(ResourceMessages.GetString("InvalidMultipartName", property, name));
            return parts;
        }

        // Right-aligns the parts. With limit 4, "a.b" ends at partIndex 1, so offset is 2, and the
        // descending loop gives [null, null, "a", "b"]: "a" as owner and "b" as object.
        int offset = limit - partIndex - 1;
        if (offset > 0)
        {
            for (int index = limit - 1; index >= offset; index--)
            {
                parts[index] = parts[index - offset];
                parts[index - offset] = null;
            }
        }
        return parts;
    }

    public MultipartNameParser()
    {
    }
}
