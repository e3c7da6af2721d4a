/*
 * Adapts a tree-shaped object explorer to INavigableObjectExplorer. Subclasses supply the native
 * explorer, window activation, event advice and schema path building. This base class finds the
 * root node and rewrites navigation paths into the folder layout the tree uses. GetRootNode
 * matches the connection's data source against the top-level nodes.
 * ConvertTypeNodeToObjectExplorerStructure splices folder segments between a parent path and a
 * type node, and ConvertTypeToHierarchyFolder decides which folder chains are used. The native
 * explorer is fetched lazily and cached, and the frame factory supplies the DTE object.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Net;

using Devart.SytaTor.Integration.Interfaces;

using EnvDTE80;

namespace Devart.SytaTor.Integration
{
	internal abstract class ObjectExplorerWrapper: INavigableObjectExplorer
	{
		/// <summary>
		/// Filled on the first read of ObjectExplorer and never reset; a null result from
		/// GetNativeObjectExplorer is not cached, so it is fetched again on the next read.
		/// </summary>
		object objectExplorer;
		protected Devart.SytaTor.Integration.Interop.FrameFactory factory;

		public ObjectExplorerWrapper(Devart.SytaTor.Integration.Interop.FrameFactory factory)
		{
			this.factory = factory;
		}

		protected object ObjectExplorer
		{
			get
			{
				if (objectExplorer == null)
				{
					objectExplorer = GetNativeObjectExplorer();
				}
				return objectExplorer;
			}
        }


		protected DTE2 Dte
		{
			get
			{
				return factory.Dte;
			}
		}


		public bool SystemObjectMode
		{
			get; set;
		}


		public abstract bool Enabled
		{
			get; set;
		}


		public abstract string Name
		{
			get;
		}


		public virtual int NodeExpandTimeout
		{
			get
			{
				return -1;
			}
		}
	

		public abstract INavigationNode GetRootNode(IExplorerNavigationPath path);
		public abstract void ActivateWindow();
		public abstract void Advise(INavigableObjectExplorerEvents eventsHandler, out uint cookie);
		public abstract void Unadvise(uint cookie);
		protected abstract object GetNativeObjectExplorer();
        protected abstract IExplorerNavigationPath BuildSchemaObjectPath(IExplorerNavigationPath typeNode);


        /// <summary>
        /// Scans only the hierarchy's top level for the node named after the path's connection
        /// string, as shortened by GetRootNodeName. An exact case-insensitive match returns at
        /// once. Otherwise the last node whose name starts with the search string is kept: with
        /// nodes "srv.corp" and "srv2" and search "srv", "srv2" wins because it comes later.
        /// Returns null on an empty hierarchy or when no name matches. PathValue is cast to string.
        /// </summary>
        protected INavigationNode GetRootNode(INavigationHierarchy hierarchy, IExplorerNavigationPath path)
		{
			var nodesCount = hierarchy.NodesCount;
			INavigationNode res = null;
			if (nodesCount > 0)
			{
				var searchStr = GetRootNodeName((string)path.PathValue);
				for (var i = 0; i < nodesCount; i++)
				{
					var node = hierarchy.GetNode(i);
					if (string.Equals(searchStr, node.Name, StringComparison.InvariantCultureIgnoreCase))
					{
						return node;
					}
					else if (node.Name.StartsWith(searchStr, StringComparison.InvariantCultureIgnoreCase))
					{
						res = node;
					}
				}
			}
			return res;
		}


		/// <summary>
		/// Base rule: a search descends into an extra child only when that child is a folder;
		/// subclasses add exceptions before falling back to this.
		/// </summary>
		public virtual bool NeedExpandSearchToFolder(IExplorerNavigationPath path, INavigationNode additionalChild)
		{
			return additionalChild.IsFolder;
		}

        /// <summary>
        /// Takes the "Data Source" value and keeps only the part before the first dot, e.g.
        /// "srv.corp" gives "srv". A source that starts with a dot, such as ".", or that is an IP
        /// address is kept whole.
        /// </summary>
        protected virtual string GetRootNodeName(string connectionString)
        {
            var cs = new DbConnectionStringBuilder();
            cs.ConnectionString = connectionString;

            // The builder's indexer throws if the connection string has no "Data Source" key, so
            // callers must pass a string that contains it.
            var res = (string)cs["Data Source"];
            var specialCharacters = new char[] { '.' };
            var nameParts = res.Split(specialCharacters);
            IPAddress address;
            // Split always returns at least one element, so the length test always holds.
            if (nameParts.Length > 0 && nameParts[0].Length > 0 && !IPAddress.TryParse(res.Split(',', '\\')[0], out address))
                res = nameParts[0];

            return res;
        }
        
		
        /// <summary>
        /// Rewrites the chain after parent so it follows the tree's folders. For "Schema", the
        /// segment two after the type node becomes a new object-type node under parent, followed by
        /// the path from BuildSchemaObjectPath, and the folder lookup then uses that object type.
        /// For "Server" and "StoredProcedures", segments are retyped in place. Returns true when
        /// the type has no folder mapping, and false once folder chains were considered.
        /// typeNode.NextPath must be non-null for the three tested types.
        /// </summary>
        public virtual bool ConvertTypeNodeToObjectExplorerStructure(IExplorerNavigationPath parent, IExplorerNavigationPath typeNode)
        {
            if (typeNode.PathValue.ToString() == "Schema" && typeNode.NextPath.NextPath != null)
            {
                var obj = new ExplorerNavigationPath();
                obj.PathValue = typeNode.NextPath.NextPath.PathValue;
                obj.PathType = "PathObjectType";
                parent.NextPath = obj;
                
                // Build schema object path - SchemaName.ObjectName
                var typeSchemaPath = this.BuildSchemaObjectPath(typeNode);
                // Copies every branch of the segment three after the type node onto the
                // schema-qualified path, so the rewrite keeps what hangs below the object name.
                this.AddNextPathes(typeSchemaPath, typeNode.NextPath.NextPath.NextPath);
                
                // Connect schema name node with the children path
                obj.NextPath = typeSchemaPath;
                // Reassigning typeNode makes the folder lookup below use the object type rather
                // than "Schema".
                typeNode = obj;
            }

            else if (typeNode.PathValue.ToString() == "Server" && typeNode.NextPath.NextPath != null)
            {
                // linked server
                var typeServer = this.ModifyNextObjectType(typeNode, "Catalogs");

                // The segment two after typeNode has just been replaced by "Catalogs". This check
                // makes sure the segment six after typeNode exists before it is read and replaced.
                if (typeServer.NextPath != null && typeServer.NextPath.NextPath != null && typeServer.NextPath.NextPath.NextPath != null && typeServer.NextPath.NextPath.NextPath.NextPath != null)
                {
                    var nextType = typeServer.NextPath.NextPath.NextPath.NextPath.PathValue.ToString();

                    var typeCatalog = new ExplorerNavigationPath();
                    // Any value other than "Table", for example "View", becomes
                    // "LinkedServerViews". The new node takes over the old segment's branches and
                    // is linked in its place by the next line.
                    typeCatalog.PathValue = nextType == "Table" ? "LinkedServerTables" : "LinkedServerViews";
                    typeCatalog.PathType = "PathObjectType";
                    this.AddNextPathes(typeCatalog, typeNode.NextPath.NextPath.NextPath.NextPath.NextPath.NextPath);

                    typeNode.NextPath.NextPath.NextPath.NextPath.NextPath.NextPath = typeCatalog;
                }
            }
            else if (typeNode.PathValue.ToString() == "StoredProcedures" && typeNode.NextPath.NextPath != null)
            {
                // stored procedure parameters
                this.ModifyNextObjectType(typeNode, "StoredProcedureParameters");
            }

            // A null mapping links parent straight to the type node's successor, dropping the type
            // node from the chain.
            var typeHierarchy = this.ConvertTypeToHierarchyFolder(typeNode.PathValue.ToString());

            if (typeHierarchy == null)
            {
                parent.NextPath = typeNode.NextPath;
                return true;
            }
            else
            {
                // Each entry is one folder chain: ["UserProgrammability","StoredProcedures"]
                // becomes UserProgrammability → StoredProcedures → the type node's next segment.
                // The first chain replaces parent.NextPath, and later chains are added as extra
                // branches, which gives alternative routes. A one-element chain equal to the type
                // name, such as the base default, is skipped and leaves parent.NextPath as it was.
                for (int i = 0; i < typeHierarchy.Count; i++)
                {
                    var treeViewNode = typeHierarchy[i];
                    if (treeViewNode.Length == 1 && treeViewNode[0] == typeNode.PathValue.ToString())
                        continue;

                    var pathSrc = new ExplorerNavigationPath() { PathValue = treeViewNode[0] };

                    var path = (IExplorerNavigationPath)pathSrc;
                    for (int j = 1; j < treeViewNode.Length; j++)
                    {
                        path.NextPath = new ExplorerNavigationPath() { PathValue = treeViewNode[j] };
                        path = path.NextPath;
                        // Every segment after the first is marked "PathObjectType"; the first
                        // keeps the default type.
                        path.PathType = "PathObjectType";
                    }
                    path.NextPath = typeNode.NextPath;

                    if (i > 0)
                    {
                        parent.AddNextPath(pathSrc);
                    }
                    else
                    {
                        parent.NextPath = pathSrc;
                    }
                }
                return false;
            }
        }

        

        /// <summary>
        /// Copies each branch of sourcePath onto targetPath with AddNextPath; sourcePath must be
        /// non-null.
        /// </summary>
        void AddNextPathes(IExplorerNavigationPath targetPath, IExplorerNavigationPath sourcePath)
        {
            var nextPathCount = sourcePath.GetPathesCount();
            for (int i = 0; i < nextPathCount; i++)
            {
                targetPath.AddNextPath(sourcePath.GetNextPath(i));
            }
        }

        /// <summary>
        /// Replaces the segment two after currentObject with a new "PathObjectType" node carrying
        /// nextObjectType. The new node takes over that segment's branches, so only its value and
        /// type change. Returns the new node so callers can continue from it.
        /// </summary>
        IExplorerNavigationPath ModifyNextObjectType(IExplorerNavigationPath currentObject, string nextObjectType)
        {
            var newObject = new ExplorerNavigationPath() { PathValue = nextObjectType, PathType = "PathObjectType"};
            this.AddNextPathes(newObject, currentObject.NextPath.NextPath);

            currentObject.NextPath.NextPath = newObject;

            return newObject;
        }

        /// <summary>
        /// Default mapping: a single chain holding just the type name, which the conversion loop
        /// skips.
        /// </summary>
        protected virtual List<string[]> ConvertTypeToHierarchyFolder(string typeString)
        {
            var result = new List<string[]>();
            result.Add(new string[] { typeString });
            return result;
        }
	}
}
