/*
 * Maps between provider data types (ODBC, OLE DB and .NET types), schema-table rows that describe
 * result columns, and the program's column-type model. SetType overloads write a provider type,
 * with its length, precision and scale, into an existing column type. TypeToColumnType overloads
 * build a column type, and MapType and GetColumnTypeName produce type names. IsTypeUpdatable and
 * GetFetchType answer per-type questions about editing and reading.
 */
using System;
using System.Data;
using Odbc = System.Data.Odbc;
using OleDb = System.Data.OleDb;

namespace Devart.SytaTor
{
    public interface IProviderTypesMap
    {
        void SetType(IDbColumnType destination, Odbc.OdbcType odbcType, int length, int precision, int scale);
        void SetType(IDbColumnType destination, Type type, int length, int precision, int scale);
        void SetType(IDbColumnType destination, OleDb.OleDbType oleDbtype, int length, int precision, int scale);

        IDbColumnType TypeToColumnType(DataRow row);
        IDbColumnType TypeToColumnType(Type type);
        IDbColumnType TypeToColumnType(OleDb.OleDbType type, int length, int precision, int scale);
        /// <summary>
        /// Turns source text into a value for the destination column type, with the culture
        /// supplied for parsing.
        /// </summary>
        object StringToSpecificType(IDbColumnType destinationType, string source, System.Globalization.CultureInfo culture);

        /// <summary>
        /// alternativeDataType defaults to null, so callers may pass only the schema row.
        /// </summary>
        string GetColumnTypeName(DataRow schemaTableDescription, Type alternativeDataType = null);

        /// <summary>
        /// Returns type name by .Net Framework data type
        /// </summary>
        /// <param name="type">.Net Framework data type</param>
        /// <param name="schemaTableDescription"> Optional argument meight be equal null</param>
        string MapType(Type type, DataRow schemaTableDescription);

        string MapType(IDbColumnType type);

        bool IsTypeUpdatable(Type type, DataRow schemaTableDescription);
        bool IsTypeUpdatable(IDbColumnType type);

        ReaderReturnType GetFetchType(DataRow schemaTableDescription);
    }
}
