/*
 * Mirrors SqlClient's notification event data and notification request in this provider's
 * namespace, and converts each to and from its SqlClient or System.Data.Sql counterpart.
 * SqlNotificationEventArgs is an immutable triple of type, info and source. Its conversions cast
 * each enum by underlying number. SqlNotificationRequest holds user data, options and a timeout
 * whose setters check every assignment, including those made by its constructors. A request built
 * from a SqlDependency takes that dependency's options and timeout and keeps a reference to it.
 */
using System;
using System.Data.SqlClient;

namespace Devart.Data.SqlServer
{
  /// <include file='Docs/SqlNotificationEventArgs.xml' path='docs/Class[@name="SqlNotificationEventArgs"]/*' />
  public class SqlNotificationEventArgs: EventArgs
  {
    /// <summary>
    /// Set only by the constructor and exposed through read-only properties, so an instance never
    /// changes after creation.
    /// </summary>
    private SqlNotificationInfo _info;
    private SqlNotificationSource _source;
    private SqlNotificationType _type;

    /// <summary>
    /// Prebuilt instance holding Subscribe, Error and Object, created once by the static
    /// constructor; since no member can alter an instance, the same object can be handed out
    /// repeatedly.
    /// </summary>
    internal static SqlNotificationEventArgs Default;

    static SqlNotificationEventArgs()
    {
      Default = new SqlNotificationEventArgs(SqlNotificationType.Subscribe, SqlNotificationInfo.Error, SqlNotificationSource.Object);
    }

    /// <include file='Docs/SqlNotificationEventArgs.xml' path='docs/Method[@name="SqlNotificationEventArgs.SqlNotificationEventArgs"]/*' />
    public SqlNotificationEventArgs(SqlNotificationType type, SqlNotificationInfo info, SqlNotificationSource source)
    {
        _info = info;
        _source = source;
        _type = type;
    }

    /// <include file='Docs/SqlNotificationEventArgs.xml' path='docs/Property[@name="Info"]/*' />
    public SqlNotificationInfo Info
    {
        get { return _info; }
    }

    /// <include file='Docs/SqlNotificationEventArgs.xml' path='docs/Property[@name="Source"]/*' />
    public SqlNotificationSource Source
    {
        get { return _source; }
    }

    /// <include file='Docs/SqlNotificationEventArgs.xml' path='docs/Property[@name="Type"]/*' />
    public SqlNotificationType Type
    {
        get { return _type; }
    }

    /// <summary>
    /// Each cast keeps the enum's underlying number, not its name, so the result matches only where
    /// both enums number their members alike; a number with no matching member is carried through
    /// unchanged rather than rejected.
    /// </summary>
    internal System.Data.SqlClient.SqlNotificationEventArgs ToClientArgs()
    {
      var info = (System.Data.SqlClient.SqlNotificationInfo)Info;
      var source = (System.Data.SqlClient.SqlNotificationSource)Source;
      return new System.Data.SqlClient.SqlNotificationEventArgs((System.Data.SqlClient.SqlNotificationType)Type, info, source);
    }

    /// <summary>
    /// Reverse of ToClientArgs, with the same number-for-number casts.
    /// </summary>
    internal static SqlNotificationEventArgs FromClientArgs(System.Data.SqlClient.SqlNotificationEventArgs args)
    {
      var source = (SqlNotificationSource)args.Source;
      var info = (SqlNotificationInfo)args.Info;
      return new SqlNotificationEventArgs((SqlNotificationType)args.Type, info, source);
    }
  }

  /// <include file='Docs/SqlNotificationRequest.xml' path='docs/Class[@name="SqlNotificationRequest"]/*' />
  public sealed class SqlNotificationRequest
  {
    private string _options;
    private int _timeout;
    private string _userdata;
    private SqlDependency _dependency;

    /// <include file='Docs/SqlNotificationRequest.xml' path='docs/Constructor[@name="SqlNotificationRequest()"]/*' />
    public SqlNotificationRequest()
      : this(null, null, 0)
    {
    }

    /// <include file='Docs/SqlNotificationRequest.xml' path='docs/Constructor[@name="SqlNotificationRequest(String, String, Int32)"]/*' />
    public SqlNotificationRequest(string userData, string options, int timeout)
    {
        // Assigning through the properties rather than the fields makes construction run the same
        // range checks, so invalid arguments throw here too.
        this.UserData = userData;
        this.Timeout = timeout;
        this.Options = options;
    }

    /// <summary>
    /// User data starts as null, while options and timeout come from the dependency and pass the
    /// property checks; the dependency itself is kept for InnerDependency.
    /// </summary>
    internal SqlNotificationRequest(SqlDependency dependency)
      : this(null, dependency.Options, dependency.Timeout)
    {
      _dependency = dependency;
    }

    /// <include file='Docs/SqlNotificationRequest.xml' path='docs/Property[@name="Options"]/*' />
    public string Options
    {
      get { return _options; }
      set
      {
        // Null is accepted; a string longer than UInt16.MaxValue (65535) characters throws, so
        // 65535 is the longest length allowed.
        if (value != null && value.Length > UInt16.MaxValue)
        {
          throw new ArgumentOutOfRangeException("Service");
        }
        _options = value;
      }
    }

    /// <include file='Docs/SqlNotificationRequest.xml' path='docs/Property[@name="Timeout"]/*' />
    public int Timeout
    {
      get { return _timeout; }
      set
      {
        // Zero, which the parameterless constructor uses, is accepted; any negative value throws.
        if (0 > value)
        {
          throw new ArgumentOutOfRangeException("Timeout");
        }
        _timeout = value;
      }
    }

    /// <include file='Docs/SqlNotificationRequest.xml' path='docs/Property[@name="UserData"]/*' />
    public string UserData
    {
      get { return _userdata; }
      set
      {
        if (value != null && value.Length > UInt16.MaxValue)
        {
          throw new ArgumentOutOfRangeException("UserData");
        }
        _userdata = value;
      }
    }

    /// <summary>
    /// Builds a new SqlClient request from the current three values on each call; the dependency is
    /// not passed on.
    /// </summary>
    internal System.Data.Sql.SqlNotificationRequest ToClientRequest()
    {
      return new System.Data.Sql.SqlNotificationRequest(this.UserData, this.Options, this.Timeout);
    }

    /// <summary>
    /// Null unless the request was created through the internal SqlDependency constructor.
    /// </summary>
    internal SqlDependency InnerDependency
    {
      get { return _dependency; }
    }
  }
}
