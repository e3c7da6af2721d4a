/*
 * Parses a SQL Server connection string into typed settings, with a keyword table that maps many
 * spellings of each option to one canonical name. The static constructor builds that table once,
 * and each instance passes it with the raw string to the DbConnectionOptions base. The instance
 * constructor then reads every option by its canonical name into a private field, supplying a
 * default for any that are absent. The static Parse and Format helpers turn the three enum options
 * to and from text. Database, Pooling and ApplicationName can also be changed later; their setters
 * write to both the field and the stored keyword value.
 */
using System;
using System.Collections;
using Devart.Common;
using Devart.Data.SqlServer;

internal class EnumConverter: DbConnectionOptions
{
    #region Defaults
    /// <summary>
    /// Default values for each option. The constructor passes its own literal defaults rather than
    /// these constants, so changing a constant here does not change what an absent keyword parses
    /// to.
    /// </summary>
    internal class Defaults
    {
        public const string DefaultApplicationName = "dotConnect for SQL Server";
        public const string DefaultAttachDbFilename = "";
        public const bool DefaultContextConnection = false;
        public const int DefaultConnectionTimeout = 15;
        public const string DefaultCurrentLanguage = "";
        public const string DefaultFailoverPartner = "";
        public const string DefaultPassword = "";
        public const string DefaultUserId = "";
        public const string DefaultWorkstationId = "";
        public const bool DefaultAsynchronousProcessing = false;
        public const bool DefaultEncrypt = false;
        public const bool DefaultEnlist = false;
        public const string DefaultDataSource = "";
        public const bool DefaultIntegratedSecurity = false;
        public const bool DefaultMultipleActiveResultSets = false;
        public const bool DefaultUserInstance = false;
        public const string DefaultNetworkLibrary = "dbmssocn";
        public const int DefaultPacketSize = 8192;
        public const bool DefaultReplication = false;
        public const bool DefaultPersistSecurityInfo = false;
        public const bool DefaultTrustServerCertificate = false;
        public const string DefaultTypeSystemVersion = "Latest";
        public const bool DefaultPooling = true;
        public const string DefaultInitialCatalog = "";
        public const int DefaultConnectionLifetime = 0;
        public const bool DefaultConnectionReset = false;
        public const int DefaultLoadBalanceTimeout = 0;
        public const int DefaultMaxPoolSize = 100;
        public const int DefaultMinPoolSize = 0;
        public const bool DefaultTransactionScopeLocal = false;
        public const bool DefaultValidateConnection = false;
        public const int DefaultCommandTimeout = 30;
        public const SqlApplicationIntent DefaultApplicationIntent = SqlApplicationIntent.ReadWrite;
        public const bool DefaultMultiSubnetFailover = false;
        public const int DefaultConnectRetryInterval = 10;
        public const int DefaultConnectRetryCount = 1;
        public const SqlConnectionColumnEncryptionSetting DefaultColumnEncryptionSetting = SqlConnectionColumnEncryptionSetting.Disabled;
        public const string DefaultAuthentication = "Not Specified";
    }

    /// <summary>
    /// Canonical keyword names. Each one equals a right-hand value in KeywordMap, and these are the
    /// names that reads and writes on the base must use.
    /// </summary>
    internal class Keywords
    {
        public const string ApplicationName = "Application Name";
        public const string ApplicationIntent = "ApplicationIntent";
        public const string InitialCatalog = "Initial Catalog";
        public const string ValidateConnection = "Validate Connection";
        public const string MaxPoolSize = "Max Pool Size";
        public const string MinPoolSize = "Min Pool Size";
        public const string Pooling = "Pooling";
        public const string TransactionScopeLocal = "Transaction Scope Local";
        public const string Enlist = "Enlist";
        public const string DefaultCommandTimeout = "Default Command Timeout";
        public const string InitializationCommand = "Initialization Command";
        public const string MultiSubnetFailover = "MultiSubnetFailover";
        public const string ConnectRetryInterval = "ConnectRetryInterval";
        public const string ConnectRetryCount = "ConnectRetryCount";
        public const string ColumnEncryptionSetting = "Column Encryption Setting";
        public const string Authentication = "Authentication";
    }
    #endregion

