/*
 * Describes the environment around a completion host: a factory id, the active and legal scopes,
 * and the default owners and script state at a text position. The extended form adds the
 * connection support.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

namespace Devart.SytaTor
{
    public interface ISqlCompleteEnvironmentDescriptor
    {
        Guid FactoryId { get; }
        string ActiveScope { get; }
        IList<string> LegalScopes { get; }
        IDefaultNameMap GetDefaultOwners(Point position);
        ISqlScriptState GetScriptState(Point position);
    }

    public interface ISqlCompleteEnvironmentDescriptorEx : ISqlCompleteEnvironmentDescriptor
    {
        IDataConnectionSupport ConnectionSupport { get; }
    }
}
