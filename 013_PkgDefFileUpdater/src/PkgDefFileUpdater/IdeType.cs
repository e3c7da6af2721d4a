/*
 * Declares the set of IDE releases as a single enumeration.
 */
namespace PkgDefFileUpdater
{
    /// <summary>
    /// With no explicit values, members number 0 through 6 in declared order.
    /// </summary>
    enum IdeType
    {
        SSMS2011,
        SSMS2014,
        SSMS2016,
        VS2010,
        VS2012,
        VS2013,
        VS2015,
    }
}
