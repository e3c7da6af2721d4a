/*
 * A factory that creates a new node extension for the caller to fill in.
 */
namespace Devart.SytaTor.Integration.Interfaces
{
    public interface INodeExtensionProvider
    {
        INodeExtension CreateNodeExtension();
    }
}
