/*
 * An async operation that describes database objects over a connection. It is configured through
 * settable properties for connection support, options, database, text cache, group, criteria,
 * schema criteria, command, caching, progress and forced refresh. It exposes the described objects
 * as a list, with events for errors, progress, and each group and object being described.
 */
using System;
using System.Collections.Generic;

using Devart.SytaTor.Data;
using Devart.Shell;

namespace Devart.SytaTor
{
    public interface IDbObjectDescriber : IAsyncOperation
    {
        IDataConnectionSupport ConnectionSupport { get; set; }
        IOptionGroup Options { get; set; }
        string DatabaseName { get; set; }
        ITextCache TextCache { get; set; }
        string GroupName { get; set; }
        object[] Criteria { get; set; }
        bool CriteraContainsAllDatabaseObjects { get; set; }
        string SchemaCriteria { get; set; }
        IDbCommandExtension Command { get; set; }
        IList<IDbObject> DescribedObjects { get; }
        bool CacheObjects { get; set; }
        bool UseExtendedProgress { get; set; }
        bool ForceRefresh { get; set; }

        event EventHandler<DbObjectErrorEventArgs> Error;
        event EventHandler<ObjectDescribedEventArgs> ObjectDescribed;
        event EventHandler<GroupDescribingEventArgs> GroupDescribing;
        event EventHandler<ObjectDescribingEventArgs> ObjectDescribing;
        event EventHandler<DescribeProgressEventArgs> Progress;

        /// <summary>
        /// Returns a bool; DescribeSingleObjectAs instead describes one object using another as the
        /// template.
        /// </summary>
        bool DescribeSingleObject(IDbObject dbObject);
        void DescribeSingleObjectAs(IDbObject dbObject, IDbObject templateObject);
    }
}
