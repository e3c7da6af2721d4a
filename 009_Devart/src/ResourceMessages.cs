/*
 * Holds the provider's message texts in a Hashtable filled once by the static field initializer,
 * and formats them on request. GetString looks the key up case-sensitively and returns the key
 * itself when nothing matches. It calls string.Format with the current culture only when arguments
 * are given.
 */
using System.Collections;
using System.Globalization;

/// <summary>
/// Message texts of the provider, looked up by key; arguments fill the {n} places.
/// </summary>
internal static class ResourceMessages
{
	private static readonly Hashtable messages = CreateMessages();

	private static Hashtable CreateMessages()
	{
		Hashtable table = new Hashtable();
		table["ArgOutOfRange"] = "Argument is out of range.";
		table["CanNotConvertParamValue"] = "Cannot convert parameter value to {0}.";
		table["Collection_ParsePosition"] = "Parse position is out of the collection.";
		table["ConnMustOpen"] = "Connection must be opened.";
		table["ConnNotOpen"] = "Connection is not opened.";
		table["ConnectionNotInit"] = "Connection is not initialized.";
		table["DbLoader_TwoColunmsExist"] = "Two columns named '{0}' exist.";
		table["DependencyAlreadyAssigned"] = "A dependency is already assigned to the command.";
		table["InternalConnectionWithoutProxy"] = "The internal connection has no owning connection.";
		table["InvalidConnectionOptionValue"] = "Invalid connection option value.";
		table["InvalidConnectionString"] = "Invalid connection string.";
		table["InvalidMultipartName"] = "Invalid multipart name '{1}' in {0}.";
		table["InvalidMultipartNameToManyParts"] = "The multipart name has too many parts.";
		table["InvalidMultipartUsageOfQuotes"] = "Invalid usage of quotes in multipart name '{1}' in {0}.";
		table["InvalidPacketSizeValue"] = "Packet Size must be between 512 and 32768.";
		table["InvalidParameterType"] = "The parameter must be of type {0}.";
		table["InvalidParameterValue"] = "Invalid value for '{0}'.";
		table["InvalidPrefixSuffix"] = "Quote prefix and suffix do not match.";
		table["KeywordNotSupported"] = "Keyword not supported: '{0}'.";
		table["NoStoredProcedureExists"] = "Stored procedure '{0}' does not exist.";
		table["ParamHolderNotSupported"] = "Parameter placeholder '{0}' is not supported.";
		table["ParameterNull"] = "The parameter of type {0} cannot be null.";
		table["PrecisionValueOutOfRange"] = "Precision value is out of range.";
		table["SqlCommand_NotPageModeStatement"] = "The statement cannot be executed in page mode.";
		table["SqlCommand_StartRecordPositive"] = "Start record must not be negative.";
		table["SqlLoader_BufferSizeNotSupported"] = "Buffer size is not supported.";
		table["SqlLoader_CanNotChangeLoaderProperyOpened"] = "Loader properties cannot be changed while it is open.";
		table["SqlScript_GoPositiveNumber"] = "The GO count must be a positive number.";
		table["StmtAlreadyPrepared"] = "The statement is already prepared.";
		table["StmtAlreadyUnprepared"] = "The statement is not prepared.";
		table["TransactionMustBeStarted"] = "A transaction must be started.";
		table["UnknownElementInSelectList"] = "Unknown element in the select list.";
		return table;
	}

	/// <summary>
	/// An unknown key is returned as it is.
	/// </summary>
	public static string GetString(string key, params object[] args)
	{
		// A missing key makes the Hashtable indexer return null, and then the key is returned
		// unformatted even when arguments are given. A null key throws ArgumentNullException.
		string text = messages[key] as string;
		if (text == null)
			return key;
		// Without arguments the text is returned as stored, so its {0} places stay literal.
		if (args == null || args.Length == 0)
			return text;
		// Arguments fill places by number: KeywordNotSupported with "foo" gives Keyword not
		// supported: 'foo'. InvalidMultipartName takes the name as its second argument. Fewer
		// arguments than the highest place needs throw FormatException.
		return string.Format(CultureInfo.CurrentCulture, text, args);
	}
}
