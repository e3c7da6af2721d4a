using System;
using System.Collections.Generic;

using Devart.SytaTor.Repository.Obsolete;
using Devart.SytaTor.LanguageService;
using Devart.Shell;
using Devart.Shell.LanguageService;
using System.IO;

namespace Devart.SytaTor
{
    /// <summary>
    /// Disposable language service exposing a parser, formatter, name converter and syntax schema.
    /// </summary>
    public interface IDbLanguageService : ILanguageService, IDisposable
    {
        /// <summary>
        /// Formatter is exposed as a property, while CreateFormatter and CreateParser build further
        /// instances.
        /// </summary>
        ICodeFormatter Formatter { get; }
        ISchemaObjectNameConverter NameConverter { get; }
        ISourceHelper SourceHelper { get; }
        ISyntaxSchema SyntaxSchema { get; }

        ISqlParser CreateParser();
        ICodeFormatter CreateFormatter();
        IDbDeclarationRepository CreateRepository();

        /// <summary>
        /// The debug flag selects which compiled form is checked or returned.
        /// </summary>
        bool IsSourceCompiled(string source, bool debug);
        string GetCompiledSource(string source, bool debug);

        IExpression GetExpression(string text, StartParseRule context, ISqlScriptState scriptState);

        /// <summary> Converts a parsed expression into a string. </summary>
        /// <param name="criteriaOperator">An expression.</param>
        /// <returns> The string created from the parsed expression. </returns>
        string ConvertCriteriaToString(object criteriaOperator, bool format);
        /// <summary>
        /// Parses the sql source code in <paramref name="reader"/>
        /// and adds recognized database objects to <paramref name="info"/>.
        /// </summary>
        /// <param name="reader">Source of the database object text.</param>
        /// <param name="info">Collections of database objects to which new objects will be added.</param>
        void GetDatabaseObjects(TextReader reader, DbObjectsInfo info);
        /// <summary>
        /// Maps each object found to the text spans where it is referenced in the code.
        /// </summary>
        IDictionary<IDbObject, IList<TextSpan>> FindDbObjectsReferences(string code, IPropertyProvider additionalInfo, FindDbObjectDelegate findObjectDelegate, object context);

        Guid RoutineDebuggerId { get; }
    }
}
