/*
 * A form that edits a settable repository info.
 */
using Devart.Shell;

namespace Devart.SytaTor.VersionControl
{
  public interface IRepositoryEditorForm : IForm
  {
    IRepositoryInfo RepositoryInfo { get; set; }
  }
}
