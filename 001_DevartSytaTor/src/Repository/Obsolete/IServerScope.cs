/*
 * Extends a root scope with a settable connection, cache updates in plain and synchronous forms,
 * cache clearing, a single-database update, and mapping a long declaration type to an object type
 * string.
 */
using System;
using Devart.Shell;

namespace Devart.SytaTor.Repository.Obsolete
{
  public interface IServerScope : IRootScope
  {
    IDataConnectionSupport Connection { get; set; }
    void UpdateCache();
    void UpdateCacheSynchronously();
		/// <summary>
		/// This overload adds the forceRecreateScope choice that the parameterless one does not
		/// take.
		/// </summary>
		void UpdateCacheSynchronously(bool forceRecreateScope);
		void ClearCacheSynchronously();
		void UpdateDatabaseSynchronously(string databaseName);
		string DeclarationToObjectType(long declarationType);
  }
}
