/*
 * Registers the default shell services when ServiceManager is first used. It also exposes typed
 * shortcuts that each do a fresh GetService lookup, so a later AddService that replaces a service
 * is seen at once.
 */
using System;
using System.Windows.Forms;

namespace Devart.Shell {
  public static partial class ServiceManager {
    /// <summary>
    /// The services dictionary is ready before this body runs; AddService overwrites, so a later
    /// call can replace any of these defaults.
    /// </summary>
    static ServiceManager() {
      AddService(typeof(IVisualStyleService), new VisualStyleService());
      AddService(typeof(IWindowService), new WindowService());
      AddService(typeof(IMessageService), new MessageService());
      AddService(typeof(IFileChangeService), new FileChangeService());
      AddService(typeof(IWaitService), new WaitService());
      AddService(typeof(IShellService), new ShellService());
    }

    public static bool IsServiceRegistered(Type serviceType) {
      lock (services)
        return services.ContainsKey(serviceType);
    }

    public static void HandleException(object sender, Exception exception) {
      IWin32Window owner = sender as IWin32Window;
      // A sender that is a window owns the warning; otherwise the window service's dialog owner is
      // used. Only the exception message is shown.
      Messages.ShowWarning(owner != null ? owner : Windows.DialogOwner, exception.Message);
    }

    public static IFileChangeService FileChange {
      get { return GetService<IFileChangeService>(); }
    }

    public static IMessageService Messages {
      get { return GetService<IMessageService>(); }
    }

    /// <summary>
    /// Not registered by default, so this is null until some caller adds an IOutputService.
    /// </summary>
    public static IOutputService Output {
      get { return GetService<IOutputService>(); }
    }

    public static IWaitService Wait {
      get { return GetService<IWaitService>(); }
    }

    public static IShellService Shell {
      get { return GetService<IShellService>(); }
    }

    public static IWindowService Windows {
      get { return GetService<IWindowService>(); }
    }

    /// <summary>
    /// The first form the program opened, or null while it has none.
    /// </summary>
    public static IWin32Window MainWindow {
      get { return Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null; }
    }
  }
}
