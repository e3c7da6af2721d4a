/*
 * Names the two trace points, before and after, at which monitoring applies.
 */
namespace Devart.SytaTor.Data
{
  public enum MonitorTracePoint
  {
    Before,
    After
  }
}
