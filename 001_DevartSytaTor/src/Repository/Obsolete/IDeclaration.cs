/*
 * Declares a named symbol with its text address, long type, schema and parent names, data type,
 * enclosing scope, references, optional indirect, base and parent declarations, and info text
 * built from a format string.
 */
using System.Collections.Generic;
using Devart.Shell;

namespace Devart.SytaTor.Repository.Obsolete
{
  public interface IDeclaration
  {
    ITextAddress Address { get; }
    bool CanGoToDeclaration { get; }
    string Category { get; }
    string DataType { get; set; }
    string Description { get; }
    string FullName { get; }
    int ImageIndex { get; }
    string Name { get; }
    bool Overload { get; }
    string ParentName { get; }
    long Type { get; }
    string SchemaName { get; }
    IScope Scope { get; }
    IList<IReference> References { get; }
    /// <summary>
    /// DataType, IndirectDeclaration and ReferencedScope are the only settable members; all others
    /// are read-only.
    /// </summary>
    IReference IndirectDeclaration { get; set; }
    IScope ReferencedScope { get; set; }
    IDeclaration BaseDeclaration { get; }
    IDeclaration ParentDeclaration { get; }
    string GetInfoText(string format);
  }
}