    private string dbCatalogName;
    private string dataSource;
    private string userName;
    private string password;
    private int minPoolSize;
    private int maxPoolSize;
    private int connectionLifeTime;
    private bool pooling;
    private string workstationId;
    private bool transactionScopeLocal;
    private bool validateConnection;
    private int defaultCommandTimeout;
    private string appName;
    private SqlApplicationIntent applicationIntent;
    private bool multiSubnetFailover;
    private int connectRetryCount;
    private int connectRetryInterval;
    private SqlConnectionColumnEncryptionSetting columnEncryptionSetting;
    private SqlAuthenticationMethod authentication;
    private bool asynchronousProcessing;
    /// <summary>
    /// The constructor assigns every field, so these initial values are always overwritten.
    /// multipleActiveResultSets, for example, starts as true but ends as false when the keyword is
    /// absent.
    /// </summary>
    private string attachDbFilename = string.Empty;
    private int connectionTimeout = 15;
    private bool contextConnection;
    private string currentLanguage = string.Empty;
    private bool encrypt;
    private bool enlist;
    private bool integratedSecurity;
    private bool multipleActiveResultSets = true;
    private string failoverPartner = string.Empty;
    private string networkLibrary = "dbmssocn";
    private int packetSize = 8192;
    private bool persistSecurityInfo;
    private bool replication;
    private bool trustServerCertificate;
    private string typeSystemVersion = "Latest";
    private bool userInstance;
    private bool connectionReset;
    private int loadBalanceTimeout;

    /// <summary>
    /// Maps each accepted spelling of a keyword to its canonical name. Filled once in the static
    /// constructor and shared by all instances through the base constructor.
    /// </summary>
    internal static readonly Hashtable KeywordMap;

    static EnumConverter()
    {
        // Hashtable.Add throws ArgumentException on a duplicate key. A repeated alias here would
        // therefore make the static constructor fail, and the type could not be used at all.
        KeywordMap = SqlUtils.NewCaseInsensitiveHashtable();

        KeywordMap.Add("Application Name", "Application Name");
        KeywordMap.Add("App", "Application Name");
        KeywordMap.Add("Asynchronous Processing", "Asynchronous Processing");
        KeywordMap.Add("Async", "Asynchronous Processing");
        KeywordMap.Add("AttachDBFilename", "AttachDBFilename");
        KeywordMap.Add("Initial File Name", "AttachDBFilename");
        KeywordMap.Add("Connection Timeout", "Connection Timeout");
        KeywordMap.Add("Connect Timeout", "Connection Timeout");
        KeywordMap.Add("Context Connection", "Context Connection");
        KeywordMap.Add("Current Language", "Current Language");
        // Five more aliases follow for the same option. "Server=x", "Addr=x" and "Host=x" all end
        // up stored as Data Source.
        KeywordMap.Add("Data Source", "Data Source");
        KeywordMap.Add("Server", "Data Source");
        KeywordMap.Add("Address", "Data Source");
        KeywordMap.Add("Addr", "Data Source");
        KeywordMap.Add("Network Address", "Data Source");
        KeywordMap.Add("Host", "Data Source");
        KeywordMap.Add("Encrypt", "Encrypt");
        KeywordMap.Add("Enlist", "Enlist");
        KeywordMap.Add("Failover Partner", "Failover Partner");
        KeywordMap.Add("Database", "Initial Catalog");
        KeywordMap.Add("Initial Catalog", "Initial Catalog");
        KeywordMap.Add("Integrated Security", "Integrated Security");
        KeywordMap.Add("Trusted_Connection", "Integrated Security");
        KeywordMap.Add("Trusted Connection", "Integrated Security");
        KeywordMap.Add("MultipleActiveResultSets", "MultipleActiveResultSets");
        KeywordMap.Add("Multiple Active Result Sets", "MultipleActiveResultSets");
        KeywordMap.Add("Network Library", "Network Library");
        KeywordMap.Add("Net", "Network Library");
        KeywordMap.Add("Packet Size", "Packet Size");
        KeywordMap.Add("Password", "Password");
        KeywordMap.Add("Pwd", "Password");
        KeywordMap.Add("Persist Security Info", "Persist Security Info");
        KeywordMap.Add("Replication", "Replication");
        KeywordMap.Add("Trust Server Certificate", "TrustServerCertificate");
        KeywordMap.Add("TrustServerCertificate", "TrustServerCertificate");
        KeywordMap.Add("Type System Version", "Type System Version");
        KeywordMap.Add("User ID", "User ID");
        KeywordMap.Add("User"   , "User ID");
        KeywordMap.Add("UID"    , "User ID");        
        KeywordMap.Add("User Instance", "User Instance");
        KeywordMap.Add("Workstation ID", "Workstation ID");
        KeywordMap.Add("wsid", "Workstation ID");
        KeywordMap.Add("Connection Lifetime", "Connection Lifetime");
        KeywordMap.Add("Connection Reset", "Connection Reset");
        KeywordMap.Add("Load Balance Timeout", "Load Balance Timeout");
        KeywordMap.Add("Max Pool Size", "Max Pool Size");
        KeywordMap.Add("Min Pool Size", "Min Pool Size");
        KeywordMap.Add("Pooling", "Pooling");        
        KeywordMap.Add("Transaction Scope Local", "Transaction Scope Local");
        KeywordMap.Add("TransactionScopeLocal", "Transaction Scope Local");        
        // Both the spaced and unspaced forms are listed as separate keys, so either spelling
        // resolves to "Validate Connection".
        KeywordMap.Add("validateconnection", "Validate Connection");
        KeywordMap.Add("validate connection", "Validate Connection");
        
        KeywordMap.Add("Default Command Timeout", "Default Command Timeout");
        KeywordMap.Add("initialization command", "Initialization Command");
        KeywordMap.Add("initializationcommand", "Initialization Command");

        KeywordMap.Add("ApplicationIntent", "ApplicationIntent");
        KeywordMap.Add("Application Intent", "ApplicationIntent");
        KeywordMap.Add("MultiSubnetFailover", "MultiSubnetFailover");
        KeywordMap.Add("ConnectRetryCount", "ConnectRetryCount");
        KeywordMap.Add("Connect Retry Count", "ConnectRetryCount");
        KeywordMap.Add("ConnectRetryInterval", "ConnectRetryInterval");
        KeywordMap.Add("Connect Retry Interval", "ConnectRetryInterval");
        KeywordMap.Add("Column Encryption Setting", "Column Encryption Setting");
        KeywordMap.Add("ColumnEncryptionSetting", "Column Encryption Setting");
        KeywordMap.Add("Authentication", "Authentication");
    }

