namespace Devart.SytaTor.Integration.Interfaces
{
    /// <summary>
    /// Executable context for shortcut
    /// </summary>
    public enum ShortcutUserContext
    {
        /// <summary>
        /// Global shortcuts work everywhere in the host.
        /// </summary>
        Global,
        SqlEditor
    }
}
