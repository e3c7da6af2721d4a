/*
 * Builds URN strings for a server, for a database on that server, or for a table in that database.
 */
namespace Devart.SytaTor.Integration.Interfaces
{
    public interface IUrnStringBuilder
    {
        string BuildDatabaseUrn(string serverName, string databaseName);
        string BuildServerUrn(string serverName);
        string BuildTableUrn(string serverName, string databaseName, string tableName);
    }
}
