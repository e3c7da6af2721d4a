namespace Devart.SytaTor.Integration.Interfaces
{
    public interface ISsmsToolWindow
    {
        /// <summary>
        /// Returns user control instance for presenting in <see cref="ISsmsToolWindow"/>.
        /// </summary>
        IAddinView GetView();
        /// <summary>
        /// Brings the window forward.
        /// </summary>
        void Activate();
    }
}
