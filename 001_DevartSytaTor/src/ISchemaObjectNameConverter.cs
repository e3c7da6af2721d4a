using System.Collections.Generic;
using System.Collections.Specialized;

namespace Devart.SytaTor
{
    public interface ISchemaObjectNameConverter
    {
        /// <summary>
        /// IdentQuoteBegin and IdentQuoteEnd can differ, so code must not assume one symmetric
        /// quote character.
        /// </summary>
        char IdentQuoteBegin { get; }
        char IdentQuoteEnd { get; }

        /// <summary>
        /// The Build overloads fall back to default format, validation and quoting when those
        /// arguments are left out.
        /// </summary>
        string Build(IEnumerable<string> nameParts);
        string Build(params string[] nameParts);
        string Build(SchemaObjectNameFormat format, params string[] nameParts);
        string Build(SchemaObjectNameFormat format, IEnumerable<string> nameParts);
        string Build(SchemaObjectNameFormat format, ValidateOptions options, params string[] nameParts);
        string Build(SchemaObjectNameFormat format, ValidateOptions options, IEnumerable<string> nameParts);
        string Build(SchemaObjectNameFormat format, ValidateOptions options, QuoteKind quoteKind, params string[] nameParts);
        string Build(SchemaObjectNameFormat format, ValidateOptions options, QuoteKind quoteKind, IEnumerable<string> nameParts);

        string ClearQuotes(string text);
        IList<string> ClearQuotes(IList<string> textLines);
        string ClearStringQuotes(string text);

        /// <summary>
        /// Purpose: prepare string value for sql strategy string conversion.
        /// Example: "mockup\1\mockup" -> "mockup\\1\\mockup"
        /// </summary>
        string NormalizeStringValue(string value);
        /// <summary>
        /// Like other comparers, the result is negative, zero or positive; the validate and options
        /// overloads validate the names before comparing.
        /// </summary>
        int Compare(string name1, string name2);
        int Compare(string name1, string name2, bool validate);
        int Compare(string name1, string name2, ValidateOptions options);
        /// <summary>
        /// CompareUnquoted compares names as written, without quote handling.
        /// </summary>
        int CompareUnquoted(string name1, string name2);
        string DoubleStringQuote(string name);
        /// <summary>
        /// DoubleStringQuoteRevert undoes DoubleStringQuote.
        /// </summary>
        string DoubleStringQuoteRevert(string name);
        string GetDbObjectFullName(string name, string[] defaultOwners, bool validate);
        string[] Split(string name);
        string[] Split(string name, bool removeQuotes);
        /// <summary>
        /// removeEmptyEntries drops blank parts that splitting can leave between separators.
        /// </summary>
        string[] Split(string name, bool removeQuotes, bool removeEmptyEntries);
        string Validate(string name);
        string Validate(string name, ValidateOptions options);
        string Validate(string name, ValidateOptions options, QuoteKind quoteKind);
        string Validate(string name, bool ignoreCase);
        string NormalizeObjectName(string name);

        bool IsQuoted(string name);
        /// <summary>
        /// Begin and end quote kinds are reported separately because a name may open and close with
        /// different quote characters.
        /// </summary>
        bool IsQuoted(string text, out QuoteKind startQuote, out QuoteKind endQuote);
        QuoteKind GetQuoteKind(char c);

        bool IsStringQuoted(string text);
        string ToDefaultCase(string text);
        string ValidateString(string constantString);

        /// <summary>
        /// this function assembles object name parts (database.schema.object) into one string.
        /// it assumes that all name parts besides object name are optional, and may be not presented.
        /// name parts are defined using collection of names (db.schema.object.kind) as NameValueCollection, naming parts as a keys
        /// non-existent names may be not presented. only object name is required.
        /// </summary>
        string GenerateFullName(NameValueCollection parts, bool validate);

        /// <summary>
        /// Prepares value for inserting as an N-character data Unicode type (nvarchar, nchar) value in sql scripts.
        /// Default implementation returns value unchanged.
        /// </summary>
        /// <param name="text">Value to be prepared</param>
        /// <returns>The resultant prepared value. May be nulll</returns>
        string MakeUnicodeString(string text);
    }
}
