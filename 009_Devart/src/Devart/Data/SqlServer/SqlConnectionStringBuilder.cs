/*
 * Builds and edits a SQL Server connection string, keeping every option in two places: a typed
 * private field and an entry in the base DbConnectionStringBuilder store, which each property
 * setter writes. A static constructor builds the lookup tables: _keywords gives each Keywords
 * member its canonical name, and _validKeywords maps canonical names plus a few synonyms back to
 * Keywords. The string indexer resolves a keyword to a Keywords value, then dispatches to GetAt to
 * read a field, or to SetAt to convert the value and go through the matching property. Remove and
 * Clear drop base entries and restore field defaults through ResetAt, whose defaults have to match
 * the constructor's. Two nested converters give design-time lists of allowed network library and
 * type system version values.
 */
using System;
using System.Data;
using System.Collections;
using System.Security;
using System.Globalization;
using System.ComponentModel;
using System.Collections.Specialized;
using Devart.Common;

namespace Devart.Data.SqlServer
{
	public class SqlConnectionStringBuilder : DbConnectionStringBuilder
	{
		/// <summary>
		/// Each field holds the typed value of one Keywords member. The property setters write the
		/// base entry before the field, so when SetAt throws for a null or disallowed value, the
		/// field keeps its old value.
		/// </summary>
		private string applicationName;
		private bool contextConnection;
		private string attachDBFilename;
		private int connectTimeout;
		private string currentLanguage;
		private string dataSource;
		private bool encrypt;
		private bool enlist;
		private bool asynchronousProcessing;
		private string failoverPartner;
		private bool multipleActiveResultSets;
		private string initialCatalog;
		private bool integratedSecurity;
		private string networkLibrary;
		private int packetSize;
		private string password;
		private bool persistSecurityInfo;
		private bool replication;
		private bool trustServerCertificate;
		private string typeSystemVersion;
		private string userID;
		private bool userInstance;
		private string workstationID;
		private int connectionLifetime;
		private bool connectionReset;
		private int loadBalanceTimeout;
		private int minPoolSize;
		private int maxPoolSize;
		private bool pooling;
		private bool transactionScopeLocal;
		private bool validateConnection;
		private int defaultCommandTimeout;
		private SqlApplicationIntent applicationIntent;
		private bool multiSubnetFailover;
		private int connectRetryCount;
		private int connectRetryInterval;
		private SqlConnectionColumnEncryptionSetting columnEncryptionSetting;
		/// <summary>
		/// Kept as text rather than as SqlAuthenticationMethod. The Authentication property formats
		/// the enum on set and parses the text on get through EnumConverter, while GetAt and the
		/// base store see only the text form.
		/// </summary>
		private string authentication;

		/// <summary>
		/// Chains with null, which skips parsing and leaves every option at the defaults assigned
		/// in the other constructor.
		/// </summary>
		public SqlConnectionStringBuilder()
			: this(null)
		{
		}

		/// <summary>
		/// Defaults are written to the fields directly rather than through the properties, so
		/// assigning them creates no base entries and runs no validation.
		/// </summary>
		public SqlConnectionStringBuilder(string connectionString)
		{
			applicationName = "dotConnect for SQL Server";
			attachDBFilename = "";
			currentLanguage = "";
			dataSource = "";
			encrypt = false;
			connectTimeout = 15;
			contextConnection = false;
			enlist = false;
			integratedSecurity = false;
			asynchronousProcessing = false;
			failoverPartner = "";
			multipleActiveResultSets = false;
			initialCatalog = "";
			networkLibrary = "dbmssocn";
			packetSize = 8192;
			password = "";
			persistSecurityInfo = false;
			replication = false;
			trustServerCertificate = false;
			typeSystemVersion = "Latest";
			userID = "";
			userInstance = false;
			workstationID = "";
			connectionLifetime = 0;
			connectionReset = false;
			loadBalanceTimeout = 0;
			maxPoolSize = 100;
			minPoolSize = 0;
			pooling = true;
			transactionScopeLocal = false;
			validateConnection = false;
			defaultCommandTimeout = 30;
			initializationCommandInternal = "";
			applicationIntent = SqlApplicationIntent.ReadWrite;
			multiSubnetFailover = false;
			connectRetryCount = 1;
			connectRetryInterval = 10;
			columnEncryptionSetting = SqlConnectionColumnEncryptionSetting.Disabled;
			// Stored as text; the Authentication getter turns it into a SqlAuthenticationMethod
			// through EnumConverter.ParseAuthenticationMethod on each read.
			authentication = "Not Specified";
			// The string is handed to the base only after every default is in place. A null or
			// empty string skips this step and leaves the builder at its defaults.
			if (connectionString != null && connectionString != string.Empty)
				base.ConnectionString = connectionString;
		}

		/// <summary>
		/// Member values double as indices: _keywords[(int)kw] gives the canonical name, Clear
		/// walks 0 up to _keywords.Length - 1 casting each index back, and Values lists the
		/// properties in this same order. A new member therefore needs a _keywords entry and a case
		/// in GetAt, SetAt and ResetAt, plus a slot in Values at the matching position.
		/// </summary>
		private enum Keywords
		{
			ApplicationName,
			AsynchronousProcessing,
			ContextConnection,
			AttachDBFilename,
			ConnectionTimeout,
			CurrentLanguage,
			DataSource,
			Encrypt,
			Enlist,
			FailoverPartner,
			MultipleActiveResultSets,
			InitialCatalog,
			IntegratedSecurity,
			NetworkLibrary,
			PacketSize,
			Password,
			PersistSecurityInfo,
			Replication,
			TrustServerCertificate,
			TypeSystemVersion,
			UserID,
			UserInstance,
			WorkstationID,
			ConnectionLifetime,
			ConnectionReset,
			LoadBalanceTimeout,
			MinPoolSize,
			MaxPoolSize,
			Pooling,
			TransactionScopeLocal,
			ValidateConnection,
			DefaultCommandTimeout,
			InitializationCommand,
			ApplicationIntent,
			MultiSubnetFailover,
			ConnectRetryCount,
			ConnectRetryInterval,
			ColumnEncryptionSetting,
			Authentication
		}

