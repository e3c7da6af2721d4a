/*
 * Follows the connection and database of an editor window through non-public members of its
 * document. The editor control, taken from the document's Control property, supplies the Connected
 * event and the connection data, and its _resultsHandler field supplies the
 * ScriptExecutionFinished event. Both events rebuild the connection string from the editor's
 * connection string builder and its current Database value. On connect the whole string is stored;
 * after a script only its catalog is kept.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.InteropServices;
using Devart.SytaTor.Integration.Interfaces;
using Devart.Shell;
using Microsoft.VisualStudio.TextManager.Interop;

namespace Devart.SytaTor.Integration.Interop
{
  [ComVisible(true)]
  [Guid(AddInConstants.VsFrameViewId)]
  public class VsWindowFrameView : BaseWindowFrameView
  {
    private object editorControl;
    private object EditorControl
    {
      get
      {
        // The control is cached once found; a null result is not cached, so the lookup repeats on
        // every access.
        if (editorControl == null)
        {
          PropertyInfo property = frameDocument.GetType().GetProperty("Control", BindingFlags.NonPublic | BindingFlags.Instance);
          editorControl = property != null ? property.GetValue(frameDocument, null) : null;
        }
        return editorControl;
      }
    }

    private object DisplayResultControl
    {
      get
      {
        if (EditorControl != null)
        {
          // Read on every access rather than cached, unlike the editor control.
          return EditorControl.GetType().GetField("_resultsHandler", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(EditorControl);
        }

        return null;
      }
    }

    protected override void SubscribeToEvents(bool subscribe)
    {
      if (subscribe)
      {
        SubscribeToEvent(EditorControl, "Connected", "ConnectionChanged", true);
        SubscribeToEvent(DisplayResultControl, "ScriptExecutionFinished", "ScriptExecutionFinished", true);
      }
      else
      {
        SubscribeToEvent(EditorControl, "Connected", "ConnectionChanged", false);
        SubscribeToEvent(DisplayResultControl, "ScriptExecutionFinished", "ScriptExecutionFinished", false);
      }
    }

    public override ViewConnectionType ConnectionType
    {
      get
      {
        if (EditorControl == null || DisplayResultControl == null)
        {
          return ViewConnectionType.Custom;
        }

        return ViewConnectionType.Native;
      }
    }
    
    public override IStatementExecutor CreateExecutor(IVsTextView vsView)
    {
      return new VsStatementExecutor(vsView, GetWindowFrame());
    }

    protected override string CheckConnectionInternal()
    {
      return GetConnectionString();
    }

    private string GetConnectionString()
    {
      object textEditor = EditorControl;
      object connectionStringBuilder = GetPropertyValue<object>(textEditor, "ConnectionStringBuilder");
      if (connectionStringBuilder != null)
      {
        SqlConnectionStringBuilder cs = new SqlConnectionStringBuilder();
        cs.ConnectionString = GetPropertyValue<string>(connectionStringBuilder, "ConnectionString");
        string database = GetPropertyValue<string>(textEditor, "Database");
        if (!string.IsNullOrEmpty(database))
        {
          // Example: builder string "Data Source=s;Initial Catalog=master" with Database "Sales"
          // gives "Data Source=s;Initial Catalog=Sales"; an empty Database keeps master.
          cs.InitialCatalog = database;
        }

        return cs.ToString();
      }

      // No builder means no connection string, and ConnectionChanged then stores null.
      return null;
    }

    [Obfuscation(Exclude = true)]
    void ConnectionChanged(object sender, EventArgs args)
    {
      try
      {
        Tracer.WriteLine("VsWindowFrameView ConnectionChanged");
        string connectionString = GetConnectionString();
        SetConnectionString(connectionString);
      }
      catch (Exception)
      {
      }
    }
    
    [Obfuscation(Exclude = true)]
    void ScriptExecutionFinished(object sender, object args)
    {
      // Only the catalog is kept; any exception, including one from parsing the connection string,
      // is swallowed.
      try
      {
        SqlConnectionStringBuilder cs = new SqlConnectionStringBuilder(GetConnectionString());
        SetDatabaseName(cs.InitialCatalog);
      }
      catch (Exception)
      {
      }
    }
  }
}
