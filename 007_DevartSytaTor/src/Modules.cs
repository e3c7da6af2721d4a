using System;
using System.Linq;

namespace Devart.SytaTor
{
	/// <summary>
	/// GUID strings here serve as keys; changing one breaks every lookup made with the old value.
	/// </summary>
	public class Modules: CommonModules
	{
		/// <summary>
		/// Allow modules to get database diagram ducument version by key from IModule.Environment.Documents
		/// </summary>
		public const string DatabaseDiagram = "5FFE733F-EC53-4E23-9A42-016ECD207EBD";

		/// <summary>
		/// Stored as a string, so it must be parsed before use as a Guid.
		/// </summary>
		public const string Documenter = "D7EBBBA9-8EBF-47F7-8913-FF0EDE37C704";
	}
}