		/// <summary>
		/// Looks the keyword up in _validKeywords, so synonyms such as "App" work. It returns the
		/// current typed value whether or not that value was ever set explicitly; for example, a
		/// fresh builder gives 15 and true for "Connection Timeout". An unknown keyword yields null
		/// and false rather than the ArgumentException the indexer throws.
		/// </summary>
		public override bool TryGetValue(string keyword, out object value)
		{
            object o;
			if (Utils.TryGetValue(_validKeywords, keyword, out o))
			{
				value = GetAt((Keywords)o);
				return true;
			}
			value = null;
			return false;
		}

		public override bool ShouldSerialize(string keyword)
		{
			Utils.CheckArgumentNull(keyword, "keyword");
			object o;
			// Translates the accepted spelling to its canonical name before asking the base,
			// because property setters store entries only under the _keywords spellings; "App" is
			// thus checked as "Application Name". An unknown keyword gives false without reaching
			// the base.
			return (Utils.TryGetValue(_validKeywords, keyword, out o) &&
				base.ShouldSerialize(_keywords[(int)o]));
		}

		/// <summary>
		/// True for every canonical name and synonym, whether set or not, since the key set is
		/// fixed. Keys, by contrast, lists only the canonical names.
		/// </summary>
		public override bool ContainsKey(string keyword)
		{
			Utils.CheckArgumentNull(keyword, "keyword");
			return _validKeywords.ContainsKey(keyword);
		}

		/// <summary>
		/// Returns true for any known keyword even if it had no base entry, because the field is
		/// still reset to its default. Only an unknown keyword returns false.
		/// </summary>
		public override bool Remove(string keyword)
		{
			Utils.CheckArgumentNull(keyword, "keyword");
			object o;
			if (Utils.TryGetValue(_validKeywords, keyword, out o))
			{
				// The base entry is removed under its canonical name first, then ResetAt restores
				// the constructor default; removing "Packet Size", for example, sets the field
				// back to 8192.
				base.Remove(_keywords[(int)o]);
				this.ResetAt((Keywords)o);
				return true;
			}
			return false;
		}

		public override void Clear()
		{
			// Empties the base store, then resets each field by index. This relies on Keywords
			// values running from 0 to _keywords.Length - 1 with no gaps.
			base.Clear();
			for (int i = 0; i < _keywords.Length; ++i)
				this.ResetAt((Keywords)i);
		}

		public override ICollection Keys
		{
			get
			{
				// A new ArrayList copy of every canonical name in Keywords order, whether or not
				// the option is set. Synonyms are absent, and changes to the copy do not affect
				// the builder.
				return new ArrayList(_keywords);
			}
		}

		/// <summary>
		/// The values are listed in Keywords order, so this array has the same length as Keys and
		/// lines up with it position by position.
		/// </summary>
		public override ICollection Values
		{
			get
			{
				return new object[] {
					ApplicationName, AsynchronousProcessing, ContextConnection, AttachDBFilename,
					ConnectTimeout, CurrentLanguage, DataSource, Encrypt, Enlist, FailoverPartner,
					MultipleActiveResultSets, InitialCatalog, IntegratedSecurity, NetworkLibrary,
					PacketSize, Password, PersistSecurityInfo, Replication, TrustServerCertificate,
					TypeSystemVersion, UserID, UserInstance, WorkstationID, ConnectionLifetime,
					ConnectionReset, LoadBalanceTimeout, MinPoolSize, MaxPoolSize, Pooling,
					TransactionScopeLocal, ValidateConnection, DefaultCommandTimeout, InitializationCommand,
					ApplicationIntent, MultiSubnetFailover, connectRetryCount, connectRetryInterval,
					ColumnEncryptionSetting, Authentication
				};
			}
		}

		/// <summary>
		/// Maps a Keywords member to its current value, boxed; some cases read the public property
		/// and some the field. For Authentication the field holds text, so GetAt returns, for
		/// example, "Not Specified" rather than the parsed SqlAuthenticationMethod the property
		/// gives. NetworkLibrary likewise comes back as the raw code, such as "dbmssocn", not a
		/// display name.
		/// </summary>
		private object GetAt(Keywords kw)
		{
			switch (kw)
			{
				case Keywords.ApplicationName:
					return ApplicationName;
				case Keywords.ContextConnection:
					return ContextConnection;
				case Keywords.AttachDBFilename:
					return AttachDBFilename;
				case Keywords.ConnectionTimeout:
					return ConnectTimeout;
				case Keywords.CurrentLanguage:
					return CurrentLanguage;
				case Keywords.DataSource:
					return DataSource;
				case Keywords.Encrypt:
					return Encrypt;
				case Keywords.Enlist:
					return Enlist;
				case Keywords.AsynchronousProcessing:
					return AsynchronousProcessing;
				case Keywords.FailoverPartner:
					return FailoverPartner;
				case Keywords.MultipleActiveResultSets:
					return MultipleActiveResultSets;
				case Keywords.InitialCatalog:
					return InitialCatalog;
				case Keywords.IntegratedSecurity:
					return IntegratedSecurity;
				case Keywords.NetworkLibrary:
					return networkLibrary;
				case Keywords.PacketSize:
					return PacketSize;
				case Keywords.Password:
					return Password;
				case Keywords.PersistSecurityInfo:
					return persistSecurityInfo;
				case Keywords.Replication:
					return replication;
				case Keywords.TrustServerCertificate:
					return trustServerCertificate;
				case Keywords.TypeSystemVersion:
					return typeSystemVersion;
				case Keywords.UserID:
					return userID;
				case Keywords.UserInstance:
					return userInstance;
				case Keywords.WorkstationID:
					return workstationID;
				case Keywords.ConnectionLifetime:
					return connectionLifetime;
				case Keywords.ConnectionReset:
					return connectionReset;
				case Keywords.LoadBalanceTimeout:
					return loadBalanceTimeout;
				case Keywords.MinPoolSize:
					return minPoolSize;
				case Keywords.MaxPoolSize:
					return maxPoolSize;
				case Keywords.Pooling:
					return pooling;
				case Keywords.TransactionScopeLocal:
					return transactionScopeLocal;
				case Keywords.ValidateConnection:
					return validateConnection;
				case Keywords.DefaultCommandTimeout:
					return defaultCommandTimeout;
				case Keywords.InitializationCommand:
					return InitializationCommand;
				case Keywords.ApplicationIntent:
					return applicationIntent;
				case Keywords.MultiSubnetFailover:
					return multiSubnetFailover;
				case Keywords.ConnectRetryCount:
					return connectRetryCount;
				case Keywords.ConnectRetryInterval:
					return connectRetryInterval;
				case Keywords.ColumnEncryptionSetting:
					return columnEncryptionSetting;
				case Keywords.Authentication:
					return authentication;
				default:
					// Reached only for a value cast to Keywords that none of the cases above
					// matches.
					throw new ArgumentException(ResourceMessages.GetString("KeywordNotSupported", _keywords[(int)kw]));
			}
		}

