namespace Devart.SytaTor
{
	/// <summary>Represents a database synonym object which is an alternative name for a continuous dataset object.</summary>
	public interface IDbSynonym : IDbObject, IDependencySortProvider, IDbObjectDescriberHost
	{
		/// <summary>Gets a database object type of a database synonym reference object.</summary>
		string BaseObjectType { get; }

		/// <summary>Gets a full name of a database synonym reference object.</summary>
		string FullBaseObjectName { get; }
	}
}
