/*
 * Contract for deciding from a Context whether its output is generated again.
 */
namespace Kent.Elsania.Gauntlet
{
  public interface IRegenerationPolicy
  {
    bool ShouldRegenerate(Context context);
  }
}
