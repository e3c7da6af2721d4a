/*
 * Keeps services by type and containers by id in two dictionaries, each guarded by its own lock;
 * adding under an existing key replaces the entry.
 */
using System;
using System.Collections.Generic;

namespace Devart.Shell {
  /// <summary>
  /// Holds the services and IoC containers of the running program.
  /// </summary>
  public static partial class ServiceManager {
    private static readonly Dictionary<Type, object> services = new Dictionary<Type, object>();
    private static readonly Dictionary<Guid, IIocContainer> containers = new Dictionary<Guid, IIocContainer>();

    public static void AddService(Type serviceType, object service) {
      lock (services)
        services[serviceType] = service;
    }

    public static void AddContainer(Guid id, IIocContainer container) {
      lock (containers)
        containers[id] = container;
    }

    public static T GetService<T>() where T : class {
      object service;
      lock (services)
        services.TryGetValue(typeof(T), out service);
      // Null when nothing is registered for T or when the registered object is not a T.
      return service as T;
    }

    public static IIocContainer GetContainer(Guid id) {
      IIocContainer container;
      lock (containers)
        containers.TryGetValue(id, out container);
      // Null for an unknown id.
      return container;
    }
  }
}