    /// <summary>
    /// Reads each option by its canonical name, in the order shown. The enum options go through the
    /// Parse helpers, which throw ArgumentException on unrecognised text, so a bad value fails
    /// construction.
    /// </summary>
    public EnumConverter(string connectionString) : base(connectionString, KeywordMap, false)
    {
        dbCatalogName = GetString(Keywords.InitialCatalog, "");
        dataSource = GetString("Data Source", "");
        userName = GetString("User ID", "");
        password = GetString("Password", "");
        minPoolSize = GetInt32("Min Pool Size", 0);
        maxPoolSize = GetInt32("Max Pool Size", 100);
        connectionLifeTime = GetInt32("Connection Lifetime", 0);
        pooling = GetBoolean("Pooling", true);
        workstationId = GetString("Workstation Id", "");
        appName = GetString("Application Name", "dotConnect for SQL Server");
        attachDbFilename = GetString("AttachDBFilename", "");
        connectionTimeout = GetInt32("Connection Timeout", 15);
        contextConnection = GetBoolean("Context Connection", false);
        currentLanguage = GetString("Current Language", "");
        encrypt = GetBoolean("Encrypt", false);
        enlist = GetBoolean("Enlist", false);
        asynchronousProcessing = GetBoolean("Asynchronous Processing", false);
        failoverPartner = GetString("Failover Partner", "");
        multipleActiveResultSets = GetBoolean("MultipleActiveResultSets", false);
        // Read as a string, not with GetBoolean, and then parsed by SqlUtils.ParseBooleanValue.
        // The default string is "False" because a new Boolean is false.
        integratedSecurity = SqlUtils.ParseBooleanValue(GetString("Integrated Security", new Boolean().ToString()));
        networkLibrary = GetString("Network Library", "dbmssocn");
        packetSize = GetInt32("Packet Size", 8192);
        persistSecurityInfo = GetBoolean("Persist Security Info", false);
        replication = GetBoolean("Replication", false);
        trustServerCertificate = GetBoolean("TrustServerCertificate", false);
        typeSystemVersion = GetString("Type System Version", "Latest");
        userInstance = GetBoolean("User Instance", false);
        connectionReset = GetBoolean("Connection Reset", false);
        loadBalanceTimeout = GetInt32("Load Balance Timeout", 0);
        transactionScopeLocal = GetBoolean("Transaction Scope Local", false);
        validateConnection = GetBoolean("validate connection", false);
        defaultCommandTimeout = GetInt32("Default Command Timeout", 30);
        // The default is built by formatting ReadWrite as "ReadWrite". Parse lowercases that to
        // "readwrite", so an absent keyword yields ReadWrite.
        applicationIntent = ParseApplicationIntent(GetString("ApplicationIntent", FormatApplicationIntent(SqlApplicationIntent.ReadWrite)));
        multiSubnetFailover = GetBoolean("MultiSubnetFailover", false);
        connectRetryCount = GetInt32("ConnectRetryCount", 1);
        connectRetryInterval = GetInt32("ConnectRetryInterval", 10);
        // The default round-trips the same way: Disabled is formatted as "Disabled", then parsed
        // back through "disabled".
        columnEncryptionSetting = ParseColumnEncryptionSetting(GetString("Column Encryption Setting", FormatColumnEncryptionSetting(SqlConnectionColumnEncryptionSetting.Disabled)));
        // The default "Not Specified" lowercases to "not specified", which
        // ParseAuthenticationMethod maps to NotSpecified.
        authentication = ParseAuthenticationMethod(GetString("Authentication", "Not Specified"));
    }

