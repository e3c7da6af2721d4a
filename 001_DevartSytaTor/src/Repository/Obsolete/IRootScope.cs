/*
 * Declares a top-level scope with a moniker, image index, settable virtual flag, owning repository
 * and navigation to a declaration.
 */
namespace Devart.SytaTor.Repository.Obsolete
{
  public interface IRootScope : IScope
  {
    int ImageIndex { get; }
    bool IsVirtual { get; set; }
    string Moniker { get; }
    IDbDeclarationRepository Repository { get; }
    bool Navigate(IDeclaration declaration);
  }
}
