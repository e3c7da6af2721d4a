/*
 * Tracks the connection and current database of a query editor window by reaching into the host
 * document's non-public members through reflection. When subscribed, it listens for the document's
 * NewConnectionForScript event and the results control's ScriptExecutionCompleted event. The first
 * turns the event's UI connection info into a native connection string via the host's static
 * UIConnectionInfoUtil helpers. The second re-reads the catalog after a script runs, unless the
 * connection is persistent. The helper type is taken from an assembly that the document's own
 * assembly references.
 */
using System;
using System.Data.Common;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.TextManager.Interop;
using Devart.SytaTor.Integration.Interfaces;
using Devart.Shell;

namespace Devart.SytaTor.Integration.Interop
{
  [ComVisible(true)]
  [Guid(AddInConstants.SsmsFrameViewId)]
  public class SsmsWindowFrameView : BaseWindowFrameView
  {
    /// <summary>
    /// Reading this property returns the FieldInfo, not the control; a null result means the
    /// document type lacks the field and the view is treated as Custom.
    /// </summary>
    protected virtual FieldInfo ResultsControlField
    {
      get { return frameDocument.GetType().GetField("m_sqlResultsControl", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.FlattenHierarchy); }
    }

    private Assembly GetRefAssembly(Assembly referencee, string assemblyName)
    {
      AssemblyName refAsmFileName = null;
      AssemblyName[] referencedAssemblies = referencee.GetReferencedAssemblies();
      foreach (AssemblyName referencedAssembly in referencedAssemblies)
      {
        // Matching is by suffix, ignoring case, so "ConnectionDlg" matches a reference named
        // Microsoft.SqlServer.ConnectionDlg; the first match in reference order wins.
        if (referencedAssembly.Name.EndsWith(assemblyName, StringComparison.OrdinalIgnoreCase))
        {
          refAsmFileName = referencedAssembly;
          break;
        }
      }

      if (refAsmFileName == null)
      {
        return null;
      }

      // Loading by the referenced AssemblyName requests the identity the referencing assembly was
      // built against.
      return Assembly.Load(refAsmFileName);
    }

    protected MethodInfo FindMethod(Type objectType, string methodName, params string[] argumentsTypes)
    {
      int argumentsCount = argumentsTypes != null ? argumentsTypes.Length : 0;
      MethodInfo result = null;
      // Without BindingFlags.Instance only static methods are returned, which suits the static
      // utility methods invoked with a null target.
      MethodInfo[] methods = objectType.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.CreateInstance);
      foreach (MethodInfo method in methods)
      {
        if (method.Name == methodName)
        {
          ParameterInfo[] methodParameters = method.GetParameters();
          if (methodParameters.Length == argumentsCount)
          {
            bool parametersEquals = true;
            for (int i = 0; i < methodParameters.Length; i++)
            {
              ParameterInfo parameter = methodParameters[i];
              string argumentType = argumentsTypes[i];
              // Parameters are compared by simple type name only, so "UIConnectionInfo" matches
              // whatever namespace declares it, and typeof(bool).Name is "Boolean"; no match
              // yields null.
              if (parameter.ParameterType.Name != argumentType)
              {
                parametersEquals = false;
                break;
              }
            }
            if (parametersEquals)
            {
              result = method;
              break;
            }
          }
        }
      }

      return result;
    }

    private void TraceVariable(object var, string name, string funcName)
    {
      Tracer.WriteInfoLine("{0} --> {1} = {2}",funcName,name, var  != null ? var : "NULL");
    }

    protected Type GetConnectionInfoUtilType()
    {
      Assembly editorAsm = frameDocument.GetType().Assembly;
      Assembly connectionDlgAsm = GetRefAssembly(editorAsm, "ConnectionDlg");
      Assembly regSrvAsm = GetRefAssembly(editorAsm, "RegSvrEnum");
      TraceVariable(editorAsm,"editorAsm", "GetNativeConnectionString");
      TraceVariable(connectionDlgAsm, "connectionDlgAsm", "GetNativeConnectionString");
      TraceVariable(regSrvAsm,"regSrvAsm", "GetNativeConnectionString");
      Type connectionUtilsType = connectionDlgAsm.GetType("Microsoft.SqlServer.Management.UI.ConnectionDlg.UIConnectionInfoUtil");
      TraceVariable(connectionUtilsType, "connectionUtilsType", "GetNativeConnectionString");
      return connectionUtilsType;
    }

