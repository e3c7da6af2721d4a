/*
 * Reads and writes boolean options that are addressed by category, page and property name.
 */
namespace Devart.SytaTor.Integration.Interfaces
{
    /// <summary>
    /// Stores settings in the parameters dialog
    /// </summary>
    public interface IPlatformPropertyService
    {
        /// <summary>
        /// Both methods use the same three-part key to address a property.
        /// </summary>
        bool GetProperty(
            string category,
            string page,
            string propertyName);

        bool SetProperty(
            string category,
            string page,
            string propertyName,
            bool newValue);
    }
}
