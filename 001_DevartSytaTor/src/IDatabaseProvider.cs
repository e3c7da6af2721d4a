/*
 * A database provider factory identified by a Guid and a module Guid, with a display name and an
 * Initialized event.
 */
using System;

namespace Devart.SytaTor
{
    public interface IDatabaseProvider : IFactory
    {
        Guid Guid { get; }
        Guid ModuleId { get; }
        string DisplayName { get; }
        event EventHandler Initialized;
    }
}
