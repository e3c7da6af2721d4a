/*
 * Format option whose values are read and written by property name as untyped objects, with an
 * Enabled flag.
 */
namespace Devart.SytaTor
{
    public interface IComplexFormatOption
    {
        bool Enabled { get; }
        object GetValue(string property);
        void SetValue(string property, object value);
    }
}
