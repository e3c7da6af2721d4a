/*
 * Connection state of a version control client; Connected is fixed at 0, so it is also the default
 * value.
 */
namespace Devart.SytaTor.VersionControl
{
  public enum ClientState
  {
    Connected = 0,

    Disconnected = 1,

    Busy = 2,
  }
}