    protected virtual string GetNativeConnectionString(object uiConnectionInfo)
    {
      Type connectionUtilsType = GetConnectionInfoUtilType();
      // Finds GetCoreConnectionInfo(UIConnectionInfo, Boolean) by type names, since
      // UIConnectionInfo is only known at runtime.
      MethodInfo getCoreConnMethod = FindMethod(connectionUtilsType, "GetCoreConnectionInfo", "UIConnectionInfo", typeof(bool).Name);
      TraceVariable(getCoreConnMethod, "methodInfo", "GetNativeConnectionString");
      object connectionInfo = getCoreConnMethod.Invoke(null, new[] { uiConnectionInfo, true });
      TraceVariable(connectionInfo, "connectionInfo", "GetNativeConnectionString");
      // ConnectionString is read by reflection from whatever connection info type the helper
      // returned.
      return (string) connectionInfo.GetType().GetProperty("ConnectionString").GetValue(connectionInfo, null);
    }

    [Obfuscation(Exclude = true)]
    void ConnectionChanged(object sender, object args)
    {
      // Failures are swallowed so a reflection exception never escapes into the host's event
      // raiser; the stored connection then stays unchanged.
      try
      {
        object o = args.GetType().GetProperty("ConnectionInfo").GetValue(args, null);
        // A null ConnectionInfo leaves the stored connection string as it was.
        if (o != null)
        {
          string nativeString = GetNativeConnectionString(o);
          SetConnectionString(nativeString);
        }
      }
      catch (Exception)
      {
      }
    }

    [Obfuscation(Exclude = true)]
    void ScriptExecutionCompleted(object sender, object args)
    {
      try
      {
        // A persistent connection skips the re-read; SsmsCeWindowFrameView returns true here, so
        // this handler does nothing for it.
        bool isPersistent = IsConnectionPersistent();
        if (!isPersistent)
        {
          object connection = frameDocument.GetType().GetProperty("Connection").GetValue(frameDocument, null);
          if (connection != null)
          {
            string connectionString = GetNativeConnectionString(connection);
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder {ConnectionString = connectionString};
            object catalogObj;
            // Example: a connection string containing "Initial Catalog=Sales" yields Sales;
            // without that key TryGetValue leaves catalogObj null, and null is passed on.
            builder.TryGetValue("Initial Catalog", out catalogObj);
            string catalog = catalogObj as string;
            SetDatabaseName(catalog);
          }
        }
      }
      catch (Exception)
      {
      }
    }

    protected override void SubscribeToEvents(bool subscribe)
    {
      // The results control is fetched first because both branches use it as the source of
      // ScriptExecutionCompleted.
      object connMonitor = ResultsControlField.GetValue(frameDocument);
      if (subscribe)
      {
        SubscribeToEvent(frameDocument, "NewConnectionForScript", "ConnectionChanged", true);
        SubscribeToEvent(connMonitor, "ScriptExecutionCompleted", "ScriptExecutionCompleted", true);
      }
      else
      {
        SubscribeToEvent(frameDocument, "NewConnectionForScript", "ConnectionChanged", false);
        SubscribeToEvent(connMonitor, "ScriptExecutionCompleted", "ScriptExecutionCompleted", false);
      }
    }

    public override ViewConnectionType ConnectionType
    {
      get
      {
        // Decided by whether the field exists on the document type, not by its value.
        if (ResultsControlField == null)
        {
          return ViewConnectionType.Custom;
        }

        return ViewConnectionType.Native;
      }
    }

    public override IStatementExecutor CreateExecutor(IVsTextView vsView)
    {
      return new SsmsStatementExecutor(vsView, GetWindowFrame());
    }

    protected override string CheckConnectionInternal()
    {
      // connection changed when window frame was active
      // in background query won't executed
      // so we need to check connection always hence return null
      return null;
    }
    
   }
}
