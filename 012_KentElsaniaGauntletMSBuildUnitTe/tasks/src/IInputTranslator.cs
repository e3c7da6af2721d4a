/*
 * Contract for a step that fills a Context from its input file.
 */
namespace Kent.Elsania.Gauntlet
{
  public interface IInputTranslator
  {
    void Translate(Context context);
  }
}
