/*
 * Declares a shell service that resolves a name's original form at a text position within given
 * scopes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Devart.SytaTor
{
  [Guid("D98DBBDE-65D9-4114-A1ED-A4F43CA77F36")]
  public interface IDeclarationNameRepository: Devart.Shell.IService
  {
    string GetOriginalName(IList<string> legalScopes, string name, System.Drawing.Point position, bool uploadAllowed);
  }
}
