/*
 * Contract for gathering dependencies among database objects. Initialize takes database names,
 * described objects keyed by string, a connection, server info and options. BuildDependencies
 * returns a map from each object to its list of DependencyInfo, and warnings and progress are
 * exposed alongside.
 */
using System;
using System.Collections.Generic;
using Devart.SytaTor.Data;
using Devart.Shell;

namespace Devart.SytaTor.Compare
{
	public interface IDependencyBuilder
	{
		IList<IError> Warnings { get; }

		event EventHandler<ProgressEventArgs> Progress;

		void Initialize(string[] databaseNames, IDictionary<string, IList<IDbObject>> describedObjects, IDataConnectionSupport connectionSupport, IServerInformation serverInformation, IDbConnectionExtension lockedConnection, IOptionGroup options);

		void DescribeDependencies();

		bool UpdateStatusBar { get; set; }

		IDictionary<IDbObject, IList<DependencyInfo>> BuildDependencies();
	}
}