		/// <summary>
		/// Canonical names indexed by (int)Keywords. These are the spellings used by Keys,
		/// ShouldSerialize, Remove and the property setters when they write base entries.
		/// </summary>
		private static string[] _keywords;
		/// <summary>
		/// Maps canonical names and synonyms to boxed Keywords values; TryGetValue,
		/// ShouldSerialize, ContainsKey, Remove and GetIndex all resolve through it.
		/// </summary>
		private static Hashtable _validKeywords;
		/// <summary>
		/// The only values the TypeSystemVersion setter accepts; TypeSystemVersionConverter also
		/// offers them as a list.
		/// </summary>
		private static string[] _typeSystemVersionValues;
		/// <summary>
		/// Display names as keys and network library codes as values. The NetworkLibrary setter
		/// accepts only the values, and NetworkLibraryConverter translates between the two.
		/// </summary>
		private static SortedList _objectNetworkLibraryValues;
		static SqlConnectionStringBuilder()
		{
			// Sized from the enum member count, so a member left without an assignment below keeps
			// a null name.
			_keywords = new string[Enum.GetNames(typeof(Keywords)).Length];
			_keywords[(int)Keywords.ApplicationName] = "Application Name";
			_keywords[(int)Keywords.AsynchronousProcessing] = "Asynchronous Processing";
			_keywords[(int)Keywords.ContextConnection] = "Context Connection";
			_keywords[(int)Keywords.AttachDBFilename] = "AttachDBFilename";
			_keywords[(int)Keywords.ConnectionTimeout] = "Connection Timeout";
			_keywords[(int)Keywords.CurrentLanguage] = "Current Language";
			_keywords[(int)Keywords.DataSource] = "Data Source";
			_keywords[(int)Keywords.Encrypt] = "Encrypt";
			_keywords[(int)Keywords.Enlist] = "Enlist";
			_keywords[(int)Keywords.FailoverPartner] = "Failover Partner";
			_keywords[(int)Keywords.MultipleActiveResultSets] = "MultipleActiveResultSets";
			_keywords[(int)Keywords.InitialCatalog] = "Initial Catalog";
			_keywords[(int)Keywords.IntegratedSecurity] = "Integrated Security";
			_keywords[(int)Keywords.NetworkLibrary] = "Network Library";
			_keywords[(int)Keywords.PacketSize] = "Packet Size";
			_keywords[(int)Keywords.Password] = "Password";
			_keywords[(int)Keywords.PersistSecurityInfo] = "Persist Security Info";
			_keywords[(int)Keywords.Replication] = "Replication";
			_keywords[(int)Keywords.TrustServerCertificate] = "TrustServerCertificate";
			_keywords[(int)Keywords.TypeSystemVersion] = "Type System Version";
			_keywords[(int)Keywords.UserID] = "User ID";
			_keywords[(int)Keywords.UserInstance] = "User Instance";
			_keywords[(int)Keywords.WorkstationID] = "Workstation ID";
			_keywords[(int)Keywords.ConnectionLifetime] = "Connection Lifetime";
			_keywords[(int)Keywords.ConnectionReset] = "Connection Reset";
			_keywords[(int)Keywords.LoadBalanceTimeout] = "Load Balance Timeout";
			_keywords[(int)Keywords.MinPoolSize] = "Min Pool Size";
			_keywords[(int)Keywords.MaxPoolSize] = "Max Pool Size";
			_keywords[(int)Keywords.Pooling] = "Pooling";
			_keywords[(int)Keywords.TransactionScopeLocal] = "Transaction Scope Local";
			_keywords[(int)Keywords.ValidateConnection] = "Validate Connection";
			_keywords[(int)Keywords.DefaultCommandTimeout] = "Default Command Timeout";
			_keywords[(int)Keywords.InitializationCommand] = "Initialization Command";
			_keywords[(int)Keywords.ApplicationIntent] = "ApplicationIntent";
			_keywords[(int)Keywords.MultiSubnetFailover] = "MultiSubnetFailover";
			_keywords[(int)Keywords.ConnectRetryCount] = "ConnectRetryCount";
			_keywords[(int)Keywords.ConnectRetryInterval] = "ConnectRetryInterval";
			_keywords[(int)Keywords.ColumnEncryptionSetting] = "Column Encryption Setting";
			_keywords[(int)Keywords.Authentication] = "Authentication";

			// Canonical names go in through the indexer, which overwrites an existing key instead
			// of throwing.
			_validKeywords = SqlUtils.NewCaseInsensitiveHashtable();
			for (int i = 0; i < _keywords.Length; ++i)
			{
				Keywords w = (Keywords)i;
				_validKeywords[_keywords[i]] = w;
			}

			// synonyms
			_validKeywords.Add("connect timeout", Keywords.ConnectionTimeout);
			// Unlike the indexer assignments above, Hashtable.Add throws on a key already present.
			// A synonym that clashes with a canonical name or another synonym therefore makes the
			// static constructor fail, and with it every use of the type.
			_validKeywords.Add("InitializationCommand", Keywords.InitializationCommand);
			_validKeywords.Add("Connect Retry Count", Keywords.ConnectRetryCount);
			_validKeywords.Add("Connect Retry Interval", Keywords.ConnectRetryInterval);
			_validKeywords.Add("Trust Server Certificate", Keywords.TrustServerCertificate);
			_validKeywords.Add("ColumnEncryptionSetting", Keywords.ColumnEncryptionSetting);
			_validKeywords.Add("App", Keywords.ApplicationName);


			// "Latest", the constructor default, is in this list, so the default would also pass
			// the setter's check.
			_typeSystemVersionValues = new string[] { "SQL Server 2000", "SQL Server 2005", "Latest" };

			// CollectionsUtil gives a case-insensitive list sorted by key, so a lookup such as
			// "tcp/ip" still finds "dbmssocn", and a property grid shows the display names
			// alphabetically.
			SortedList protocolDisplayNameAndValue = CollectionsUtil.CreateCaseInsensitiveSortedList();
			protocolDisplayNameAndValue.Add("TCP/IP", "dbmssocn");
			protocolDisplayNameAndValue.Add("Named Pipes", "dbnmpntw");
			protocolDisplayNameAndValue.Add("Multiprotocol", "dbmsrpcn");
			protocolDisplayNameAndValue.Add("Apple Talk", "dbmsadsn");
			protocolDisplayNameAndValue.Add("Shared Memory", "dbmslpcn");
			protocolDisplayNameAndValue.Add("IPX/SPX", "dbmsspxn");
			_objectNetworkLibraryValues = protocolDisplayNameAndValue;
		}

