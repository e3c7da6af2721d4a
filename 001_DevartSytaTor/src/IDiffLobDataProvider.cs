/*
 * Extends the LOB data provider with a second, diff ILobData value.
 */
namespace Devart.SytaTor
{
  public interface IDiffLobDataProvider : ILobDataProvider
	{
		ILobData DiffLobData { get; }
	}
}
