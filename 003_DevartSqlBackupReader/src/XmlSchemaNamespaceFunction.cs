/*
 * Implements the SQLite scalar function "XML_SCHEMA_NAMESPACE", returning schema text from an
 * `XmlSchemaProvider` that `Init` creates.
 */
using System.Data;
using System.Data.Common;
using Devart.Data.SQLite;

namespace Devart.SqlBackupReader
{
  internal class XmlSchemaNamespaceFunction: SQLiteScalarFunction<string, string, string>, IInitializableFunction
  {
    private XmlSchemaProvider xmlSchemaProvider;

    public XmlSchemaNamespaceFunction()
      : base("XML_SCHEMA_NAMESPACE")
    {
    }

    protected override string Execute(string arg1, string arg2, SQLiteConnection connection)
    {
      return this.xmlSchemaProvider.GetXmlSchemaText(arg1, arg2);
    }

    protected override void Dispose(bool disposing)
    {
      if (this.xmlSchemaProvider != null)
        this.xmlSchemaProvider.Dispose();
      this.xmlSchemaProvider = null;
      base.Dispose(disposing);
    }

    /// <summary>
    /// `Init` must run before `Execute`. The connection is cast with `as`, so a connection of
    /// another type passes null to the provider. The function owns the provider and disposes it in
    /// `Dispose`.
    /// </summary>
    public void Init(IDbConnection connection)
    {
      this.xmlSchemaProvider = new XmlSchemaProvider(connection as BackupMetadataConnection);
    }
  }
}
