/*
 * Core contract for a database object. It covers naming and identity, its model and state, its
 * connection and server information, and paths for a schema type. Describe, PartialDescribe and
 * DescribeAs fill it in. It produces DDL, alter, drop and rename text from option groups, with
 * overloads that also take server information. As a describer host, it builds schema objects from
 * data readers and tracks which named groups are described.
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;

using Devart.Shell;
using Devart.Shell.LanguageService;
using Devart.SytaTor.Data;
using Devart.SytaTor.LanguageService;

namespace Devart.SytaTor
{
    public interface IDbObject : IDependencySortProvider, IDbObjectDescriberHost
	{
        string Name { get; set; }
		string FullName { get; }
        string Owner { get; set; }
        string SchemaName { get; set; }
        string ObjectType { get; }
        IDbObject OwnerObject { get; }
        long ObjectId { get; }
        IDbObjectModel Model { get; }
        string UID { get; }
        DbObjectState ObjectState { get; set; }
        ITextAddress Location { get; set; }
        IDataConnectionSupport ConnectionSupport { get; }
        IServerInformation ServerInformation { get; }
        SchemaType SchemaType { get; }
        bool IsNotCreated { get; set; }
        bool IsSystem { get; set; }
        IDbObject CloneTo(IDbObject destinationObject);
        string GetPath();
        string GetPath(SchemaType schemaType);
        string GetAlternativePath(SchemaType schemaType);
        void CheckObjectValid();
        /// <summary>
        /// options defaults to null, so callers can describe with no option group.
        /// </summary>
        bool Describe(bool force, IOptionGroup options = null);
        void DescribeAs(IDbObject dbObject);
        /// <summary>
        /// data takes any number of strings naming what to describe; PartialCopyTo takes the same
        /// form.
        /// </summary>
        bool PartialDescribe(bool force, params string[] data);
        void PartialCopyTo(IDbObject dbObject, params string[] data);
        void Rename(string newName);
        string GetDdlText(IOptionGroup options);
        string GetDdlText(IOptionGroup options, IServerInformation serverInformation);
        /// <summary>
        /// originalObject is the object the alter text is built against.
        /// </summary>
        string GetAlterText(IDbObject originalObject, IOptionGroup options);
        string GetAlterText(IDbObject originalObject, IOptionGroup options, IServerInformation serverInformation);
        string GetDropText(IOptionGroup options);
        string GetDropText(IOptionGroup options, IServerInformation serverInformation);
        string GetRenameText(string newName);

        /// <summary>
        /// Overload of IDbObjectDescriberHost.CreateSchemaObjects without the ITextCache argument.
        /// </summary>
        void CreateSchemaObjects(IDataReader reader, string groupName, IList list, bool forceRefresh, IAsyncOperation asyncOperation, bool cacheObjects);
        void SetGroupDescribed(string groupName, bool value);
        bool IsGroupDescribed(string groupName);
	}
}
