/*
 * Builds two static lookup tables that map SQL symbol and keyword text to integer codes. The type
 * initializer first copies every entry from KeywordSource and then adds the entries here. Because
 * Hashtable.Add throws on a duplicate key, any text already present in KeywordSource makes the
 * initializer fail, and the type becomes unusable after that. The named constants are the codes
 * callers compare against directly.
 */
using System.Collections;

internal class SqlKeywordCodes
{
	//symbols
	public static Hashtable SymbolCodes;
	//keywords
	public static Hashtable KeywordCodes;

	//batch
	public const int GoCode = 17393;
	/// <summary>
	/// Codes for batch and routine statements, numbered in sequence after GoCode.
	/// </summary>
	public const int DeclareCode = 7853;
	public const int ForCode = 7854;
	public const int BulkCode = 7855;
	public const int ProcedureCode = 7856;
	public const int FunctionCode = 7857;
	public const int TriggerCode = 7858;
	public const int ExecCode = 7859;

	//select clauses
	public const int OptionCode = 7860;
	/// <summary>
	/// COMPUTE shares the select-clause block with OPTION.
	/// </summary>
	public const int ComputeCode = 7861;

	//for xml clause
	public const int BrowseCode = 7862;
	/// <summary>
	/// Codes for FOR XML modes and options.
	/// </summary>
	public const int XmlCode = 7863;
	public const int RawCode = 7864;
	public const int AutoCode = 7865;
	public const int ExplicitCode = 7866;
	public const int XmlDataCode = 7867;
	public const int ElementsCode = 7868;
	public const int BinaryCode = 7869;

	//top clauses
	public const int TopCode = 7870;
	/// <summary>
	/// TopCode and TiesCode are not consecutive; 7871 is not assigned here.
	/// </summary>
	public const int TiesCode = 7872;
	public const int PercentCode = 7873;
	public const int Base64Code = 7874;

	//aggregate functions
	public const int AvgCode = 7875;
	/// <summary>
	/// Aggregate function codes, registered so that aggregate names are recognized as keywords.
	/// </summary>
	public const int CountCode = 7876;
	public const int MaxCode = 7877;
	public const int MinCode = 7878;
	public const int SumCode = 7879;

	//group by clauses
	public const int CubeCode = 7880;
	public const int RollupCode = 7881;

	/// <summary>
	/// RULE, AGGREGATE and PROC codes continue the 78xx sequence after the group-by codes.
	/// </summary>
	public const int RuleCode = 7882;
	public const int AggregateCode = 7883;
	public const int ProcCode = 7884;
	/// <summary>
	/// ValuesCode is set so that VALUES fits between OPENDATASOURCE (9322) and DOUBLE (9324) in the
	/// list of reserved codes below.
	/// </summary>
	public const int ValuesCode = 9323;

