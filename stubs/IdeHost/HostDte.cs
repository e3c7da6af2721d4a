// Stand-in for the host program's automation object (DTE2 of Visual Studio or SQL Server
// Management Studio); it is also the OLE service provider the bridge casts it to.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EnvDTE80;
using IOleServiceProvider = Microsoft.VisualStudio.OLE.Interop.IServiceProvider;

namespace IdeHost
{
    public class HostDte : DTE2, IOleServiceProvider
    {
        private const int E_NOINTERFACE = unchecked((int)0x80004002);

        private readonly string version;
        private readonly HostWindows windows = new HostWindows();
        private readonly Dictionary<Guid, object> services = new Dictionary<Guid, object>();

        public HostDte(string version)
        {
            this.version = version;
        }

        public HostWindows Windows
        {
            get { return windows; }
        }

        public void AddService(Guid serviceId, object service)
        {
            services[serviceId] = service;
        }

        int IOleServiceProvider.QueryService(ref Guid guidService, ref Guid riid, out IntPtr ppvObject)
        {
            object service;
            // Only services put in through AddService are found; any other id gives E_NOINTERFACE,
            // whereas the real host answers for the many services it registers itself.
            if (!services.TryGetValue(guidService, out service))
            {
                ppvObject = IntPtr.Zero;
                return E_NOINTERFACE;
            }
            // The requested riid is ignored and an IUnknown pointer is always handed back, whereas
            // COM's QueryService returns a pointer of the interface that riid names.
            ppvObject = Marshal.GetIUnknownForObject(service);
            return 0;
        }

