/*
 * Declares CopyTo, which takes its destination untyped as Object.
 */
using System;

namespace Devart.SytaTor
{
    public interface ICopyable
    {
        void CopyTo(Object destination);
    }
}
