using System.IO;
using NVelocity;
using NVelocity.App;

namespace Kent.Elsania.Gauntlet.OutputGenerators
{
  /// <summary>
  /// Renders the template file into the output file, with the context as $Context.
  /// </summary>
  public sealed class NVelocityOutputGenerator : IOutputGenerator
  {
    public void Generate(Context context)
    {
      var engine = new VelocityEngine();
      engine.Init();

      var velocityContext = new VelocityContext();
      velocityContext.Put("Context", context);

      using (var writer = File.CreateText(context.OutputFile))
      {
        engine.Evaluate(velocityContext, writer, context.TemplateFile, File.ReadAllText(context.TemplateFile));
      }
    }
  }
}
