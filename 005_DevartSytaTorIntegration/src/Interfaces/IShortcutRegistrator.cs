/*
 * Binds a keyboard shortcut string to a command, named by name and group, within a context.
 */
namespace Devart.SytaTor.Integration.Interfaces
{
    /// <summary>
    /// Registered the keyboard shortcut
    /// </summary>
    public interface IShortcutRegistrator
    {
        void Register(
            string commandName,
            string commandGroup,
            string shortcutValue,
            ShortcutUserContext context);
    }
}
