/*
 * Specializes SsmsWindowFrameView for a host whose document type keeps the results control field
 * on its base class. It treats the connection as persistent, so the inherited script-completion
 * handler never re-reads the database, and it reports the database from the inherited
 * currentDatabase field. Before a native connection string is read, it finds the connection dialog
 * assembly among those already loaded and sets the connection timeout on the UI connection info.
 * It then defers to the inherited conversion.
 */
using System;
using System.Data.Common;
using System.Reflection;
using System.Runtime.InteropServices;
using Devart.Shell;

namespace Devart.SytaTor.Integration.Interop
{
  [ComVisible(true)]
  [Guid(AddInConstants.SsmsCeFrameViewId)]
  public class SsmsCeWindowFrameView : SsmsWindowFrameView
  {
    private const string CommonPrefix  = "Microsoft.SqlServer.";
    private const string ExpressPrefix = "Microsoft.SqlServer.Express.";

    protected override FieldInfo ResultsControlField
    {
      // The field is looked up on the document type's base class; a null result makes the
      // inherited ConnectionType report Custom.
      get { return frameDocument.GetType().BaseType.GetField("m_sqlResultsControl", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.FlattenHierarchy); }
    }

    public override bool IsConnectionPersistent()
    {
      return true;
    }

    //Нужно избавляться от этого метода и его использования, т.к. 
    //бывают случаи когда поднимаются две одинаковые сборки 
    //с разными версиями и метод возвращает не ту сборку!
    [Obsolete("Нужно избавляться от этого метода и его использования, т.к. " +
              "бывают случаи когда поднимаются две одинаковые сборки " +
              "с разными версиями и метод возвращает не ту сборку!")]
    protected Assembly GetAssembly(string assemblyName, bool addCommonPrefix = true)
    {
      Assembly assembly = null;
      // Example: GetAssembly("RegSvrEnum") matches a loaded assembly named
      // Microsoft.SqlServer.RegSvrEnum or Microsoft.SqlServer.Express.RegSvrEnum, taking the first
      // in load order; it returns null when neither is loaded.
      string name = addCommonPrefix ? CommonPrefix + assemblyName : assemblyName;
      Assembly[] items = AppDomain.CurrentDomain.GetAssemblies();
      foreach (Assembly item in items)
      {
        string itemName = item.GetName().Name;
        if (itemName == name || itemName == ExpressPrefix + assemblyName)
        {
          assembly = item;
          break;
        }
      }

      return assembly;
    }

    protected override string GetNativeConnectionString(object uiConnectionInfo)
    {
      Assembly connectionDlgAsm = GetAssembly("ConnectionDlg", false);
        
      //Устанавливаем бесконечный таймаут подключения. (KB: 826711)
      Assembly regSrvAsm = GetAssembly("RegSvrEnum");
      Type connectionUtilsType = connectionDlgAsm.GetType("Microsoft.SqlServer.Management.UI.ConnectionDlg.UIConnectionInfoUtil");
      MethodInfo setConnectionTimeoutMethod = connectionUtilsType.GetMethod("SetConnectionTimeout", new Type[]{ regSrvAsm.GetType("Microsoft.SqlServer.Management.Smo.RegSvrEnum.UIConnectionInfo"), typeof(int) });
      // The utility method is static, hence the null target; the timeout is set before the base
      // call reads the same uiConnectionInfo.
      setConnectionTimeoutMethod.Invoke(null, new []{uiConnectionInfo, -1});
      return base.GetNativeConnectionString(uiConnectionInfo);
    }
      
    protected override bool GetDatabaseName(out string databaseName)
    {
      databaseName = currentDatabase;
      return true;
    }
  }
}
