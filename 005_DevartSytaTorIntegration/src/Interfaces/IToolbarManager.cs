/*
 * Adds a button for a DTE command to a named command bar, with a caption and an image.
 */
using System.Drawing;
using EnvDTE;
using Microsoft.VisualStudio.CommandBars;

namespace Devart.SytaTor.Integration.Interfaces
{
    public interface IToolbarManager
    {
        CommandBarButton AddToolBarButton(Command command, string commandBar, string caption, Image commandImage);
    }
}
