namespace Devart.SytaTor
{
	/// <summary>
	/// Provides restricted support environment
	/// </summary>
    public interface IRestrictedSupportEnvironment
    {
        /// <summary>
        /// Returns true if environment has restricted support and false otherwise.
        /// </summary>
        bool IsRestricted { get; }
    }
}
