/*
 * A named factory with its own Guid and the Guids of an editor factory and a language service.
 */
using System;

namespace Devart.SytaTor
{
    public interface IDatabaseProviderObjectFactory : IFactory
    {
        string Name { get; }
        Guid Guid { get; }
        Guid EditorFactoryId { get; }
        Guid LanguageServiceId { get; }
    }
}