	static SqlKeywordCodes()
	{
		// Both tables start as copies of the KeywordSource tables; the entries below extend them.
		SymbolCodes = Devart.Common.Utils.CreateHashtable(true);
		foreach(DictionaryEntry de in KeywordSource.Symbols)
			SymbolCodes.Add(de.Key, de.Value);

		KeywordCodes = Devart.Common.Utils.CreateHashtable(true);
		foreach(DictionaryEntry de in KeywordSource.Keywords)
			KeywordCodes.Add(de.Key, de.Value);

		// Square brackets are registered as symbols with codes 10003 and 10004.
		SymbolCodes.Add("[", 10003);
		SymbolCodes.Add("]", 10004);

		KeywordCodes.Add("CUBE", CubeCode);
		KeywordCodes.Add("ROLLUP", RollupCode);

		KeywordCodes.Add("AVG", AvgCode);
		KeywordCodes.Add("COUNT", CountCode);
		KeywordCodes.Add("MAX", MaxCode);
		KeywordCodes.Add("MIN", MinCode);
		KeywordCodes.Add("SUM", SumCode);

		KeywordCodes.Add("BROWSE", BrowseCode);
		KeywordCodes.Add("XML", XmlCode);
		KeywordCodes.Add("RAW", RawCode);
		KeywordCodes.Add("AUTO", AutoCode);
		KeywordCodes.Add("EXPLICIT", ExplicitCode);
		KeywordCodes.Add("XMLDATA", XmlDataCode);
		KeywordCodes.Add("ELEMENTS", ElementsCode);
		KeywordCodes.Add("BINARY", BinaryCode);
		KeywordCodes.Add("BASE64", Base64Code);
		KeywordCodes.Add("TOP", TopCode);
		KeywordCodes.Add("TIES", TiesCode);
		KeywordCodes.Add("PERCENT", PercentCode);

		// Batch and statement keywords use the named constants so that callers can test for them
		// by name.
		KeywordCodes.Add("GO", GoCode);
		KeywordCodes.Add("OPTION", OptionCode);
		KeywordCodes.Add("FOR", ForCode);
		KeywordCodes.Add("BULK", BulkCode);
		KeywordCodes.Add("COMPUTE", ComputeCode);
		KeywordCodes.Add("RULE", RuleCode);

		//reserved Microsoft
		KeywordCodes.Add("ADD", 9174);
		// Most reserved words get a plain number; those the parser handles specially reuse the
		// named constants instead.
		KeywordCodes.Add("EXCEPT", 9175);
		KeywordCodes.Add("PLAN", 9179);
		// EXEC and EXECUTE map to the same code, so both forms are treated the same.
		KeywordCodes.Add("EXEC", ExecCode);
		KeywordCodes.Add("EXECUTE", ExecCode);
		KeywordCodes.Add("PRECISION", 9182);
		KeywordCodes.Add("EXISTS", 9184);
		KeywordCodes.Add("PRIMARY", 9185);
		KeywordCodes.Add("ANY", 9186);
		KeywordCodes.Add("EXIT", 9187);
		KeywordCodes.Add("PRINT", 9188);
		KeywordCodes.Add("FETCH", 9190);
		// PROC and PROCEDURE get different codes (ProcCode and ProcedureCode), so they are not
		// interchangeable here.
		KeywordCodes.Add("PROC", ProcCode);
		KeywordCodes.Add("ASC", 9192);
		KeywordCodes.Add("FILE", 9193);
		KeywordCodes.Add("DECLARE", DeclareCode);
		KeywordCodes.Add("PROCEDURE", ProcedureCode);
		KeywordCodes.Add("AUTHORIZATION", 9195);
		KeywordCodes.Add("FILLFACTOR", 9196);
		KeywordCodes.Add("PUBLIC", 9197);
		KeywordCodes.Add("BACKUP", 9198);
		KeywordCodes.Add("RAISERROR", 9200);
		KeywordCodes.Add("BEGIN", 9201);
		KeywordCodes.Add("FOREIGN", 9202);
		KeywordCodes.Add("READ", 9203);
		KeywordCodes.Add("BETWEEN", 9204);
		KeywordCodes.Add("FREETEXT", 9205);
		KeywordCodes.Add("READTEXT", 9206);
		KeywordCodes.Add("BREAK", 9207);
		KeywordCodes.Add("FREETEXTTABLE", 9208);
		KeywordCodes.Add("RECONFIGURE", 9209);
		KeywordCodes.Add("REFERENCES", 9212);
		KeywordCodes.Add("REPLICATION", 9215);
		KeywordCodes.Add("FUNCTION", FunctionCode);
		KeywordCodes.Add("RESTORE", 9218);
		KeywordCodes.Add("CASCADE", 9219);
		KeywordCodes.Add("GOTO", 9220);
		KeywordCodes.Add("RESTRICT", 9221);
		KeywordCodes.Add("CASE", 9222);
		KeywordCodes.Add("GRANT", 9223);
		KeywordCodes.Add("RETURN", 9224);
		KeywordCodes.Add("CHECK", 9225);
		KeywordCodes.Add("REVOKE", 9227);
		KeywordCodes.Add("CHECKPOINT", 9228);
		KeywordCodes.Add("CLOSE", 9231);
		KeywordCodes.Add("HOLDLOCK", 9232);
		KeywordCodes.Add("CLUSTERED", 9234);
		KeywordCodes.Add("IDENTITY", 9235);
		KeywordCodes.Add("ROWCOUNT", 9236);
		KeywordCodes.Add("COALESCE", 9237);
		KeywordCodes.Add("IDENTITY_INSERT", 9238);
		KeywordCodes.Add("ROWGUIDCOL", 9239);
		KeywordCodes.Add("COLLATE", 9240);
		KeywordCodes.Add("IDENTITYCOL", 9241);
		KeywordCodes.Add("COLUMN", 9243);
		KeywordCodes.Add("IF", 9244);
		KeywordCodes.Add("SAVE", 9245);
		KeywordCodes.Add("IN", 9247);
		KeywordCodes.Add("SCHEMA", 9248);
		KeywordCodes.Add("INDEX", 9250);
		KeywordCodes.Add("CONSTRAINT", 9252);
		KeywordCodes.Add("SESSION_USER", 9254);
		KeywordCodes.Add("CONTAINS", 9255);
		KeywordCodes.Add("SET", 9257);
		KeywordCodes.Add("CONTAINSTABLE", 9258);
		KeywordCodes.Add("INTERSECT", 9259);
		KeywordCodes.Add("SETUSER", 9260);
		KeywordCodes.Add("CONTINUE", 9261);
		KeywordCodes.Add("SHUTDOWN", 9263);
		KeywordCodes.Add("CONVERT", 9264);
		KeywordCodes.Add("IS", 9265);
		KeywordCodes.Add("SOME", 9266);
		KeywordCodes.Add("STATISTICS", 9269);
		KeywordCodes.Add("KEY", 9271);
		KeywordCodes.Add("SYSTEM_USER", 9272);
		KeywordCodes.Add("CURRENT", 9273);
		KeywordCodes.Add("KILL", 9274);
		KeywordCodes.Add("TABLE", 9275);
		KeywordCodes.Add("CURRENT_DATE", 9276);
		KeywordCodes.Add("TEXTSIZE", 9278);
		KeywordCodes.Add("CURRENT_TIME", 9279);
		KeywordCodes.Add("LIKE", 9280);
		KeywordCodes.Add("THEN", 9281);
		KeywordCodes.Add("CURRENT_TIMESTAMP", 9282);
		KeywordCodes.Add("LINENO", 9283);
		KeywordCodes.Add("TO", 9284);
		KeywordCodes.Add("CURRENT_USER", 9285);
		KeywordCodes.Add("LOAD", 9286);
		KeywordCodes.Add("CURSOR", 9288);
		KeywordCodes.Add("NATIONAL", 9289);
		KeywordCodes.Add("TRAN", 9290);
		KeywordCodes.Add("DATABASE", 9291);
		KeywordCodes.Add("NOCHECK", 9292);
		KeywordCodes.Add("TRANSACTION", 9293);
		KeywordCodes.Add("DBCC", 9294);
		KeywordCodes.Add("NONCLUSTERED", 9295);
		KeywordCodes.Add("TRIGGER", TriggerCode);
		KeywordCodes.Add("DEALLOCATE", 9297);
		KeywordCodes.Add("NOT", 9298);
		KeywordCodes.Add("TSEQUAL", 9302);
		KeywordCodes.Add("DEFAULT", 9303);
		KeywordCodes.Add("NULLIF", 9304);
		KeywordCodes.Add("OF", 9307);
		KeywordCodes.Add("DENY", 9309);
		KeywordCodes.Add("OFF", 9310);
		KeywordCodes.Add("DESC", 9312);
		KeywordCodes.Add("OFFSETS", 9313);
		KeywordCodes.Add("UPDATETEXT", 9314);
		KeywordCodes.Add("DISK", 9315);
		KeywordCodes.Add("USE", 9317);
		KeywordCodes.Add("OPEN", 9319);
		KeywordCodes.Add("USER", 9320);
		KeywordCodes.Add("DISTRIBUTED", 9321);
		KeywordCodes.Add("OPENDATASOURCE", 9322);
		KeywordCodes.Add("VALUES", ValuesCode);
		KeywordCodes.Add("DOUBLE", 9324);
		KeywordCodes.Add("OPENQUERY", 9325);
		KeywordCodes.Add("VARYING", 9326);
		KeywordCodes.Add("OPENROWSET", 9328);
		KeywordCodes.Add("VIEW", 9329);
		KeywordCodes.Add("DUMMY", 9330);
		KeywordCodes.Add("OPENXML", 9331);
		KeywordCodes.Add("WAITFOR", 9332);
		KeywordCodes.Add("DUMP", 9333);
		KeywordCodes.Add("WHEN", 9335);
		KeywordCodes.Add("ELSE", 9336);
		KeywordCodes.Add("END", 9339);
		KeywordCodes.Add("WHILE", 9341);
		KeywordCodes.Add("ERRLVL", 9342);
		KeywordCodes.Add("ESCAPE", 9345);
		KeywordCodes.Add("OVER", 9346);
		KeywordCodes.Add("WRITETEXT", 9347);
		// AGGREGATE is the last entry, so by the time the initializer ends both tables are
		// complete and their contents are fixed.
		KeywordCodes.Add("AGGREGATE", AggregateCode);
	}
}
