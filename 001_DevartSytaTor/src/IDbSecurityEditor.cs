namespace Devart.SytaTor
{
	/// <summary>Represents a module that can be used for changing permissions of a database object.</summary>
	public interface IDbSecurityEditor : IDbObjectEditor
	{
		/// <summary>Unloads a database property for current object.</summary>
		void Unload();

		/// <summary>Shows user privileges security for current object.</summary>
		/// <param name="dbObject">Database object.</param>
		void ShowPrivileges(IDbObject dbObject);
	}
}
