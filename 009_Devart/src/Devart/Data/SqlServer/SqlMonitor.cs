/*
 * Sends SQL Server connection, command, transaction and error events to the shared monitor
 * infrastructure through one process-wide active SqlMonitor. Each static Trace method forwards to
 * DbMonitor with that current instance.
 */
using System;
using System.Data;
using System.Data.Common;

using Devart.Common;
using Devart.SytaTor.Data;

namespace Devart.Data.SqlServer
{
  [ResourceKey("DbMonitor_Description")]
  public class SqlMonitor : DbMonitorHelper
  {
    public SqlMonitor() : base()
    {
    }
    
    internal static void TraceDisconnect(MonitorTracePoint tracePoint, NativeInnerConnection connection)
    {
      DbMonitor.OnDisconnect(SingletonInstance, tracePoint, connection);
    }

    internal static void TraceExecute(MonitorTracePoint tracePoint, IDbCommand command, String commandCreator, int executionTime)
    {
      DbMonitor.OnExecute(SingletonInstance, tracePoint, command, commandCreator, executionTime);
    }

    internal static void TracePrepare(MonitorTracePoint tracePoint, IDbCommand command, String commandCreator)
    {
      DbMonitor.OnPrepare(SingletonInstance, tracePoint, command, commandCreator);
    }

    internal static void TraceError(Exception exception, object sender)
    {
      DbMonitor.OnError(SingletonInstance, exception, sender);
    }

    internal static void TraceCommit(MonitorTracePoint tracePoint, SqlConnection Connection)
    {
      DbMonitor.OnCommit(SingletonInstance, tracePoint, Connection);
    }

    internal static void TraceRollback(MonitorTracePoint tracePoint, SqlConnection Connection)
    {
      DbMonitor.OnRollback(SingletonInstance, tracePoint, Connection);
    }

    protected override void GetParameterInfo(IDbDataParameter parameter, out string name, out string dbType, out string direction, out string value)
    {
      base.GetParameterInfo(parameter, out name, out dbType, out direction, out value);
      // Replaces the generic DbType text with the parameter's SqlType, so the parameter must be a
      // SqlParameter or the cast throws.
      dbType = ((SqlParameter)parameter).SqlType.ToString();
    }

    #region Properties
    /// <summary>
    /// The active instance is held only weakly, so a monitor that is no longer referenced elsewhere
    /// stops being the target once it is collected.
    /// </summary>
    private static WeakReference singletonInstance;
    internal static SqlMonitor SingletonInstance
    {
      get { return (SqlMonitor)Utils.GetWeakTarget(singletonInstance); }
      set { Utils.SetWeakTarget(ref singletonInstance, value); }
    }

    /// <summary>
    /// Only one instance can be active. Activating another monitor replaces this one, after which
    /// this getter returns false.
    /// </summary>
    public override bool IsActive
    {
      get { return (object)SingletonInstance == this; }
      set
      {
        // Acts only on a real change, so repeated assignments of the same value do not call
        // SetMonitorActive again.
        if (((object)SingletonInstance == this) != value)
        {
          SetMonitorActive(value);
          SingletonInstance = value ? this : null;
        }
      }
    }

    protected override string ProductName
    {
      get { return "dotConnect for SQL Server"; }
    }

    protected override bool DbMonitorAppAvailable
    {
      get { return true; }
    }
    #endregion
  }
}
