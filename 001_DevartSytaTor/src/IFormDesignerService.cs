using System;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Devart.SytaTor
{
  /// <summary>Represents a module that provides service for form designer.</summary>
  [Guid("E3832F87-01E3-41bf-A603-9D12FB71F953")]
  public interface IFormDesignerService
  {
    /// <summary>Gets a value indicating whether shell can serialize components.</summary>
    bool CanSerialize { get; }


    /// <summary>Serializes the specified toolbox item to its DataObject representation.</summary>
    /// <param name="toolboxItem">Toolbox item to serialize.</param>
    /// <returns>IDataObject object representing the serialized <paramref name="toolboxItem">toolboxItem</paramref>, or null if serialization failed.</returns>
    IDataObject SerializeToolboxItem(ToolboxItem toolboxItem);

    /// <summary>Adds a reference to the specified assembly.</summary>
    /// <param name="assembly">Assembly to add reference to.</param>
    /// <returns>True if the assembly was successfully added, false otherwise.</returns>
    bool AddReference(Assembly assembly);

    /// <summary>Registers the specified form designer.</summary>
    /// <param name="designerHost">Form designer to register.</param>
    void RegisterFormDesigner(IDesignerHost designerHost);

    /// <summary>Called when component is changed.</summary>
    /// <param name="e">Event arguments.</param>
    void OnComponentChanged(ComponentChangedEventArgs e);

    /// <summary>Unregisters the specified form designer.</summary>
    /// <param name="designerHost">Form designer to unregister.</param>
    void UnregisterFormDesigner(IDesignerHost designerHost);


    /// <summary>Occurs when a component is changed.</summary>
    event ComponentChangedEventHandler ComponentChanged;
    /// <summary>Occurs when a component is deleted.</summary>
    event ComponentEventHandler ComponentDeleted;
    /// <summary>Occurs when a form designer is closed.</summary>
    event DesignerEventHandler DesignerClosing;
  }
}
