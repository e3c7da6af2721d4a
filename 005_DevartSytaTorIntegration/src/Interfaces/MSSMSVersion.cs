/*
 * Lists SQL Server Management Studio releases from 2005 to 2014, plus None.
 */
namespace Devart.SytaTor.Integration.Interfaces
{
    public enum MSSMSVersion
    {
        None,
        MSSMS2005,
        MSSMS2005SP2,
        MSSMS2008,
        MSSMS2008R2,
        MSSMS2012,
        MSSMS2014,
    }
}
