/*
 * Declares cloneable source control options in an option group: schema comparison settings, source
 * and database folder paths, and whether dependencies are included.
 */
using System;
using Devart.Shell;

namespace Devart.SytaTor.SourceControl
{
  public interface ISourceControlOptions : IOptionGroup, ICloneable
  {
    ISchemaComparisonOptions SchemaComparisonOptions { get; }

    string SourceFolderPath { get; set; }

    string DatabaseFolderPath { get; set; }

    bool IncludeDependencies { get; set; }
  }
}