		/// <summary>
		/// The indexer goes through GetIndex, not through _validKeywords directly, so the spellings
		/// it accepts come from EnumConverter.KeywordMap and can differ from those
		/// accepted by TryGetValue, ContainsKey and Remove.
		/// </summary>
		public override object this[string keyword]
		{
			get
			{
				// Unlike TryGetValue, an unknown keyword throws here, from GetIndex.
				Keywords w = GetIndex(keyword);
				return GetAt(w);
			}
			set
			{
				// A null value removes the keyword instead of being stored; any other value is
				// converted to the option's type by SetAt(Keywords, object).
				if (value != null)
				{
					SetAt(GetIndex(keyword), value);
				}
				else
				{
					// Remove resolves through _validKeywords rather than GetIndex, and its false
					// result is ignored, so assigning null with an unknown keyword does nothing
					// and raises no error.
					Remove(keyword);
				}
			}
		}

		/// <summary>
		/// Converts a loosely typed value and assigns it through the matching public property, so
		/// the property's range check and its base entry write both apply. For Packet Size, for
		/// example, the value goes through ValueConverter.ToInt32 and then the 512 to 32768 check
		/// in PacketSize.
		/// </summary>
		private void SetAt(Keywords keyword, object value)
		{
			switch (keyword)
			{
				case Keywords.DataSource:
					DataSource = ValueConverter.ToString(value);
					break;
				case Keywords.AsynchronousProcessing:
					AsynchronousProcessing = ValueConverter.ToBoolean(value);
					break;
				case Keywords.FailoverPartner:
					FailoverPartner = ValueConverter.ToString(value);
					break;
				case Keywords.AttachDBFilename:
					AttachDBFilename = ValueConverter.ToString(value);
					break;
				case Keywords.InitialCatalog:
					InitialCatalog = ValueConverter.ToString(value);
					break;
				case Keywords.IntegratedSecurity:
					// Integrated Security alone goes through SqlUtils.ParseBooleanValue instead of
					// ValueConverter.ToBoolean, so the spellings it accepts are whatever that
					// helper allows.
					IntegratedSecurity = SqlUtils.ParseBooleanValue(value);
					break;
				case Keywords.PersistSecurityInfo:
					PersistSecurityInfo = ValueConverter.ToBoolean(value);
					break;
				case Keywords.UserID:
					UserID = ValueConverter.ToString(value);
					break;
				case Keywords.Password:
					Password = ValueConverter.ToString(value);
					break;
				case Keywords.Enlist:
					Enlist = ValueConverter.ToBoolean(value);
					break;
				case Keywords.Pooling:
					Pooling = ValueConverter.ToBoolean(value);
					break;
				case Keywords.MinPoolSize:
					MinPoolSize = ValueConverter.ToInt32(value);
					break;
				case Keywords.MaxPoolSize:
					MaxPoolSize = ValueConverter.ToInt32(value);
					break;
				case Keywords.ConnectionReset:
					ConnectionReset = ValueConverter.ToBoolean(value);
					break;
				case Keywords.MultipleActiveResultSets:
					MultipleActiveResultSets = ValueConverter.ToBoolean(value);
					break;
				case Keywords.Replication:
					Replication = ValueConverter.ToBoolean(value);
					break;
				case Keywords.ConnectionTimeout:
					ConnectTimeout = ValueConverter.ToInt32(value);
					break;
				case Keywords.ConnectionLifetime:
					ConnectionLifetime = ValueConverter.ToInt32(value);
					break;
				case Keywords.Encrypt:
					Encrypt = ValueConverter.ToBoolean(value);
					break;
				case Keywords.TrustServerCertificate:
					TrustServerCertificate = ValueConverter.ToBoolean(value);
					break;
				case Keywords.LoadBalanceTimeout:
					LoadBalanceTimeout = ValueConverter.ToInt32(value);
					break;
				case Keywords.NetworkLibrary:
					NetworkLibrary = ValueConverter.ToString(value);
					break;
				case Keywords.PacketSize:
					PacketSize = ValueConverter.ToInt32(value);
					break;
				case Keywords.TypeSystemVersion:
					TypeSystemVersion = ValueConverter.ToString(value);
					break;
				case Keywords.ApplicationName:
					ApplicationName = ValueConverter.ToString(value);
					break;
				case Keywords.CurrentLanguage:
					CurrentLanguage = ValueConverter.ToString(value);
					break;
				case Keywords.WorkstationID:
					WorkstationID = ValueConverter.ToString(value);
					break;
				case Keywords.UserInstance:
					UserInstance = ValueConverter.ToBoolean(value);
					break;
				case Keywords.ContextConnection:
					ContextConnection = ValueConverter.ToBoolean(value);
					break;
				case Keywords.TransactionScopeLocal:
					TransactionScopeLocal = ValueConverter.ToBoolean(value);
					break;
				case Keywords.ValidateConnection:
					ValidateConnection = ValueConverter.ToBoolean(value);
					break;
				case Keywords.DefaultCommandTimeout:
					DefaultCommandTimeout = ValueConverter.ToInt32(value);
					break;
				case Keywords.InitializationCommand:
					InitializationCommand = ValueConverter.ToString(value);
					break;
				case Keywords.ApplicationIntent:
					// Enum-valued options are parsed through EnumConverter rather than
					// ValueConverter.
					ApplicationIntent = EnumConverter.ParseApplicationIntent(value);
					break;
				case Keywords.MultiSubnetFailover:
					MultiSubnetFailover = ValueConverter.ToBoolean(value);
					break;
				case Keywords.ConnectRetryCount:
					// These two options assign their fields directly, bypassing any property, so
					// no validation runs and no base entry is written for them.
					connectRetryCount = ValueConverter.ToInt32(value);
					break;
				case Keywords.ConnectRetryInterval:
					connectRetryInterval = ValueConverter.ToInt32(value);
					break;
				case Keywords.ColumnEncryptionSetting:
					ColumnEncryptionSetting = EnumConverter.ParseColumnEncryptionSetting(value);
					break;
				case Keywords.Authentication:
					// The parsed enum goes through the Authentication setter, which formats it
					// back to text for storage.
					Authentication = EnumConverter.ParseAuthenticationMethod(value);
					break;
				default:
					throw new ArgumentException(ResourceMessages.GetString("KeywordNotSupported", keyword.ToString()));
			}
		}

