namespace Devart.SytaTor.Integration.Interfaces
{
    /// <summary>
    /// Represent the single item of any Context menu from IDbExplorerWindow control
    /// </summary>
    public interface IDbExplorerMenuItem
    {
        /// <summary>
        /// Gets the name of the control.
        /// </summary>
        string Name { get; }
    }
}
