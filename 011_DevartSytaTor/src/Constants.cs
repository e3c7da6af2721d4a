/*
 * Holds string names for kinds of database objects, plus one name for a path element type, as
 * compile-time constants that other code can compare or store as plain strings.
 */
using System;
using System.Runtime.CompilerServices;

namespace Devart.SytaTor
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly.
    /// </summary>
    class Constants
    {
        public const string Schema = "Schema";
        public const string Server = "Server";
        public const string Table = "Table";
        public const string Database = "Database";
        public const string Procedure = "Procedure";
        public const string Sequence = "Sequence";
        public const string Function = "Function";
        public const string Assembly = "Assembly";
        public const string UserTableType = "UserTableType";
        public const string TableType = "TableType";
        public const string ClrType = "ClrType";
        public const string UserDataType = "UserDataType";
        public const string Rule = "Rule";
        public const string Default = "Default";
        public const string XmlSchemaCollection = "XmlSchemaCollection";
        public const string User = "User";
        public const string DatabaseRole = "DatabaseRole";
        public const string AsymmetricKey = "AsymmetricKey";
        public const string SymmetricKey = "SymmetricKey";
        public const string Certificate = "Certificate";
        /// <summary>
        /// The value is "Primary", not the member name, so code matching on this string must use
        /// the constant rather than spelling out "PrimaryKey".
        /// </summary>
        public const string PrimaryKey = "Primary";
        public const string ForeignKey = "ForeignKey";
        public const string Constraint = "Constraint";
        public const string DdlTrigger = "DdlTrigger";
        public const string Trigger = "Trigger";
        public const string Index = "Index";
        public const string SpatialIndex = "SpatialIndex";
        public const string XmlIndex = "XmlIndex";
        public const string Statistics = "Statistics";
        public const string View = "View";
        public const string Column = "Column";
        public const string Parameter = "Parameter";
        public const string Synonym = "Synonym";
        /// <summary>
        /// The value of this constant equals its name, as with every other constant here except
        /// PrimaryKey.
        /// </summary>
        public const string PathObjectType = "PathObjectType";
    }
}
