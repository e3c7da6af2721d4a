/*
 * Holds one server error as read-only fields set at construction, exposing severity as Class.
 * ToString gives the type's full name, a colon and the message, for example
 * "Devart.Data.SqlServer.SqlError: Invalid column name".
 */
using System.Data.SqlClient;

namespace Devart.Data.SqlServer
{
    public class SqlError
    {
        private byte severity;
        private int lineNumber;
        private string message;
        private int number;
        private string procedure;
        private string server;
        private string source;
        private byte state;

        /// <summary>
        /// Internal, so only this assembly creates instances, as SqlErrorCollection.FromNative does
        /// for each native error.
        /// </summary>
        internal SqlError(byte severity, int lineNumber, string message, string procedure, int number, string server, string source, byte state)
        {
            source = "Devart dotConnect for SQL Server";
            this.severity = severity;
            this.lineNumber = lineNumber;
            this.message = message;
            this.number = number;
            this.procedure = procedure;
            this.server = server;
            this.source = source;
            this.state = state;
        }

        public byte Class => severity;

        public int LineNumber => lineNumber;

        public string Message => message;

        public int Number => number;

        public string Procedure => procedure;

        public string Server => server;

        public string Source => source;

        public byte State => state;

        public override string ToString()
        {
            return typeof(SqlError).ToString() + ": " + message;
        }
    }
}
