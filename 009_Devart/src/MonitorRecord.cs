/*
 * Mutable record of one monitored database call: who made it, where it went, what statement ran
 * with which parameters and tags, and how it ended. Every member is a plain accessor with no
 * checks, so any mix of values, nulls included, can be stored.
 */
using System.Collections.Generic;
using Devart.DbMonitor;

internal class MonitorRecord
{
	#region Fields

	private int _id;
	private MonitorClientEventType eventType;
	private int threadId;
	private string hostName;
	private Endpoint source;
	private string userName;
	private int port;
	private string statement;
	private Endpoint destination;
	private string databaseName;
	private string serverName;
	private string applicationName;
	private bool isSuccessful;
	private string errorMessage;
	private int rowCount;

	private List<ParameterEntry> parameters;
	private List<string> tags;

	#endregion

	#region Constructor

	/// <summary>
	/// Both lists start empty, so Parameters and Tags are not null on a new record; they become
	/// null only if a caller assigns null through the setters.
	/// </summary>
	public MonitorRecord()
	{
		parameters = new List<ParameterEntry>();
		tags = new List<string>();
	}

	#endregion

	#region Properties

	public int Id
	{
		get { return _id; }
		set { _id = value; }
	}

	internal MonitorClientEventType EventType
	{
		get { return eventType; }
		set { eventType = value; }
	}

	public int ThreadId
	{
		get { return threadId; }
		set { threadId = value; }
	}

	public string HostName
	{
		get { return hostName; }
		set { hostName = value; }
	}

	internal Endpoint Source
	{
		get { return source; }
		set { source = value; }
	}

	public string UserName
	{
		get { return userName; }
		set { userName = value; }
	}

	public int Port
	{
		get { return port; }
		set { port = value; }
	}

	public string Statement
	{
		get { return statement; }
		set { statement = value; }
	}

	internal Endpoint Destination
	{
		get { return destination; }
		set { destination = value; }
	}

	public string DatabaseName
	{
		get { return databaseName; }
		set { databaseName = value; }
	}

	public string ServerName
	{
		get { return serverName; }
		set { serverName = value; }
	}

	public string ApplicationName
	{
		get { return applicationName; }
		set { applicationName = value; }
	}

	/// <summary>
	/// The setter replaces the list itself. ParameterEntry is a struct, so changing an element read
	/// from this list changes only the copy.
	/// </summary>
	internal List<ParameterEntry> Parameters
	{
		get { return parameters; }
		set { parameters = value; }
	}

	public List<string> Tags
	{
		get { return tags; }
		set { tags = value; }
	}

	public bool IsSuccessful
	{
		get { return isSuccessful; }
		set { isSuccessful = value; }
	}

	public string ErrorMessage
	{
		get { return errorMessage; }
		set { errorMessage = value; }
	}

	public int RowCount
	{
		get { return rowCount; }
		set { rowCount = value; }
	}

	#endregion

}
