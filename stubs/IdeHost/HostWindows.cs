// Stand-in for the host's window collection (EnvDTE.Windows).
using System;
using System.Collections.Generic;
using EnvDTE;

namespace IdeHost
{
    public class HostWindows : Windows
    {
        private readonly List<ToolWindow> items = new List<ToolWindow>();

        public ToolWindow ActiveWindow { get; internal set; }

        public ToolWindow Add(ToolWindow window)
        {
            window.Owner = this;
            items.Add(window);
            return window;
        }

        /// <summary>
        /// Takes a one-based position or a tool window kind (its GUID string).
        /// </summary>
        public ToolWindow Item(object index)
        {
            if (index is int)
                return items[(int)index - 1];
            Guid kind = new Guid((string)index);
            ToolWindow window = items.Find(item => new Guid(item.ObjectKind) == kind);
            if (window == null)
                throw new ArgumentException("No window of kind " + index);
            return window;
        }

        int global::EnvDTE.Windows.Count { get { return items.Count; } }
        /// <summary>
        /// The EnvDTE Windows collection returns its DTE object here and for Parent; this stub
        /// throws NotImplementedException for both.
        /// </summary>
        global::EnvDTE.DTE global::EnvDTE.Windows.DTE { get { throw new NotImplementedException(); } }
        global::EnvDTE.DTE global::EnvDTE.Windows.Parent { get { throw new NotImplementedException(); } }
        global::EnvDTE.Window global::EnvDTE.Windows.Item(object index) { return Item(index); }
        global::System.Collections.IEnumerator global::EnvDTE.Windows.GetEnumerator() { return items.GetEnumerator(); }
        /// <summary>
        /// CreateToolWindow creates a tool window in EnvDTE; here it throws
        /// NotImplementedException.
        /// </summary>
        global::EnvDTE.Window global::EnvDTE.Windows.CreateToolWindow(global::EnvDTE.AddIn AddInInst, string ProgID, string Caption, string GuidPosition, ref object DocObj) { throw new NotImplementedException(); }
        global::EnvDTE.Window global::EnvDTE.Windows.CreateLinkedWindowFrame(global::EnvDTE.Window Window1, global::EnvDTE.Window Window2, global::EnvDTE.vsLinkedWindowType Link) { throw new NotImplementedException(); }
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}
