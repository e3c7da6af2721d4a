/*
 * Describes a column's data type by a settable name. Boolean flags classify it (blob, binary,
 * text, string, integer, float, numeric, date and time kinds, logical, known), and methods return
 * its names and its type string.
 */
namespace Devart.SytaTor
{
    public interface IDbColumnType
    {
        string Name { get; set; }
        bool IsBlob { get; }
        bool IsBinary { get; }
        bool IsFloat { get; }
        bool IsInteger { get; }
        bool IsString { get; }
        bool IsDateTime { get; }
        bool IsTimeSpan { get; }
        bool IsDateTimeOffset { get; }
        bool IsText { get; }
        bool IsNumeric { get; }
        bool IsKnownType { get; }
        bool IsLogical { get; }

        string[] GetNames();
        string GetTypeString();
    }
}
