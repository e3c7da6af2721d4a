/*
 * Orders database objects by text start offset and holds a bag of parsing context: the quoting
 * mode, connection and server context, error sink, owner, moniker and syntax-error flags, together
 * with lists of objects keyed by string.
 */
using Devart.Shell;
using System;
using System.Collections.Generic;

namespace Devart.SytaTor
{
  /// <summary>
  /// Arranges using SqlObject by objects' Location property
  /// </summary>
  public class DbObjectLocationComparer : IComparer<IDbObject>
  {
    /// <param name="x">A SqlObject</param>
    /// <param name="y">A SqlObject</param>
    public int Compare(IDbObject x, IDbObject y)
    {
      // Casting to object makes this a plain reference check that bypasses any == overload on the
      // location type; an object without a location cannot be ordered and throws.
      if ((object)x.Location == null || (object)y.Location == null)
        throw new InvalidOperationException();

      // The sign of the offset difference sets the order: offsets 10 and 25 give -15, so x sorts
      // first, and equal offsets give 0.
      return x.Location.StartOffset - y.Location.StartOffset;
    }
  }

  public class DbObjectsInfo
  {
    public bool AnsiQuotes
    {
      get { return this.ansiQuotes; }
      set { this.ansiQuotes = value; }
    }

    public IDataConnectionSupport ConnectionSupport
    {
      get { return this.connectionSupport; }
      set { this.connectionSupport = value; }
    }

    public IServerInformation ServerInformation
    {
      get { return this.serverInformation; }
      set { this.serverInformation = value; }
    }

    public IErrorProvider ErrorProvider
    {
      get { return this.errorProvider; }
      set { this.errorProvider = value; }
    }

    public bool IncludeDelimiterCommands
    {
      get { return this.includeDelimiterCommands; }
      set { this.includeDelimiterCommands = value; }
    }

    public string Owner
    {
      get { return this.owner; }
      set { this.owner = value; }
    }

    public string Moniker
    {
      get { return this.moniker; }
      set { this.moniker = value; }
    }

    public bool HasSyntaxErrors
    {
      get;
      set;
    }

    public bool IgnoreSyntaxErrors
    {
      get { return this.ignoreSyntaxErrors; }
      set { this.ignoreSyntaxErrors = value; }
    }

    /// <summary>
    /// Returns the one dictionary built in the field initializer; there is no setter, so callers
    /// add and remove lists in place.
    /// </summary>
    public Dictionary<string, List<IDbObject>> DbObjects
    {
      get
      {
        return this.dbObjects;
      }
    }

    private IDataConnectionSupport connectionSupport;
    private IServerInformation serverInformation;
    private IErrorProvider errorProvider;
    private string moniker;
    private string owner;
    private bool includeDelimiterCommands = false;
    private Dictionary<string, List<IDbObject>> dbObjects = new Dictionary<string, List<IDbObject>>();
    private bool ansiQuotes;
    private bool ignoreSyntaxErrors = false;
  }
}
