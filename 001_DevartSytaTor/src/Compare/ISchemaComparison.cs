/*
 * Schema comparison that adds object type filters, supported types, Cancel and Reset.
 */
namespace Devart.SytaTor.Compare
{
	public interface ISchemaComparison : IStorageComparison
	{
		string[] ObjectTypeFilter { get; set; }
		string[] SupportedObjectTypes { get; }

		void Cancel();

		void Reset();
	}
}
