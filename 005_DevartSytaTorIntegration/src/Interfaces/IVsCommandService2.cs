/*
 * Adds a check of whether a command group and id are attached.
 */
using System;

namespace Devart.SytaTor.Integration.Interfaces
{
    public interface IVsCommandService2 : IVsCommandService
    {
        bool IsCommandAttached(Guid groupId, uint commandId);
    }
}
