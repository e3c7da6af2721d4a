/*
 * Declares a reference at a text address with its text, scope, long type, matched declarations and
 * a Resolve call that returns a boolean.
 */
using Devart.Shell;

namespace Devart.SytaTor.Repository.Obsolete
{
  public interface IReference
  {
    IDeclarationList Declarations { get; }
    ITextAddress Address { get; }
    string Text { get; }
    IScope Scope { get; }
    long Type { get; }
    bool Resolve();
  }
}
