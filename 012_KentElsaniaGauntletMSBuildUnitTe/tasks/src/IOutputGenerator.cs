/*
 * Contract for a step that writes output from a filled Context.
 */
namespace Kent.Elsania.Gauntlet
{
  public interface IOutputGenerator
  {
    void Generate(Context context);
  }
}
