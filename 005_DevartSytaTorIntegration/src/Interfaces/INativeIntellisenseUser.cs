namespace Devart.SytaTor.Integration.Interfaces
{
    /// <summary>
    /// Can enable or disable native ms ssms intelisense
    /// </summary>
    public interface INativeIntellisenseUser
    {
        /// <summary>
        /// Passing false turns the host's own completion off so that another provider can take its
        /// place.
        /// </summary>
        void EnableNativeIntellisense(bool enable);
    }
}
