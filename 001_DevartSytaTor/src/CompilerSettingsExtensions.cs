/*
 * Reads single options out of a CompilerSettings bit combination; each public method tests one
 * flag through CheckFlag.
 */
namespace Devart.SytaTor
{
	/// <summary>
	/// Provides extension methods for CompilerSettings.
	/// </summary>
	public static class CompilerSettingsExtensions
	{
		private static bool CheckFlag(CompilerSettings settings, CompilerSettings flag)
		{
			// True when any bit of flag is set in settings. With settings CompileForDebug |
			// ShowMessages, IsDebug and ShowMessages return true and WriteOutput returns false.
			return (settings & flag) != 0;
		}

		public static bool IsDebug(this CompilerSettings settings)
		{
			return CheckFlag(settings, CompilerSettings.CompileForDebug);
		}

		public static bool ShowMessages(this CompilerSettings settings)
		{
			return CheckFlag(settings, CompilerSettings.ShowMessages);
		}

		public static bool WriteOutput(this CompilerSettings settings)
		{
			return CheckFlag(settings, CompilerSettings.WriteToOutput);
		}
	}
}
