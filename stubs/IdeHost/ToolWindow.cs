// Stand-in for a tool window of the host (EnvDTE80.Window2): Object Explorer, Server Explorer.
using System;
using System.Windows.Forms;
using EnvDTE80;

namespace IdeHost
{
    public class ToolWindow : Window2
    {
        public ToolWindow(string objectKind, string caption, object content, Control control)
        {
            ObjectKind = objectKind;
            Caption = caption;
            Object = content;
            Control = control;
        }

        public string ObjectKind { get; private set; }

        public string Caption { get; set; }

        public object Object { get; private set; }

        /// <summary>
        /// The window's own control; its handle is the frame window handle.
        /// </summary>
        public Control Control { get; private set; }

        internal HostWindows Owner { get; set; }

        /// <summary>
        /// The real window's Activate moves focus to the window; this stub only records itself as
        /// its owner's active window.
        /// </summary>
        public void Activate()
        {
            Owner.ActiveWindow = this;
        }

        /// <summary>
        /// Every explicit member that throws NotImplementedException stands for a real EnvDTE
        /// window member that returns a value or acts. In this stub only Caption, ObjectKind,
        /// Object, Activate, HWnd and LinkedWindowFrame answer, in both the Window2 set here and
        /// the Window set below.
        /// </summary>
        global::EnvDTE.Windows global::EnvDTE80.Window2.Collection { get { throw new NotImplementedException(); } }
        bool global::EnvDTE80.Window2.Visible { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        int global::EnvDTE80.Window2.Left { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        int global::EnvDTE80.Window2.Top { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        int global::EnvDTE80.Window2.Width { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        int global::EnvDTE80.Window2.Height { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        global::EnvDTE.vsWindowState global::EnvDTE80.Window2.WindowState { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        global::EnvDTE.vsWindowType global::EnvDTE80.Window2.Type { get { throw new NotImplementedException(); } }
        global::EnvDTE.LinkedWindows global::EnvDTE80.Window2.LinkedWindows { get { throw new NotImplementedException(); } }
        global::EnvDTE.Window global::EnvDTE80.Window2.LinkedWindowFrame { get { return Control != null ? this : null; } }
        global::System.IntPtr global::EnvDTE80.Window2.HWnd { get { return Control.Handle; } }
        string global::EnvDTE80.Window2.Kind { get { throw new NotImplementedException(); } }
        string global::EnvDTE80.Window2.ObjectKind { get { return ObjectKind; } }
        object global::EnvDTE80.Window2.Object { get { return Object; } }
        object global::EnvDTE80.Window2.get_DocumentData(string bstrWhichData) { throw new NotImplementedException(); }
        global::EnvDTE.ProjectItem global::EnvDTE80.Window2.ProjectItem { get { throw new NotImplementedException(); } }
        global::EnvDTE.Project global::EnvDTE80.Window2.Project { get { throw new NotImplementedException(); } }
        global::EnvDTE.DTE global::EnvDTE80.Window2.DTE { get { throw new NotImplementedException(); } }
        global::EnvDTE.Document global::EnvDTE80.Window2.Document { get { throw new NotImplementedException(); } }
        object global::EnvDTE80.Window2.Selection { get { throw new NotImplementedException(); } }
        bool global::EnvDTE80.Window2.Linkable { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        /// <summary>
        /// Setting Caption through either interface only stores the string in this stub, unlike the
        /// real window, which shows it as the title.
        /// </summary>
        string global::EnvDTE80.Window2.Caption { get { return Caption; } set { Caption = value; } }
        bool global::EnvDTE80.Window2.IsFloating { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        bool global::EnvDTE80.Window2.AutoHides { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        global::EnvDTE.ContextAttributes global::EnvDTE80.Window2.ContextAttributes { get { throw new NotImplementedException(); } }
        object global::EnvDTE80.Window2.CommandBars { get { throw new NotImplementedException(); } }
        void global::EnvDTE80.Window2.SetFocus() { throw new NotImplementedException(); }
        void global::EnvDTE80.Window2.SetKind(global::EnvDTE.vsWindowType eKind) { throw new NotImplementedException(); }
        void global::EnvDTE80.Window2.Detach() { throw new NotImplementedException(); }
        void global::EnvDTE80.Window2.Attach(global::System.IntPtr lWindowHandle) { throw new NotImplementedException(); }
        void global::EnvDTE80.Window2.Activate() { Activate(); }
        void global::EnvDTE80.Window2.Close(global::EnvDTE.vsSaveChanges SaveChanges) { throw new NotImplementedException(); }
        void global::EnvDTE80.Window2.SetSelectionContainer(ref object[] Objects) { throw new NotImplementedException(); }
        void global::EnvDTE80.Window2.SetTabPicture(object Picture) { throw new NotImplementedException(); }
        /// <summary>
        /// The base EnvDTE.Window members repeat the Window2 set above and work the same way: calls
        /// through either interface reach the same stored values.
        /// </summary>
        global::EnvDTE.Windows global::EnvDTE.Window.Collection { get { throw new NotImplementedException(); } }
        bool global::EnvDTE.Window.Visible { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        int global::EnvDTE.Window.Left { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        int global::EnvDTE.Window.Top { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        int global::EnvDTE.Window.Width { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        int global::EnvDTE.Window.Height { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        global::EnvDTE.vsWindowState global::EnvDTE.Window.WindowState { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        global::EnvDTE.vsWindowType global::EnvDTE.Window.Type { get { throw new NotImplementedException(); } }
        global::EnvDTE.LinkedWindows global::EnvDTE.Window.LinkedWindows { get { throw new NotImplementedException(); } }
        global::EnvDTE.Window global::EnvDTE.Window.LinkedWindowFrame { get { return Control != null ? this : null; } }
        global::System.IntPtr global::EnvDTE.Window.HWnd { get { return Control.Handle; } }
        string global::EnvDTE.Window.Kind { get { throw new NotImplementedException(); } }
        string global::EnvDTE.Window.ObjectKind { get { return ObjectKind; } }
        object global::EnvDTE.Window.Object { get { return Object; } }
        object global::EnvDTE.Window.get_DocumentData(string bstrWhichData) { throw new NotImplementedException(); }
        global::EnvDTE.ProjectItem global::EnvDTE.Window.ProjectItem { get { throw new NotImplementedException(); } }
        global::EnvDTE.Project global::EnvDTE.Window.Project { get { throw new NotImplementedException(); } }
        global::EnvDTE.DTE global::EnvDTE.Window.DTE { get { throw new NotImplementedException(); } }
        global::EnvDTE.Document global::EnvDTE.Window.Document { get { throw new NotImplementedException(); } }
        object global::EnvDTE.Window.Selection { get { throw new NotImplementedException(); } }
        bool global::EnvDTE.Window.Linkable { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        string global::EnvDTE.Window.Caption { get { return Caption; } set { Caption = value; } }
        bool global::EnvDTE.Window.IsFloating { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        bool global::EnvDTE.Window.AutoHides { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        global::EnvDTE.ContextAttributes global::EnvDTE.Window.ContextAttributes { get { throw new NotImplementedException(); } }
        void global::EnvDTE.Window.SetFocus() { throw new NotImplementedException(); }
        void global::EnvDTE.Window.SetKind(global::EnvDTE.vsWindowType eKind) { throw new NotImplementedException(); }
        void global::EnvDTE.Window.Detach() { throw new NotImplementedException(); }
        void global::EnvDTE.Window.Attach(global::System.IntPtr lWindowHandle) { throw new NotImplementedException(); }
        void global::EnvDTE.Window.Activate() { Activate(); }
        void global::EnvDTE.Window.Close(global::EnvDTE.vsSaveChanges SaveChanges) { throw new NotImplementedException(); }
        void global::EnvDTE.Window.SetSelectionContainer(ref object[] Objects) { throw new NotImplementedException(); }
        void global::EnvDTE.Window.SetTabPicture(object Picture) { throw new NotImplementedException(); }
    }
}
