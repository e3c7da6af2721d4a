/*
 * Carries SQL Server errors for this provider as a DbException. Wrap turns a SqlClient exception
 * into this type by copying its message, data, error code, error list, class, number, line,
 * procedure, server and state, and passes other exceptions through unchanged. Properties fall back
 * to the base exception where nothing was copied, and IsFatalError classifies an error by class,
 * state and number. A subclass marks paging statement failures with a fixed class and number.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Collections;
using Devart.Common;
using System.ComponentModel;

namespace Devart.Data.SqlServer
{
    [Serializable]
    public class SqlException : DbException, System.Runtime.Serialization.ISerializable
    {
        private const int ERROR_MAXNETERROR = 17;
        private const int ERROR_WSAECONNRESET = 10054;
        private const int ERROR_PIPE_NOT_CONNECTED = 233;
        private const int ERROR_NETNAME_DELETED = 64;
        private const int ERROR_NO_DATA = 232;

        /// <summary>
        /// Kept apart from the base message because Message returns this field; the parameterless
        /// constructor leaves it empty.
        /// </summary>
        private string message = string.Empty;
        private IDictionary data;
        private int errorCode;
        private bool errorCodeSet;
        private SqlErrorCollection errors;

        protected byte severityClass;
        private int lineNumber;
        protected int number;
        private string procedure;
        private string server;
        private byte state;

        internal SqlException()
        {}

        internal SqlException(string message) : base(message)
        {
            this.message = message;
        }

        internal SqlException(string message, Exception inner) : base(message, inner)
        {
            this.message = message;
        }

        private SqlException(Exception exception)
        {
            Utils.CheckArgumentNull(exception, "exception");
            System.Data.SqlClient.SqlException innerException = (System.Data.SqlClient.SqlException)(object)exception;

            this.message = exception.Message;
            // A blank or whitespace-only native message is replaced by fixed text pointing to
            // Errors.
            if (string.IsNullOrEmpty(message.Trim()))
                this.message = "An error occurred during the operation. See the Errors property of the exception.";
            this.data = exception.Data;
            if (innerException != null)
            {
                this.errorCode = innerException.ErrorCode;
                this.errorCodeSet = true;
                this.errors = SqlErrorCollection.FromNative(innerException.Errors);
                this.severityClass = innerException.Class;
                this.number = innerException.Number;
                this.lineNumber = innerException.LineNumber;
                this.procedure = innerException.Procedure;
                this.server = innerException.Server;
                this.state = innerException.State;
            }
        }

        internal SqlException(SerializationInfo si, StreamingContext context) : base(si, context)
        {
            Utils.CheckArgumentNull(si, "si");
            this.message = (string)si.GetValue("message", typeof(String));
        }

        /// <summary>
        /// Only the message is added beyond the base data, and the deserializing constructor
        /// restores only it, so the error list, class, number and other copied fields come back at
        /// their defaults.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Utils.CheckArgumentNull(info, "info");
            base.GetObjectData(info, context);
            info.AddValue("message", this.message, typeof(String));
        }

        /// <summary>
        /// Callers can rethrow the result directly, since only SqlClient exceptions are converted.
        /// </summary>
        internal static Exception Wrap(Exception exception)
        {
            if ((object)exception is System.Data.SqlClient.SqlException)
                return new SqlException(exception);

            return exception;
        }

        internal bool IsFatalError
        {
            get
            {
                // Class 20 or higher is fatal whatever the state. With State 1, Class 10 is fatal
                // only for ERROR_WSAECONNRESET, and Class 16 for any of the five listed numbers.
                // So Class 16, State 1, Number 233 gives true, while the same error with State 2
                // gives false.
                if (this.Class >= 20)
                    return true;
                if (this.State == 1)
                {
                    if (this.Class == 10 && this.Number == ERROR_WSAECONNRESET)
                        return true;
                    if (this.Class == 16)
                        switch (this.Number)
                        {
                            case ERROR_MAXNETERROR:
                            case ERROR_WSAECONNRESET:
                            case ERROR_PIPE_NOT_CONNECTED:
                            case ERROR_NETNAME_DELETED:
                            case ERROR_NO_DATA:
                                return true;
                        }
                }
                return false;
            }
        }

        public override IDictionary Data
        {
            get
            {
                if (this.data == null)
                    return base.Data;

                return this.data;
            }
        }

        public override int ErrorCode
        {
            get
            {
                // errorCodeSet tells a copied code of zero apart from no copied code.
                if (!this.errorCodeSet)
                    return base.ErrorCode;

                return this.errorCode;
            }
        }

        public override string Message => this.message;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SqlErrorCollection Errors
        {
            get
            {
                // Created on first read so callers never get null, even for exceptions built from
                // a message alone.
                if (this.errors == null)
                    this.errors = new SqlErrorCollection();

                return this.errors;
            }
        }

        public byte Class => this.severityClass;

        public int LineNumber => this.lineNumber;

        public int Number => this.number;

        public string Procedure => this.procedure;

        public string Server => this.server;

        public byte State => this.state;

        /// <summary>
        /// Always the provider name, whatever Source the native exception had.
        /// </summary>
        public override string Source => "Devart dotConnect for SQL Server";

    }

    /// <summary>
    /// Built from a message rather than a native exception, so Errors stays empty. Class and Number
    /// are set through the protected fields to 16 and InvalidPageNumber.
    /// </summary>
    public class InvalidPageStatementException : SqlException
    {
        internal const int InvalidPageNumber = 16938;
        private const byte InvalidPageStatementExceptionSeverity = 16;

        internal InvalidPageStatementException(string message) : this(message, null)
        {}
        
        internal InvalidPageStatementException(string message, SqlException inner) : base(message, inner)
        {
            this.severityClass = InvalidPageStatementExceptionSeverity;
            this.number = InvalidPageNumber;
        }
    }
}
