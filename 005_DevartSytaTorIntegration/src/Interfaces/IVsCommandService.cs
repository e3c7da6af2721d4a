/*
 * Registers commands by group Guid and id, and answers Visual Studio command routing through
 * QueryStatus and Exec; both take a primary and a secondary command target.
 */
using Microsoft.VisualStudio.OLE.Interop;
using System;
using System.Runtime.InteropServices;

namespace Devart.SytaTor.Integration.Interfaces
{
    /// <summary>
    /// Type of IVsCommand converter int into Visual Studio int id's 
    /// </summary>
    [Guid("8F5F8F38-9EB1-4783-B110-AC9283934B22")]
    public interface IVsCommandService
    {
        bool AddCommand(Guid groupId, int commandId, string commandName, string commandGroup);
        /// <summary>
        /// Follows the IOleCommandTarget.QueryStatus signature and returns an int status code, with
        /// two extra targets appended.
        /// </summary>
        int QueryStatus(
          ref Guid pguidCmdGroup, 
          uint cCmds, 
          OLECMD[] prgCmds, 
          IntPtr pCmdText,
          Devart.Shell.ICommandTarget commandTarget,
          Devart.Shell.ICommandTarget secondaryTarget);

        /// <summary>
        /// Follows the IOleCommandTarget.Exec signature and returns an int status code, with the
        /// same two extra targets appended.
        /// </summary>
        int Exec(
          ref Guid pguidCmdGroup,
          uint nCmdID,
          uint nCmdexecopt,
          IntPtr pvaIn,
          IntPtr pvaOut,
          Devart.Shell.ICommandTarget commandTarget,
          Devart.Shell.ICommandTarget secondaryTarget);
    }
}
