/*
 * Page click handler: receives the sending list box and clicked index.
 */
using System.Windows.Forms;

namespace App.Events
{
    internal delegate void PageClickHandler(App.Wizards.WizardPageListBox sender, int index);
}
