/*
 * Cacheable collection of database providers that can be looked up by position, by string id or by
 * Guid.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

using Devart.Shell;

namespace Devart.SytaTor
{
    /// <summary>
    /// The GuidAttribute gives the interface a fixed identifier, which
    /// typeof(IDatabaseProviderService).GUID returns.
    /// </summary>
    [Guid("AD0280BC-E3F6-4f62-B80F-6ED93ADDDF36")]
    public interface IDatabaseProviderService : ICollection, ICacheable
    {
        IDatabaseProvider this[int index] { get; }
        IDatabaseProvider this[string id] { get; }
        IDatabaseProvider this[Guid id] { get; }
    }
}
