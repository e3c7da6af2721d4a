/*
 * Turns connection and command events into text and raises them as TraceEvent. Callers use the
 * static On* methods with a monitor that may be null, and each method does nothing unless that
 * monitor exists and IsActive is true. The text is prefixed with ProductName. For executes it also
 * lists each parameter, unless the command asks for lite tracing. The base IsActive is always
 * false, so events are raised only by a derived monitor that overrides it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using Devart.SytaTor.Data;

namespace Devart.Common
{
  /// <summary>
  /// Immutable pair of trace point and finished description; the description already carries the
  /// product prefix.
  /// </summary>
  public class MonitorEventArgs : EventArgs
  {
    private MonitorTracePoint tracePoint;
    private string description;

    public MonitorEventArgs(MonitorTracePoint tracePoint, string description)
    {
      this.tracePoint = tracePoint;
      this.description = description;
    }

    public MonitorTracePoint TracePoint
    {
      get { return tracePoint; }
    }

    public string Description
    {
      get { return description; }
    }
  }

  public delegate void MonitorEventHandler(object sender, MonitorEventArgs e);

  /// <summary>
  /// Reports what connections and commands do to the active monitor, which raises TraceEvent.
  /// </summary>
  public abstract class DbMonitor : Component
  {
    public event MonitorEventHandler TraceEvent;

    public virtual bool IsActive
    {
      // The base getter is always false and the setter does nothing, so the base class never
      // reports anything.
      get { return false; }
      set { }
    }

    protected virtual string ProductName
    {
      get { return string.Empty; }
    }

    protected virtual bool DbMonitorAppAvailable
    {
      get { return false; }
    }

    protected virtual void SetMonitorActive(bool value)
    {
    }

    protected virtual void GetParameterInfo(IDbDataParameter parameter, out string name, out string dbType, out string direction, out string value)
    {
      name = parameter.ParameterName;
      dbType = parameter.DbType.ToString();
      direction = parameter.Direction.ToString();
      // Null and DBNull print as "null"; other values use the invariant culture, so 1.5m prints
      // "1.5" under any locale.
      value = parameter.Value == null || parameter.Value is DBNull ? "null" : Convert.ToString(parameter.Value, System.Globalization.CultureInfo.InvariantCulture);
    }

    private void Raise(MonitorTracePoint tracePoint, string description)
    {
      // Copied to a local so that a handler removed after the null check can't leave a null
      // delegate to call.
      MonitorEventHandler handler = TraceEvent;
      if (handler != null)
        handler(this, new MonitorEventArgs(tracePoint, ProductName + ": " + description));
    }

    private string DescribeCommand(IDbCommand command, string text)
    {
      StringBuilder sb = new StringBuilder(text);
      DbCommandBase commandBase = command as DbCommandBase;
      // Lite tracing returns the text alone, leaving parameter values out.
      if (commandBase != null && commandBase.MonitorTracingLite)
        return sb.ToString();
      foreach (IDbDataParameter parameter in command.Parameters)
      {
        string name, dbType, direction, value;
        GetParameterInfo(parameter, out name, out dbType, out direction, out value);
        // Each parameter adds a bracket such as " [:id Int32 Input = 5]".
        sb.AppendFormat(" [{0} {1} {2} = {3}]", name, dbType, direction, value);
      }
      return sb.ToString();
    }

    private static bool Active(DbMonitor monitor)
    {
      return monitor != null && monitor.IsActive;
    }

    internal static void OnDisconnect(DbMonitor monitor, MonitorTracePoint tracePoint, object connection)
    {
      if (Active(monitor))
        monitor.Raise(tracePoint, "Disconnect");
    }

    internal static void OnExecute(DbMonitor monitor, MonitorTracePoint tracePoint, IDbCommand command, string text, int result)
    {
      if (Active(monitor))
        monitor.Raise(tracePoint, "Execute: " + monitor.DescribeCommand(command, text) + (result >= 0 ? " -> " + result : string.Empty));
    }

    internal static void OnPrepare(DbMonitor monitor, MonitorTracePoint tracePoint, IDbCommand command, string text)
    {
      if (Active(monitor))
        monitor.Raise(tracePoint, "Prepare: " + text);
    }

    internal static void OnError(DbMonitor monitor, Exception exception, object sender)
    {
      if (Active(monitor))
        monitor.Raise(MonitorTracePoint.After, "Error: " + exception.Message);
    }

    internal static void OnCommit(DbMonitor monitor, MonitorTracePoint tracePoint, IDbConnection connection)
    {
      if (Active(monitor))
        monitor.Raise(tracePoint, "Commit");
    }

    internal static void OnRollback(DbMonitor monitor, MonitorTracePoint tracePoint, IDbConnection connection)
    {
      if (Active(monitor))
        monitor.Raise(tracePoint, "Rollback");
    }
  }

  public abstract class DbMonitorHelper : DbMonitor
  {
    protected DbMonitorHelper()
    {
    }

    /// <summary>
    /// A factory with lite tracing leaves parameter values out of the command's trace.
    /// </summary>
    internal static void InitializeDbMonitorFunctionalityIn(bool tracingLite, DbCommandBase command)
    {
      command.MonitorTracingLite = tracingLite;
    }
  }
}
