/*
 * Holds node extensions that callers add, remove, look up by URN or clear all at once.
 */
namespace Devart.SytaTor.Integration.Interfaces
{
    /// <summary>
    /// Handle object explorer node extension
    /// </summary>
    public interface IObjectExplorerNodeExtensionManager
    {
        /// <summary>
        /// Call BeginUpdate before a batch of changes and EndUpdate after it.
        /// </summary>
        void BeginUpdate();
        void EndUpdate();
        void AddExtension(INodeExtension extension);
        void RemoveExtension(INodeExtension extension);
        INodeExtension FindExtension(string urn);
        void Clear();
    }
}
