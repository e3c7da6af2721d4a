using System.Collections.Generic;
using System.IO;
using Devart.SytaTor.LanguageService.Lexer;
using Devart.Shell;

namespace Devart.SytaTor.Compare
{
	/// <summary>
	/// Schema synchronization that keeps dependency maps for the source and the target side.
	/// </summary>
	public interface ISchemaSynchronization : IStorageSynchronization
	{
		ISchemaSynchronizationStrategy SynchronizationStrategy { get; set; }
		IDictionary<IDbObject, IList<DependencyInfo>> SourceDependencies { get; set; }
		IDictionary<IDbObject, IList<DependencyInfo>> TargetDependencies { get; set; }

		IList<ScriptAction> GetSyncActions();
		
		/// <summary>
		/// Writes the script only for the listed comparison objects, using the options given.
		/// </summary>
		void WriteUpdateScript(TextWriter writer, IList<IComparisonObject> comparisonObjects, IOptionGroup options);

		/// <summary>
		/// Updates the collection of Additional dependencies
		/// </summary>
		void UpdateAdditionalDependencies();

		/// <summary>
		/// Gets the additional dependencies
		/// </summary>
		/// <returns>collection of Additional dependencies</returns>
		ICollection<ISchemaComparisonObject> GetAdditionalDependencies();
	}
}