    /// <summary>
    /// Copies by rebuilding from this instance's string form, so the copy holds whatever the base
    /// stores. The setters keep the base in step with the fields.
    /// </summary>
    public EnumConverter(EnumConverter copyFrom) : this(copyFrom.ToString()){ }

    /// <summary>
    /// Equal only when obj is an EnumConverter, base.Equals holds, and every parsed field matches.
    /// </summary>
    public override bool Equals(object obj)
    {
        var value = obj as EnumConverter;
        if (value == null)
            return false;

        return base.Equals(obj) && this.dbCatalogName == value.dbCatalogName && this.dataSource == value.dataSource
               && this.userName == value.userName && this.password == value.password && this.minPoolSize == value.minPoolSize
               && this.maxPoolSize == value.maxPoolSize && this.connectionLifeTime == value.connectionLifeTime && pooling == value.pooling
               && this.workstationId == value.workstationId && this.appName == value.appName && this.connectRetryCount == value.connectRetryCount
               && this.connectRetryInterval == value.connectRetryInterval && this.columnEncryptionSetting == value.columnEncryptionSetting
               && this.authentication == value.authentication && this.asynchronousProcessing == value.asynchronousProcessing  && this.attachDbFilename == value.attachDbFilename && this.connectionTimeout == value.connectionTimeout
               && this.contextConnection == value.contextConnection && this.currentLanguage == value.currentLanguage && this.encrypt == value.encrypt && this.enlist == value.enlist
               && this.failoverPartner == value.failoverPartner && this.multipleActiveResultSets == value.multipleActiveResultSets && this.integratedSecurity == value.integratedSecurity && this.networkLibrary == value.networkLibrary
               && this.packetSize == value.packetSize && this.persistSecurityInfo == value.persistSecurityInfo && this.replication == value.replication && this.trustServerCertificate == value.trustServerCertificate
               && this.typeSystemVersion == value.typeSystemVersion && this.userInstance == value.userInstance && this.connectionReset == value.connectionReset && this.transactionScopeLocal == value.transactionScopeLocal
               && this.loadBalanceTimeout == value.loadBalanceTimeout && this.validateConnection == value.validateConnection
               && this.defaultCommandTimeout == value.defaultCommandTimeout && this.multiSubnetFailover == value.multiSubnetFailover && this.applicationIntent == value.applicationIntent;
    }

    /// <summary>
    /// Uses the base hash alone. None of the fields compared in Equals feed into the hash.
    /// </summary>
    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    /// <summary>
    /// Returns an enum argument unchanged. Text is lowercased first, so matching ignores case:
    /// "READONLY" gives ReadOnly. Empty or unknown text throws ArgumentException.
    /// </summary>
    internal static SqlApplicationIntent ParseApplicationIntent(object value)
    {
        if (value is SqlApplicationIntent)
            return (SqlApplicationIntent) value;
        switch (ValueConverter.ConvertToString(value).ToLowerInvariant())
        {
            case "readonly":
                return SqlApplicationIntent.ReadOnly;
            case "readwrite":
                return SqlApplicationIntent.ReadWrite;
            default:
                throw new ArgumentException(ResourceMessages.GetString("InvalidConnectionString"));
        }
    }

