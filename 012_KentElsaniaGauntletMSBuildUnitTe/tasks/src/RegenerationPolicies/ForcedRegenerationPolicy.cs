/*
 * A regeneration policy that answers true for every context, whatever it holds.
 */
namespace Kent.Elsania.Gauntlet.RegenerationPolicies
{
  public sealed class ForcedRegenerationPolicy : IRegenerationPolicy
  {
    public bool ShouldRegenerate(Context context)
    {
      return true;
    }
  }
}
