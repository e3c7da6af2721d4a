/*
 * Extends IServiceProvider so a service can be looked up by generic type or by Guid.
 */
using System;
using System.Runtime.InteropServices;

namespace Devart.SytaTor.Integration
{
    [Guid("569EE5EE-3E91-4B77-97D7-7B7C9D0A5041")]
    public interface IIntegratedServiceProvider : IServiceProvider
    {
        T GetService<T>();
        object GetService(Guid serviceId);
    }
}
