/*
 * Declares a cloneable object model that exposes its definition text.
 */
using System;

namespace Devart.SytaTor
{
    public interface ISourceObject: IDbObjectModel, ICloneable
    {
        string DefinitionText { get; }
    }
}
