/*
 * Declares a security-object hierarchy for a data connection and the manager tool window built on
 * it. The hierarchy finds, adds and creates nodes, and updates the selected nodes after an apply.
 * The manager exposes the object being edited, adds objects by instance or by type name, finds
 * objects and shows their privileges.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Devart.Shell;

namespace Devart.SytaTor
{
	public interface ISecurityDataConnectionHierarchy : IDataConnectionHierarchy, IHierarchy
    {
         INode FindFirstObject();
         INode AddObject(object nodeObject);
         void UpdateNodesAfterApply(IList<INode> selectedNodes);
		 void CreateChildren(IDbObjectCollection dbObjectCollection);
         string GetDbCollectionPath(IDbObjectCollection collection);
    }

    public interface ISecurityManager : IToolWindowControl, IConnectable
    {
        IHierarchy SecurityHierarchy { get; }
	    IDbObject EditingObject { get; }

	    void AddNewObject(IDbObject dbObject);
	    void AddNewObject(string objectType);

	    void ShowObjectPrivileges(IDbObject dbObject);
		void FindObject(IDbObject dbObject);
    }
}
