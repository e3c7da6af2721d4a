using System;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;

namespace Kent.Elsania.Gauntlet.MSBuild.Tasks
{
  /// <summary>
  /// For each input file, translates the input into a context and generates the output file from
  /// the template. The item metadata name the files and, as assembly-qualified type names, the
  /// InputTranslator, OutputGenerator, RegenerationPolicy and Context.
  /// </summary>
  public sealed class GenerateItems : Task
  {
    [Required]
    public ITaskItem[] InputFiles { get; set; }

    public bool ForceRegeneration { get; set; }

    public override bool Execute()
    {
      foreach (var inputFile in InputFiles)
      {
        if (inputFile.ItemSpec == null)
        {
          throw new ArgumentException("The item has no input file.", "InputFiles");
        }

        var context = Create<Context>(inputFile.GetMetadata("Context")) ?? new Context();
        context.InputFile = inputFile.ItemSpec;
        context.OutputFile = inputFile.GetMetadata("OutputFile");
        context.TemplateFile = inputFile.GetMetadata("TemplateFile");
        var inputTranslator = Create<IInputTranslator>(inputFile.GetMetadata("InputTranslator"));
        var outputGenerator = Create<IOutputGenerator>(inputFile.GetMetadata("OutputGenerator"));
        var regenerationPolicy = Create<IRegenerationPolicy>(inputFile.GetMetadata("RegenerationPolicy"));

        if (ForceRegeneration || regenerationPolicy == null || regenerationPolicy.ShouldRegenerate(context))
        {
          inputTranslator.Translate(context);
          outputGenerator.Generate(context);
        }
      }

      return true;
    }

    private static T Create<T>(string typeName) where T : class
    {
      if (string.IsNullOrEmpty(typeName))
      {
        return null;
      }

      return (T)Activator.CreateInstance(Type.GetType(typeName, true));
    }
  }
}