		/// <summary>
		/// Resolves a keyword in two steps: EnumConverter.KeywordMap maps the given
		/// spelling to a name, and that name is then looked up in _validKeywords. An unknown
		/// spelling throws ArgumentException, while a spelling known to KeywordSynonyms but absent
		/// from _validKeywords throws NotImplementedException instead.
		/// </summary>
		private Keywords GetIndex(string keyword)
		{
			object o = EnumConverter.KeywordMap[keyword];
			if (o == null)
				throw new ArgumentException(ResourceMessages.GetString("KeywordNotSupported", keyword));
			// The mapped name is looked up a second time in _validKeywords, so KeywordMap may
			// yield either a canonical name or a synonym, as long as this table knows it.
			object val = _validKeywords[o.ToString()];
			if (val == null)
				throw new NotImplementedException(keyword);
			return (Keywords)val;
		}

		/// <summary>
		/// Rejects null, using the keyword as the parameter name in the exception, then writes the
		/// base entry under the given name. Property setters call this before assigning their
		/// field, so setting DataSource to null, say, throws and leaves both stores unchanged.
		/// Clearing an option goes through Remove, or through the indexer with null, instead.
		/// </summary>
		private void SetAt(string keyword, object value)
		{
			Utils.CheckArgumentNull(value, keyword);
			base[keyword] = value;
		}

		// validate the value and set it
		private void SetAt(string keyword, string value, string[] validValues)
		{
			// Each allowed value is compared with Utils.Compare. On the first match the caller's
			// own spelling is stored, not the listed one.
			foreach (string valid in validValues)
			{
				if (Utils.Compare(value, valid))
				{
					base[keyword] = value.ToString(null);
					return;
				}
			}
			// No match throws before the base store changes. Since the property setter assigns its
			// field only afterwards, the field keeps its old value too.
			throw new ArgumentException(ResourceMessages.GetString("InvalidParameterValue", keyword));
		}

		private static string[] MapToStringArray(IDictionary collection)
		{
			// Copies the dictionary values, in enumeration order, into a new string array built on
			// every call. For _objectNetworkLibraryValues these are the codes, not the display
			// names.
			return (string[])(new ArrayList(collection.Values).ToArray(typeof(string)));
		}

		/// <summary>
		/// Restores one field to the same default the constructor assigns, touching only the field.
		/// Dropping the base entry is the caller's job, as Remove and Clear do. Keeping these
		/// defaults equal to the constructor's means a field reset here matches a freshly
		/// constructed builder.
		/// </summary>
		private void ResetAt(Keywords keyword)
		{
			switch (keyword)
			{
				case Keywords.DataSource:
					dataSource = "";
					break;
				case Keywords.AsynchronousProcessing:
					asynchronousProcessing = false;
					break;
				case Keywords.FailoverPartner:
					failoverPartner = "";
					break;
				case Keywords.MultipleActiveResultSets:
					multipleActiveResultSets = false;
					break;
				case Keywords.AttachDBFilename:
					attachDBFilename = "";
					break;
				case Keywords.InitialCatalog:
					initialCatalog = "";
					break;
				case Keywords.IntegratedSecurity:
					integratedSecurity = false;
					break;
				case Keywords.PersistSecurityInfo:
					persistSecurityInfo = false;
					break;
				case Keywords.UserID:
					userID = "";
					break;
				case Keywords.Password:
					password = "";
					break;
				case Keywords.Enlist:
					enlist = false;
					break;
				case Keywords.Pooling:
					pooling = true;
					break;
				case Keywords.MinPoolSize:
					minPoolSize = 0;
					break;
				case Keywords.MaxPoolSize:
					maxPoolSize = 100;
					break;
				case Keywords.ConnectionReset:
					connectionReset = false;
					break;
				case Keywords.Replication:
					replication = false;
					break;
				case Keywords.ConnectionTimeout:
					connectTimeout = 15;
					break;
				case Keywords.Encrypt:
					encrypt = false;
					break;
				case Keywords.TrustServerCertificate:
					trustServerCertificate = false;
					break;
				case Keywords.LoadBalanceTimeout:
					loadBalanceTimeout = 0;
					break;
				case Keywords.NetworkLibrary:
					networkLibrary = "dbmssocn";
					break;
				case Keywords.PacketSize:
					packetSize = 8192;
					break;
				case Keywords.TypeSystemVersion:
					typeSystemVersion = "Latest";
					break;
				case Keywords.ApplicationName:
					applicationName = "dotConnect for SQL Server";
					break;
				case Keywords.CurrentLanguage:
					currentLanguage = "";
					break;
				case Keywords.WorkstationID:
					workstationID = "";
					break;
				case Keywords.UserInstance:
					userInstance = false;
					break;
				case Keywords.ContextConnection:
					contextConnection = false;
					break;
				case Keywords.ConnectionLifetime:
					connectionLifetime = 0;
					break;
				case Keywords.TransactionScopeLocal:
					transactionScopeLocal = false;
					break;
				case Keywords.ValidateConnection:
					validateConnection = false;
					break;
				case Keywords.DefaultCommandTimeout:
					defaultCommandTimeout = 30;
					break;
				case Keywords.InitializationCommand:
					initializationCommandInternal = "";
					break;
				case Keywords.ApplicationIntent:
					applicationIntent = SqlApplicationIntent.ReadWrite;
					break;
				case Keywords.MultiSubnetFailover:
					multiSubnetFailover = false;
					break;
				case Keywords.ConnectRetryCount:
					connectRetryCount = 1;
					break;
				case Keywords.ConnectRetryInterval:
					connectRetryInterval = 10;
					break;
				case Keywords.ColumnEncryptionSetting:
					columnEncryptionSetting = SqlConnectionColumnEncryptionSetting.Disabled;
					break;
				case Keywords.Authentication:
					authentication = "Not Specified";
					break;
				default:
					throw new ArgumentException(ResourceMessages.GetString("KeywordNotSupported", _keywords[(int)keyword]));
			}
		}

