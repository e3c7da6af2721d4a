/*
 * Saves and restores a layout; the implementation decides what is stored and where.
 */
namespace Devart.SytaTor.Integration.Interfaces
{
    public interface ILayoutStorage
    {
        void RestoreLayout();

        void SaveLayout();
    }
}
