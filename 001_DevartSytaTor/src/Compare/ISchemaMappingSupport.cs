/*
 * Lets an object report whether its schema mapping is custom.
 */
namespace Devart.SytaTor.Compare
{
	public interface ISchemaMappingSupport
	{
		bool IsCustomMapped { get; }
	}
}
