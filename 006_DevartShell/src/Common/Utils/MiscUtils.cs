namespace Devart.Shell.Common.Utils {
  public static class MiscUtils {
    /// <summary>
    /// Tells whether the bit with the given number (0 is the lowest) is set in value.
    /// </summary>
    public static bool GetBit(int bit, int value) {
      return (value & (1 << bit)) != 0;
    }
  }
}
