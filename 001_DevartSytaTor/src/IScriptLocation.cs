/*
 * Extends a location with the text span it covers in a script.
 */
using System;
using Devart.Shell;

namespace Devart.SytaTor
{
    public interface IScriptLocation: ILocation
    {
        TextSpan Span { get; }
    }
}
