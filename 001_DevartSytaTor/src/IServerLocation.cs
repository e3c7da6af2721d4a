/*
 * Extends a location with the data connection it refers to.
 */
using Devart.Shell;

namespace Devart.SytaTor
{
    public interface IServerLocation: ILocation
    {
        IDataConnectionSupport Connection { get; }
    }
}
