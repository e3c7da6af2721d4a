/*
 * Holds the source and target metadata providers used by a schema synchronization strategy.
 */
namespace Devart.SytaTor.Compare
{
	public interface ISchemaSynchronizationStrategy
	{
		IMetadataProvider SourceProvider { get; set; }
		IMetadataProvider TargetProvider { get; set; }
	}
}