        /// <summary>
        /// Of the DTE2 members only Version, which returns the string given to the constructor, and
        /// Windows give a value; every other one throws NotImplementedException, whereas the host's
        /// automation object answers them.
        /// </summary>
        string global::EnvDTE80.DTE2.Name { get { throw new NotImplementedException(); } }
        string global::EnvDTE80.DTE2.FileName { get { throw new NotImplementedException(); } }
        string global::EnvDTE80.DTE2.Version { get { return version; } }
        object global::EnvDTE80.DTE2.CommandBars { get { throw new NotImplementedException(); } }
        global::EnvDTE.Windows global::EnvDTE80.DTE2.Windows { get { return windows; } }
        global::EnvDTE.Events global::EnvDTE80.DTE2.Events { get { throw new NotImplementedException(); } }
        global::EnvDTE.AddIns global::EnvDTE80.DTE2.AddIns { get { throw new NotImplementedException(); } }
        global::EnvDTE.Window global::EnvDTE80.DTE2.MainWindow { get { throw new NotImplementedException(); } }
        global::EnvDTE.Window global::EnvDTE80.DTE2.ActiveWindow { get { throw new NotImplementedException(); } }
        global::EnvDTE.vsDisplay global::EnvDTE80.DTE2.DisplayMode { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        global::EnvDTE.Solution global::EnvDTE80.DTE2.Solution { get { throw new NotImplementedException(); } }
        global::EnvDTE.Commands global::EnvDTE80.DTE2.Commands { get { throw new NotImplementedException(); } }
        global::EnvDTE.Properties global::EnvDTE80.DTE2.get_Properties(string Category, string Page) { throw new NotImplementedException(); }
        global::EnvDTE.SelectedItems global::EnvDTE80.DTE2.SelectedItems { get { throw new NotImplementedException(); } }
        string global::EnvDTE80.DTE2.CommandLineArguments { get { throw new NotImplementedException(); } }
        bool global::EnvDTE80.DTE2.get_IsOpenFile(string ViewKind, string FileName) { throw new NotImplementedException(); }
        global::EnvDTE.DTE global::EnvDTE80.DTE2.DTE { get { throw new NotImplementedException(); } }
        int global::EnvDTE80.DTE2.LocaleID { get { throw new NotImplementedException(); } }
        global::EnvDTE.WindowConfigurations global::EnvDTE80.DTE2.WindowConfigurations { get { throw new NotImplementedException(); } }
        global::EnvDTE.Documents global::EnvDTE80.DTE2.Documents { get { throw new NotImplementedException(); } }
        global::EnvDTE.Document global::EnvDTE80.DTE2.ActiveDocument { get { throw new NotImplementedException(); } }
        global::EnvDTE.Globals global::EnvDTE80.DTE2.Globals { get { throw new NotImplementedException(); } }
        global::EnvDTE.StatusBar global::EnvDTE80.DTE2.StatusBar { get { throw new NotImplementedException(); } }
        string global::EnvDTE80.DTE2.FullName { get { throw new NotImplementedException(); } }
        bool global::EnvDTE80.DTE2.UserControl { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        global::EnvDTE.ObjectExtenders global::EnvDTE80.DTE2.ObjectExtenders { get { throw new NotImplementedException(); } }
        global::EnvDTE.Find global::EnvDTE80.DTE2.Find { get { throw new NotImplementedException(); } }
        global::EnvDTE.vsIDEMode global::EnvDTE80.DTE2.Mode { get { throw new NotImplementedException(); } }
        global::EnvDTE.ItemOperations global::EnvDTE80.DTE2.ItemOperations { get { throw new NotImplementedException(); } }
        global::EnvDTE.UndoContext global::EnvDTE80.DTE2.UndoContext { get { throw new NotImplementedException(); } }
        global::EnvDTE.Macros global::EnvDTE80.DTE2.Macros { get { throw new NotImplementedException(); } }
        object global::EnvDTE80.DTE2.ActiveSolutionProjects { get { throw new NotImplementedException(); } }
        global::EnvDTE.DTE global::EnvDTE80.DTE2.MacrosIDE { get { throw new NotImplementedException(); } }
        string global::EnvDTE80.DTE2.RegistryRoot { get { throw new NotImplementedException(); } }
        global::EnvDTE.DTE global::EnvDTE80.DTE2.Application { get { throw new NotImplementedException(); } }
        global::EnvDTE.ContextAttributes global::EnvDTE80.DTE2.ContextAttributes { get { throw new NotImplementedException(); } }
        global::EnvDTE.SourceControl global::EnvDTE80.DTE2.SourceControl { get { throw new NotImplementedException(); } }
        bool global::EnvDTE80.DTE2.SuppressUI { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        global::EnvDTE.Debugger global::EnvDTE80.DTE2.Debugger { get { throw new NotImplementedException(); } }
        string global::EnvDTE80.DTE2.Edition { get { throw new NotImplementedException(); } }
        global::EnvDTE80.ToolWindows global::EnvDTE80.DTE2.ToolWindows { get { throw new NotImplementedException(); } }
        void global::EnvDTE80.DTE2.Quit() { throw new NotImplementedException(); }
        object global::EnvDTE80.DTE2.GetObject(string Name) { throw new NotImplementedException(); }
        global::EnvDTE.Window global::EnvDTE80.DTE2.OpenFile(string ViewKind, string FileName) { throw new NotImplementedException(); }
        void global::EnvDTE80.DTE2.ExecuteCommand(string CommandName, string CommandArgs) { throw new NotImplementedException(); }
        global::EnvDTE.wizardResult global::EnvDTE80.DTE2.LaunchWizard(string VSZFile, ref object[] ContextParams) { throw new NotImplementedException(); }
        string global::EnvDTE80.DTE2.SatelliteDllPath(string Path, string Name) { throw new NotImplementedException(); }
        uint global::EnvDTE80.DTE2.GetThemeColor(global::EnvDTE80.vsThemeColors Element) { throw new NotImplementedException(); }
        /// <summary>
        /// The DTE members mirror the DTE2 ones: Version and Windows answer and all the others
        /// throw NotImplementedException, unlike the host.
        /// </summary>
        string global::EnvDTE.DTE.Name { get { throw new NotImplementedException(); } }
        string global::EnvDTE.DTE.FileName { get { throw new NotImplementedException(); } }
        string global::EnvDTE.DTE.Version { get { return version; } }
        object global::EnvDTE.DTE.CommandBars { get { throw new NotImplementedException(); } }
        global::EnvDTE.Windows global::EnvDTE.DTE.Windows { get { return windows; } }
        global::EnvDTE.Events global::EnvDTE.DTE.Events { get { throw new NotImplementedException(); } }
        global::EnvDTE.AddIns global::EnvDTE.DTE.AddIns { get { throw new NotImplementedException(); } }
        global::EnvDTE.Window global::EnvDTE.DTE.MainWindow { get { throw new NotImplementedException(); } }
        global::EnvDTE.Window global::EnvDTE.DTE.ActiveWindow { get { throw new NotImplementedException(); } }
        global::EnvDTE.vsDisplay global::EnvDTE.DTE.DisplayMode { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        global::EnvDTE.Solution global::EnvDTE.DTE.Solution { get { throw new NotImplementedException(); } }
        global::EnvDTE.Commands global::EnvDTE.DTE.Commands { get { throw new NotImplementedException(); } }
        global::EnvDTE.Properties global::EnvDTE.DTE.get_Properties(string Category, string Page) { throw new NotImplementedException(); }
        global::EnvDTE.SelectedItems global::EnvDTE.DTE.SelectedItems { get { throw new NotImplementedException(); } }
        string global::EnvDTE.DTE.CommandLineArguments { get { throw new NotImplementedException(); } }
        bool global::EnvDTE.DTE.get_IsOpenFile(string ViewKind, string FileName) { throw new NotImplementedException(); }
        global::EnvDTE.DTE global::EnvDTE.DTE.DTE { get { throw new NotImplementedException(); } }
        int global::EnvDTE.DTE.LocaleID { get { throw new NotImplementedException(); } }
        global::EnvDTE.WindowConfigurations global::EnvDTE.DTE.WindowConfigurations { get { throw new NotImplementedException(); } }
        global::EnvDTE.Documents global::EnvDTE.DTE.Documents { get { throw new NotImplementedException(); } }
        global::EnvDTE.Document global::EnvDTE.DTE.ActiveDocument { get { throw new NotImplementedException(); } }
        global::EnvDTE.Globals global::EnvDTE.DTE.Globals { get { throw new NotImplementedException(); } }
        global::EnvDTE.StatusBar global::EnvDTE.DTE.StatusBar { get { throw new NotImplementedException(); } }
        string global::EnvDTE.DTE.FullName { get { throw new NotImplementedException(); } }
        bool global::EnvDTE.DTE.UserControl { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        global::EnvDTE.ObjectExtenders global::EnvDTE.DTE.ObjectExtenders { get { throw new NotImplementedException(); } }
        global::EnvDTE.Find global::EnvDTE.DTE.Find { get { throw new NotImplementedException(); } }
        global::EnvDTE.vsIDEMode global::EnvDTE.DTE.Mode { get { throw new NotImplementedException(); } }
        global::EnvDTE.ItemOperations global::EnvDTE.DTE.ItemOperations { get { throw new NotImplementedException(); } }
        global::EnvDTE.UndoContext global::EnvDTE.DTE.UndoContext { get { throw new NotImplementedException(); } }
        global::EnvDTE.Macros global::EnvDTE.DTE.Macros { get { throw new NotImplementedException(); } }
        object global::EnvDTE.DTE.ActiveSolutionProjects { get { throw new NotImplementedException(); } }
        global::EnvDTE.DTE global::EnvDTE.DTE.MacrosIDE { get { throw new NotImplementedException(); } }
        string global::EnvDTE.DTE.RegistryRoot { get { throw new NotImplementedException(); } }
        global::EnvDTE.DTE global::EnvDTE.DTE.Application { get { throw new NotImplementedException(); } }
        global::EnvDTE.ContextAttributes global::EnvDTE.DTE.ContextAttributes { get { throw new NotImplementedException(); } }
        global::EnvDTE.SourceControl global::EnvDTE.DTE.SourceControl { get { throw new NotImplementedException(); } }
        bool global::EnvDTE.DTE.SuppressUI { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        global::EnvDTE.Debugger global::EnvDTE.DTE.Debugger { get { throw new NotImplementedException(); } }
        string global::EnvDTE.DTE.Edition { get { throw new NotImplementedException(); } }
        void global::EnvDTE.DTE.Quit() { throw new NotImplementedException(); }
        object global::EnvDTE.DTE.GetObject(string Name) { throw new NotImplementedException(); }
        global::EnvDTE.Window global::EnvDTE.DTE.OpenFile(string ViewKind, string FileName) { throw new NotImplementedException(); }
        void global::EnvDTE.DTE.ExecuteCommand(string CommandName, string CommandArgs) { throw new NotImplementedException(); }
        global::EnvDTE.wizardResult global::EnvDTE.DTE.LaunchWizard(string VSZFile, ref object[] ContextParams) { throw new NotImplementedException(); }
        string global::EnvDTE.DTE.SatelliteDllPath(string Path, string Name) { throw new NotImplementedException(); }
    }
}
