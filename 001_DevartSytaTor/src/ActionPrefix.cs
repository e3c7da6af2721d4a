/*
 * Defines action-code prefixes that sit in the upper 16 bits of a uint, and extracts that prefix
 * from a full action code.
 */
namespace Devart.SytaTor
{
  public static class ActionPrefix
  { 
    public const uint DbObjectBuilderPrefix = 0x0001 << 16;
    public const uint ContextDetectionActionPrefix = 0x0002 << 16;
    public const uint ReferencesPrefix = 0x0003 << 16;
    public const uint ScopeBuildingPrefix = 0x0004 << 16;
    public const uint CodeFormatterPrefix = 0x0005 << 16;
    public const uint SelectStatementBuilderPrefix = 0x0006 << 16;
    public const uint BuildTreePrefix = 0x0007 << 16;
    public const uint ScriptObjectBuilderPrefix = 0x0008 << 16;
    public const uint CompilerActionPrefix = 0x0009 << 16;

    public static uint GetPrefix(uint action)
    {
      // Clears the low 16 bits, so 0x00030005 gives 0x00030000, which equals ReferencesPrefix.
      return action & 0xFFFF0000;
    }
  }
}
