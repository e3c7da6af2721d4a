/*
 * Declares a chosen warning resolving type, with a reset to default, a validity check that returns
 * text, and the list of available types.
 */
#pragma warning disable 1591

namespace Devart.SytaTor
{
    public interface IWarningResolveConfiguration
    {
        ResolvingType ResolvingType { get; set; }
        void SetDefaultResolvingType();
		string CheckValid();
        ResolvingType[] GetResolvingTypes();
    }
}
