/*
 * Contract for a schema comparison engine. Callers set the source and target metadata providers,
 * options, an async operation and object type filters. Compare then takes dictionaries of object
 * lists keyed by string for both sides, and the outcome is read from Result. Error, Progress and
 * ComparingObject events serve for reporting.
 */
using System;
using System.Collections.Generic;
using Devart.Shell;

namespace Devart.SytaTor.Compare
{
	public interface ISchemaComparer
	{
		IAsyncOperation AsyncOperation { get; set; }
		string[] ObjectTypeFilter { get; set; }
		string[] ObjectTypesToCompare { get; set; }
		IOptionGroup Options { get; set; }
		IComparisonResult Result { get; }
		IMetadataProvider SourceProvider { get; set; }
		IMetadataProvider TargetProvider { get; set; }
		event EventHandler<ObjectComparisonErrorEventArgs> Error;
		event EventHandler<ComparisonProgressEventArgs> Progress;
		event EventHandler<ObjectComparisonEventArgs> ComparingObject;
		void Compare(IDictionary<string, IList<IDbObject>> sourceObjects, IDictionary<string, IList<IDbObject>> targetObjects);
		/// <summary>
		/// Returns the difference between a single source object and a single target object under
		/// the given options.
		/// </summary>
		IDbDifference GetDifference(IDbObject source, IDbObject target, IOptionGroup options, ISchemaComparisonObject scomp);
		bool SupportsDifferences(IDbObject obj);
	}
}
