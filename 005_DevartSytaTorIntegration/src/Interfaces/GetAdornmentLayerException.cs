/*
 * Raised when an adornment layer can be obtained neither from the MEF container nor through
 * reflection; it carries both causes.
 */
using System;

namespace Devart.SytaTor.Integration.Interfaces
{
    public class GetAdornmentLayerException : AggregateException 
    {
        public GetAdornmentLayerException(Exception mefException, Exception reflectionException): base("Impossible to add AdornmentLayer using reflection or receive from VS Mef", mefException, reflectionException)
        {
        }
    }
}
