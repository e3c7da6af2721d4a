using System.ComponentModel;

namespace Devart.SytaTor.Integration.Interfaces
{
    /// <summary>
    /// User control for represent StartPage with lates projects.
    /// </summary>
    public interface IAddinView
    {
        /// <summary>
        /// Setting this swaps the data the view binds to; it must raise property-change
        /// notifications.
        /// </summary>
        INotifyPropertyChanged ViewModel { get; set; }
    }
}