		/// <summary>
		/// Every property below follows one pattern: any validation first, then SetAt to write the
		/// base entry under the canonical name, then the field, so a throw at either step leaves
		/// the field unchanged. DisplayName and Category are standard ComponentModel metadata read
		/// by property grids.
		/// </summary>
		[DisplayName("Application Name")]
		[RefreshProperties(RefreshProperties.All)]
		[ResourceKey("SqlConnectionString_ApplicationName")]
		[Category("Context")]
		public string ApplicationName
		{
			get
			{
				return applicationName;
			}
			set
			{
				SetAt("Application Name", value);
				applicationName = value;
			}
		}

		[RefreshProperties(RefreshProperties.All)]
		[DisplayName("Asynchronous Processing")]
		[Category("Initialization")]
		[ResourceKey("SqlConnectionString_AsynchronousProcessing")]
		public bool AsynchronousProcessing
		{
			get
			{
				return asynchronousProcessing;
			}
			set
			{
				SetAt("Asynchronous Processing", value);
				asynchronousProcessing = value;
			}
		}

		[DisplayName("AttachDBFilename")]
		[ResourceKey("SqlConnectionString_AttachDBFilename")]
		[Category("Source")]
		[RefreshProperties(RefreshProperties.All)]
		[Editor("System.Windows.Forms.Design.FileNameEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public string AttachDBFilename
		{
			get
			{
				return attachDBFilename;
			}
			set
			{
				SetAt("AttachDBFilename", value);
				attachDBFilename = value;
			}
		}

		[ResourceKey("SqlConnectionString_ConnectionReset")]
		[Category("Pooling")]
		[DisplayName("Connection Reset")]
		[RefreshProperties(RefreshProperties.All)]
		public bool ConnectionReset
		{
			get
			{
				return connectionReset;
			}
			set
			{
				SetAt("Connection Reset", value);
				connectionReset = value;
			}
		}

		[ResourceKey("SqlConnectionString_ConnectTimeout")]
		[Category("Initialization")]
		[RefreshProperties(RefreshProperties.All)]
		[DisplayName("Connect Timeout")]
		public int ConnectTimeout
		{
			get
			{
				return connectTimeout;
			}
			set
			{
				// Negative values are rejected before anything is stored; zero passes.
				if (value < 0)
					throw new ArgumentException(ResourceMessages.GetString("InvalidConnectionOptionValue"));
				// The entry is keyed "Connection Timeout", the canonical name, even though the
				// property is ConnectTimeout and "connect timeout" is only a lookup synonym.
				SetAt("Connection Timeout", value);
				connectTimeout = value;
			}
		}

		[ResourceKey("SqlConnectionString_ContextConnection")]
		[Category("Source")]
		[RefreshProperties(RefreshProperties.All)]
		[DisplayName("Context Connection")]
		public bool ContextConnection
		{
			get
			{
				return contextConnection;
			}
			set
			{
				SetAt("Context Connection", value);
				contextConnection = value;
			}
		}

		[DisplayName("Current Language")]
		[ResourceKey("SqlConnectionString_CurrentLanguage")]
		[Category("Initialization")]
		[RefreshProperties(RefreshProperties.All)]
		public string CurrentLanguage
		{
			get
			{
				return currentLanguage;
			}
			set
			{
				SetAt("Current Language", value);
				currentLanguage = value;
			}
		}

		[DisplayName("Data Source")]
		[ResourceKey("SqlConnection_DataSource")]
		[Category("Source")]
		[Editor("Devart.Data.SqlServer.Design.SqlConnectionDataSourceEditor, Devart.Data.SqlServer.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[RefreshProperties(RefreshProperties.All)]
		public string DataSource
		{
			get
			{
				return dataSource;
			}
			set
			{
				SetAt("Data Source", value);
				dataSource = value;
			}
		}

		[ResourceKey("SqlConnectionString_Encrypt")]
		[Category("Security")]
		[RefreshProperties(RefreshProperties.All)]
		[DisplayName("Encrypt")]
		public bool Encrypt
		{
			get
			{
				return encrypt;
			}
			set
			{
				SetAt("Encrypt", value);
				encrypt = value;
			}
		}

		[RefreshProperties(RefreshProperties.All)]
		[ResourceKey("SqlConnectionString_Enlist")]
		[Category("Pooling")]
		[DisplayName("Enlist")]
		public bool Enlist
		{
			get
			{
				return enlist;
			}
			set
			{
				SetAt("Enlist", value);
				enlist = value;
			}
		}

		[DisplayName("Transaction Scope Local")]
		[ResourceKey("DbConnectionString_TransactionScopeLocal")]
		[Category("Initialization")]
		[RefreshProperties(RefreshProperties.All)]
		public bool TransactionScopeLocal
		{
			get
			{
				return transactionScopeLocal;
			}
			set
			{
				SetAt("Transaction Scope Local", value);
				transactionScopeLocal = value;
			}
		}

		[ResourceKey("DbConnectionString_ValidateConnection")]
		[Category("Initialization")]
		[DisplayName("Validate Connection")]
		[RefreshProperties(RefreshProperties.All)]
		public bool ValidateConnection
		{
			get
			{
				return validateConnection;
			}
			set
			{
				SetAt("Validate Connection", value);
				validateConnection = value;
			}
		}

		[ResourceKey("DbConnectionString_DefaultCommandTimeout")]
		[Category("Initialization")]
		[DisplayName("Default Command Timeout")]
		[RefreshProperties(RefreshProperties.All)]
		public int DefaultCommandTimeout
		{
			get
			{
				return defaultCommandTimeout;
			}
			set
			{
				SetAt("Default Command Timeout", value);
				defaultCommandTimeout = value;
			}
		}

		[ResourceKey("SqlConnectionString_FailoverPartner")]
		[Category("Source")]
		[RefreshProperties(RefreshProperties.All)]
		[DisplayName("Failover Partner")]
		public string FailoverPartner
		{
			get
			{
				return failoverPartner;
			}
			set
			{
				SetAt("Failover Partner", value);
				failoverPartner = value;
			}
		}

		[RefreshProperties(RefreshProperties.All)]
		[DisplayName("Initial Catalog")]
		[ResourceKey("SqlConnection_InitialCatalog")]
		[Category("Source")]
		[Editor("Devart.Data.SqlServer.Design.SqlConnectionDatabaseEditor, Devart.Data.SqlServer.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		public string InitialCatalog
		{
			get
			{
				return initialCatalog;
			}
			set
			{
				SetAt("Initial Catalog", value);
				initialCatalog = value;
			}
		}

		[ResourceKey("SqlConnectionString_IntegratedSecurity")]
		[Category("Security")]
		[RefreshProperties(RefreshProperties.All)]
		[DisplayName("Integrated Security")]
		public bool IntegratedSecurity
		{
			get
			{
				return integratedSecurity;
			}
			set
			{
				SetAt("Integrated Security", value);
				integratedSecurity = value;
			}
		}

		/// <summary>
		/// The key set is fixed to the Keywords members and their synonyms. Remove resets a value
		/// to its default rather than deleting the option.
		/// </summary>
		public override bool IsFixedSize
		{
			get
			{
				return true;
			}
		}

		[RefreshProperties(RefreshProperties.All)]
		[DisplayName("Load Balance Timeout")]
		[ResourceKey("SqlConnectionString_LoadBalanceTimeout")]
		[Category("Pooling")]
		public int LoadBalanceTimeout
		{
			get
			{
				return loadBalanceTimeout;
			}
			set
			{
				// Negative values are rejected; 0, the default, is allowed.
				if (value < 0)
					throw new ArgumentException(ResourceMessages.GetString("InvalidConnectionOptionValue"));
				SetAt("Load Balance Timeout", value);
				loadBalanceTimeout = value;
			}
		}

		[RefreshProperties(RefreshProperties.All)]
		[ResourceKey("SqlConnectionString_ConnectionLifetime")]
		[Category("Pooling")]
		[DisplayName("Connection Lifetime")]
		public int ConnectionLifetime
		{
			get
			{
				return connectionLifetime;
			}
			set
			{
				if (value < 0)
					throw new ArgumentException(ResourceMessages.GetString("InvalidConnectionOptionValue"));
				SetAt("Connection Lifetime", value);
				connectionLifetime = value;
			}
		}

		[ResourceKey("DbConnectionString_MaxPoolSize")]
		[Category("Pooling")]
		[RefreshProperties(RefreshProperties.All)]
		[DisplayName("Max Pool Size")]
		public int MaxPoolSize
		{
			get
			{
				return maxPoolSize;
			}
			set
			{
				// Must be at least 1, whereas MinPoolSize allows 0. Each bound is checked on its
				// own, and neither setter compares its value against the other.
				if (value < 1)
					throw new ArgumentException(ResourceMessages.GetString("InvalidConnectionOptionValue"));
				SetAt("Max Pool Size", value);
				maxPoolSize = value;
			}
		}

		[ResourceKey("DbConnectionString_MinPoolSize")]
		[Category("Pooling")]
		[DisplayName("Min Pool Size")]
		[RefreshProperties(RefreshProperties.All)]
		public int MinPoolSize
		{
			get
			{
				return minPoolSize;
			}
			set
			{
				if (value < 0)
					throw new ArgumentException(ResourceMessages.GetString("InvalidConnectionOptionValue"));
				SetAt("Min Pool Size", value);
				minPoolSize = value;
			}
		}

		[DisplayName("MultipleActiveResultSets")]
		[ResourceKey("SqlConnectionString_MultipleActiveResultSets")]
		[Category("Advanced")]
		[RefreshProperties(RefreshProperties.All)]
		public bool MultipleActiveResultSets
		{
			get
			{
				return multipleActiveResultSets;
			}
			set
			{
				SetAt("MultipleActiveResultSets", value);
				multipleActiveResultSets = value;
			}
		}

		[RefreshProperties(RefreshProperties.All)]
		[TypeConverter(typeof(NetworkLibraryConverter))]
		[ResourceKey("SqlConnectionString_NetworkLibrary")]
		[Category("Advanced")]
		[DisplayName("Network Library")]
		public string NetworkLibrary
		{
			get
			{
				return networkLibrary;
			}

			set
			{
				// Only network library codes pass: "dbnmpntw" is accepted but "Named Pipes"
				// throws. In a property grid, NetworkLibraryConverter turns the chosen display
				// name into its code first.
				SetAt("Network Library", value, MapToStringArray(_objectNetworkLibraryValues));
				networkLibrary = value;
			}
		}

		[RefreshProperties(RefreshProperties.All)]
		[ResourceKey("SqlConnectionString_PacketSize")]
		[Category("Advanced")]
		[DisplayName("Packet Size")]
		public int PacketSize
		{
			get
			{
				return packetSize;
			}
			set
			{
				// The range is inclusive: 512 and 32768 are accepted, while 511 and 32769 throw.
				// The default of 8192 lies inside it.
				if (value < 512 || 32768 < value)
				{
					throw new ArgumentException(ResourceMessages.GetString("InvalidPacketSizeValue"));
				}
				SetAt("Packet Size", value);
				packetSize = value;
			}
		}

		[DisplayName("Password")]
		[RefreshProperties(RefreshProperties.All)]
		[ResourceKey("DbConnection_Password")]
		[Category("Security")]
		[PasswordPropertyText(true)]
		public string Password
		{
			get
			{
				return password;
			}
			set
			{
				SetAt("Password", value);
				password = value;
			}
		}

		[RefreshProperties(RefreshProperties.All)]
		[DisplayName("Persist Security Info")]
		[ResourceKey("SqlConnectionString_PersistSecurityInfo")]
		[Category("Security")]
		public bool PersistSecurityInfo
		{
			get
			{
				return persistSecurityInfo;
			}
			set
			{
				SetAt("Persist Security Info", value);
				persistSecurityInfo = value;
			}
		}

		[RefreshProperties(RefreshProperties.All)]
		[ResourceKey("DbConnectionString_Pooling")]
		[Category("Pooling")]
		[DisplayName("Pooling")]
		public bool Pooling
		{
			get
			{
				return pooling;
			}
			set
			{
				SetAt("Pooling", value);
				pooling = value;
			}
		}

		[ResourceKey("SqlConnectionString_Replication")]
		[Category("Replication")]
		[DisplayName("Replication")]
		[RefreshProperties(RefreshProperties.All)]
		public bool Replication
		{
			get
			{
				return replication;
			}
			set
			{
				SetAt("Replication", value);
				replication = value;
			}
		}

		[ResourceKey("SqlConnectionString_TrustServerCertificate")]
		[Category("Security")]
		[RefreshProperties(RefreshProperties.All)]
		[DisplayName("TrustServerCertificate")]
		public bool TrustServerCertificate
		{
			get
			{
				return trustServerCertificate;
			}
			set
			{
				SetAt("TrustServerCertificate", value);
				trustServerCertificate = value;
			}
		}

		[RefreshProperties(RefreshProperties.All)]
		[DisplayName("Type System Version")]
		[TypeConverter(typeof(TypeSystemVersionConverter))]
		[ResourceKey("SqlConnectionString_TypeSystemVersion")]
		[Category("Advanced")]
		public string TypeSystemVersion
		{
			get
			{
				return typeSystemVersion;
			}
			set
			{
				// Accepts only the three listed values; "SQL Server 2005" passes, for example,
				// while "2008" throws.
				SetAt("Type System Version", value, _typeSystemVersionValues);
				typeSystemVersion = value;
			}
		}

		[RefreshProperties(RefreshProperties.All)]
		[DisplayName("User ID")]
		[ResourceKey("DbConnection_User")]
		[Category("Security")]
		public string UserID
		{
			get
			{
				return userID;
			}
			set
			{
				SetAt("User ID", value);
				userID = value;
			}
		}

		[DisplayName("User Instance")]
		[RefreshProperties(RefreshProperties.All)]
		[ResourceKey("SqlConnectionString_UserInstance")]
		[Category("Source")]
		public bool UserInstance
		{
			get
			{
				return userInstance;
			}
			set
			{
				SetAt("User Instance", value);
				userInstance = value;
			}
		}

		[ResourceKey("SqlConnectionString_WorkstationID")]
		[Category("Context")]
		[DisplayName("Workstation ID")]
		[RefreshProperties(RefreshProperties.All)]
		public string WorkstationID
		{
			get
			{
				return workstationID;
			}
			set
			{
				SetAt("Workstation ID", value);
				workstationID = value;
			}
		}

		[ResourceKey("SqlConnectionString_ApplicationIntent")]
		[Category("Initialization")]
		[DisplayName("ApplicationIntent")]
		[RefreshProperties(RefreshProperties.All)]
		public SqlApplicationIntent ApplicationIntent
		{
			get
			{
				return applicationIntent;
			}
			set
			{
				// The enum value itself goes into the base entry, unlike Authentication, which
				// stores text.
				SetAt("ApplicationIntent", value);
				applicationIntent = value;
			}
		}

		[DisplayName("MultiSubnetFailover")]
		[RefreshProperties(RefreshProperties.All)]
		[ResourceKey("SqlConnectionString_MultiSubnetFailover")]
		[Category("Source")]
		public bool MultiSubnetFailover
		{
			get
			{
				return multiSubnetFailover;
			}
			set
			{
				SetAt("MultiSubnetFailover", value);
				multiSubnetFailover = value;
			}
		}

		[DisplayName("ColumnEncryptionSetting")]
		[ResourceKey("SqlConnectionString_ColumnEncryptionSetting")]
		[Category("Initialization")]
		[RefreshProperties(RefreshProperties.All)]
		public SqlConnectionColumnEncryptionSetting ColumnEncryptionSetting
		{
			get
			{
				return columnEncryptionSetting;
			}
			set
			{
				// Stored under "Column Encryption Setting", the canonical name;
				// "ColumnEncryptionSetting" is only a synonym used for lookups.
				SetAt("Column Encryption Setting", value);
				columnEncryptionSetting = value;
			}
		}

		[RefreshProperties(RefreshProperties.All)]
		[ResourceKey("SqlConnectionString_Authentication")]
		[Category("Initialization")]
		[DisplayName("Authentication")]
		public SqlAuthenticationMethod Authentication
		{
			get
			{
				// Parses the stored text on each read, so the default "Not Specified" also comes
				// back through EnumConverter.ParseAuthenticationMethod.
				return EnumConverter.ParseAuthenticationMethod(authentication);
			}
			set
			{
				// Formats the enum to text first, so that the base entry, the field and GetAt all
				// hold the same string form.
				string valueInString = EnumConverter.FormatAuthenticationMethod(value);
				SetAt("Authentication", valueInString);
				authentication = valueInString;
			}
		}

		/// <summary>
		/// Lets a property grid show display names such as "TCP/IP" while NetworkLibrary stores the
		/// code, reading the shared static _objectNetworkLibraryValues.
		/// </summary>
		private class NetworkLibraryConverter : StringConverter
		{
			public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
			{
				return true;
			}
			public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
			{
				// Offers the display names in the list's sorted key order.
				return new TypeConverter.StandardValuesCollection(_objectNetworkLibraryValues.Keys);
			}
			public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
			{
				string protocol = value as string;
				if (protocol != null)
				{
					// Looks the display name up in the case-insensitive list; "named pipes", for
					// example, yields "dbnmpntw".
					string validValue = _objectNetworkLibraryValues[protocol] as string;
					if (validValue != null)
					{
						return validValue;
					}
				}
				// A string that is not a display name, such as a raw code, falls to
				// StringConverter, which returns strings unchanged, so the NetworkLibrary setter
				// makes the final check.
				return base.ConvertFrom(context, culture, value);
			}
			public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
			{
				string protocol = value as string;
				if (protocol != null)
				{
					// Reverse lookup by linear scan: it matches the code with Utils.Compare and
					// returns the first display name found, so "dbmssocn" gives "TCP/IP".
					foreach (DictionaryEntry entry in _objectNetworkLibraryValues)
					{
						if (Utils.Compare(entry.Value.ToString(), protocol))
						{
							return entry.Key.ToString();
						}
					}
				}
				// Unknown codes and non-string values are left to the base conversion.
				return base.ConvertTo(context, culture, value, destinationType);
			}
		}

		/// <summary>
		/// Supplies the three _typeSystemVersionValues as a drop-down list.
		/// GetStandardValuesExclusive is not overridden, so the list is not exclusive; other text
		/// can be typed, and the TypeSystemVersion setter then rejects it.
		/// </summary>
		private class TypeSystemVersionConverter : StringConverter
		{
			public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
			{
				return true;
			}

			public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
			{
				return new TypeConverter.StandardValuesCollection(_typeSystemVersionValues);
			}
		}
	}
}