    /// <summary>
    /// Inverse of ParseApplicationIntent. Its output, once lowercased, is one of the cases Parse
    /// accepts, and any other enum value throws.
    /// </summary>
    internal static string FormatApplicationIntent(SqlApplicationIntent value)
    {
        switch (value)
        {
            case SqlApplicationIntent.ReadWrite:
                return "ReadWrite";
            case SqlApplicationIntent.ReadOnly:
                return "ReadOnly";
            default:
                throw new ArgumentException("ApplicationIntent");
        }
    }

    /// <summary>
    /// Same scheme as ParseApplicationIntent, with "disabled" and "enabled" as the only accepted
    /// text.
    /// </summary>
    internal static SqlConnectionColumnEncryptionSetting ParseColumnEncryptionSetting(object value)
    {
        if (value is SqlConnectionColumnEncryptionSetting)
            return (SqlConnectionColumnEncryptionSetting) value;

        switch (ValueConverter.ConvertToString(value).ToLowerInvariant())
        {
            case "disabled":
                return SqlConnectionColumnEncryptionSetting.Disabled;
            case "enabled":
                return SqlConnectionColumnEncryptionSetting.Enabled;
            default:
                throw new ArgumentException(ResourceMessages.GetString("InvalidConnectionString"));
        }
    }

    /// <summary>
    /// Produces text that ParseColumnEncryptionSetting accepts back, and throws for any other enum
    /// value.
    /// </summary>
    internal static string FormatColumnEncryptionSetting(SqlConnectionColumnEncryptionSetting value)
    {
        switch (value)
        {
            case SqlConnectionColumnEncryptionSetting.Disabled:
                return "Disabled";
            case SqlConnectionColumnEncryptionSetting.Enabled:
                return "Enabled";
            default:
                throw new ArgumentException("ColumnEncryptionSetting");
        }
    }

    /// <summary>
    /// Accepts each method name with or without spaces: "SqlPassword" and "Sql Password" both
    /// lowercase to a listed case. Anything else, including an empty string, throws
    /// ArgumentException.
    /// </summary>
    internal static SqlAuthenticationMethod ParseAuthenticationMethod(object value)
    {
        if (value is SqlAuthenticationMethod)
            return (SqlAuthenticationMethod) value;

        string lowerCaseString = ValueConverter.ConvertToString(value).ToLowerInvariant();

        switch (lowerCaseString)
        {
            case "activedirectoryintegrated":
            case "active directory integrated":
                return SqlAuthenticationMethod.ActiveDirectoryIntegrated;
            case "activedirectorypassword":
            case "active directory password":
                return SqlAuthenticationMethod.ActiveDirectoryPassword;
            case "notspecified":
            case "not specified":
                return SqlAuthenticationMethod.NotSpecified;
            case "sqlpassword":
            case "sql password":
                return SqlAuthenticationMethod.SqlPassword;
            default:
                throw new ArgumentException(ResourceMessages.GetString("InvalidConnectionString"));
        }
    }

    /// <summary>
    /// Always emits the spaced form. "Sql Password" lowercases to "sql password", which Parse
    /// accepts, so the output round-trips.
    /// </summary>
    internal static string FormatAuthenticationMethod(SqlAuthenticationMethod value)
    {
        switch (value)
        {
            case SqlAuthenticationMethod.ActiveDirectoryIntegrated:
                return "Active Directory Integrated";
            case SqlAuthenticationMethod.ActiveDirectoryPassword:
                return "Active Directory Password";
            case SqlAuthenticationMethod.NotSpecified:
                return "Not Specified";
            case SqlAuthenticationMethod.SqlPassword:
                return "Sql Password";
            default:
                throw new ArgumentException("AuthenticationMethod");
        }
    }

    /// <summary>
    /// Strips the password only when it is being hidden and is not persisted. The key is removed
    /// from a fresh copy, so this instance keeps its password. For example, "Server=a;Password=x"
    /// with no Persist Security Info comes back without Password. With "Persist Security Info=true"
    /// it comes back whole.
    /// </summary>
    public override string ToConnectionString(bool hidePassword)
    {
        if (hidePassword && !HasPersistedPassword())
        {
            var newValue = new EnumConverter(ToString());
            return newValue.RemoveKey("Password");
        }

        return ToString();
    }
    
    /// <summary>
    /// True only when a Password key is present and Persist Security Info reads as true. It
    /// defaults to false when absent.
    /// </summary>
    internal bool HasPersistedPassword()
    {
        return ContainsKey("Password") && GetBoolean("Persist Security Info", false);
    }

