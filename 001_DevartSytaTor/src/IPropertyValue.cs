/*
 * Declares a cloneable value holder; its covariant type parameter allows values to be read only,
 * through GetValue.
 */
using System;
using Devart.Shell;

namespace Devart.SytaTor
{
    public interface IPropertyValue<out T> : System.ICloneable
    {
        T GetValue();
    }
}