    #region Properties

    /// <summary>
    /// The setter writes both the field and the base value under "Initial Catalog", the key the
    /// constructor reads. ToString and any copy therefore carry the new database.
    /// </summary>
    public string Database
    {
        get { return dbCatalogName; }
        set
        {
            dbCatalogName = value;
            SetValue(Keywords.InitialCatalog, value);
        }
    }

    /// <summary>
    /// Like the other getter-only properties below, this returns the value parsed at construction.
    /// </summary>
    public string DataSource
    {
        get { return dataSource; }
    }

    public string UserId
    {
        get { return userName; }
    }

    public string Password
    {
        get { return password; }
    }

    public int MinPoolSize
    {
        get { return minPoolSize; }
    }

    public int MaxPoolSize
    {
        get { return maxPoolSize; }
    }

    public int ConnectionLifetime
    {
        get { return connectionLifeTime; }
    }

    /// <summary>
    /// The setter stores the literal "true" or "false" under "Pooling", keeping the field and the
    /// connection string in agreement.
    /// </summary>
    public bool Pooling
    {
        get { return pooling; }
        set
        {
            pooling = value;
            SetValue("Pooling", value ? "true" : "false");
        }
    }

    public string WorkstationId
    {
        get { return workstationId; }
    }

    /// <summary>
    /// The setter updates the field and the stored "Application Name" value together.
    /// </summary>
    public string ApplicationName
    {
        get { return appName; }
        set
        {
            appName = value;
            this.SetValue("Application Name", value);
        }
    }

    public int ConnectRetryCount
    {
        get { return connectRetryCount; }
    }

    public int ConnectRetryInterval
    {
        get { return connectRetryInterval; }
    }

    public SqlConnectionColumnEncryptionSetting ColumnEncryptionSetting
    {
        get { return columnEncryptionSetting; }
    }

    public SqlAuthenticationMethod AuthenticationMethod
    {
        get { return authentication; }
    }

    public SqlApplicationIntent ApplicationIntent
    {
        get { return applicationIntent; }
    }

    public bool MultiSubnetFailover
    {
        get { return multiSubnetFailover; }
    }

    public bool AsynchronousProcessing
    {
        get { return this.asynchronousProcessing; }
    }

    public string AttachDbFilename
    {
        get { return this.attachDbFilename; }
    }

    public int ConnectionTimeout
    {
        get { return this.connectionTimeout; }
    }

    public bool ContextConnection
    {
        get { return this.contextConnection; }
    }

    public string CurrentLanguage
    {
        get { return this.currentLanguage; }
    }

    public bool Encrypt
    {
        get { return this.encrypt; }
    }

    /// <summary>
    /// Overrides the base property with the value read from the Enlist keyword, which defaults to
    /// false.
    /// </summary>
    public override bool Enlist
    {
        get { return this.enlist; }
    }

    /// <summary>
    /// Holds the result of the separate string parse done in the constructor.
    /// </summary>
    public bool IntegratedSecurity
    {
        get { return this.integratedSecurity; }
    }

    public bool MultipleActiveResultSets
    {
        get { return this.multipleActiveResultSets; }
    }

    public string FailoverPartner
    {
        get { return this.failoverPartner; }
    }

    public string NetworkLibrary
    {
        get { return this.networkLibrary; }
    }

    public int PacketSize
    {
        get { return this.packetSize; }
    }

    public bool PersistSecurityInfo
    {
        get { return this.persistSecurityInfo; }
    }

    public bool Replication
    {
        get { return this.replication; }
    }

    public bool ConnectionReset
    {
        get { return this.connectionReset; }
    }

    /// <summary>
    /// Overrides the base property. The value comes from "Transaction Scope Local" or its unspaced
    /// alias, which defaults to false.
    /// </summary>
    public override bool TransactionScopeLocal
    {
        get { return this.transactionScopeLocal; }
    }

    /// <summary>
    /// Overrides the base property with the value read under "validate connection", which defaults
    /// to false.
    /// </summary>
    public override bool ValidateConnection
    {
        get { return this.validateConnection; }
    }

    /// <summary>
    /// Defaults to 30 when "Default Command Timeout" is absent.
    /// </summary>
    public int DefaultCommandTimeout
    {
        get { return this.defaultCommandTimeout; }
    }

    #endregion

}
