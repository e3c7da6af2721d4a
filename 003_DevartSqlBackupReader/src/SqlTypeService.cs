using System.Collections.Generic;

namespace Devart.SqlBackupReader
{
	/// <summary>
	///   Represents the parsers containing methods for working with SQL Server data types.
	/// </summary>
	internal class SqlTypeService
	{
		private readonly Dictionary<int, SqlTypeParser> typeParsers;

		/// <summary>
		///   Initializes a new instance of the <see cref="SqlTypeService"/> class.
		/// </summary>
		public SqlTypeService()
		{
			// Parsers are keyed by type id; Dictionary.Add throws on a duplicate, so each SqlType
			// can be registered only once.
			typeParsers = new Dictionary<int, SqlTypeParser>();

			AddBaseTypeParser(new ImageTypeParser());
			AddBaseTypeParser(new TextTypeParser());
			AddBaseTypeParser(new UniqueidentifierTypeParser());
			AddBaseTypeParser(new DateTypeParser());
			AddBaseTypeParser(new TimeTypeParser());
			AddBaseTypeParser(new Datetime2TypeParser());
			AddBaseTypeParser(new DatetimeoffsetTypeParser());
			AddBaseTypeParser(new TynyIntTypeParser());
			AddBaseTypeParser(new SmallIntTypeParser());
			AddBaseTypeParser(new IntTypeParser());
			AddBaseTypeParser(new SmalldatetimeTypeParser());
			AddBaseTypeParser(new RealTypeParser());
			AddBaseTypeParser(new MoneyTypeParser());
			AddBaseTypeParser(new DatetimeTypeParser());
			AddBaseTypeParser(new FloatTypeParser());
			// Parsers given this service resolve other parsers on demand, so the registration
			// order does not matter for them.
			AddBaseTypeParser(new SqlVariantTypeParser(this));
			AddBaseTypeParser(new NtextTypeParser());
			AddBaseTypeParser(new BitTypeParser());
			AddBaseTypeParser(new DecimalTypeParser());
			AddBaseTypeParser(new NumericTypeParser());
			AddBaseTypeParser(new SmallmoneyTypeParser());
			AddBaseTypeParser(new BigIntTypeParser());
			AddBaseTypeParser(new VarbinaryTypeParser(this));
			AddBaseTypeParser(new VarcharTypeParser(this));
			AddBaseTypeParser(new BinaryTypeParser());
			AddBaseTypeParser(new CharTypeParser());
			AddBaseTypeParser(new TimestampTypeParser());
			AddBaseTypeParser(new NvarcharTypeParser(this));
			AddBaseTypeParser(new NcharTypeParser());
			AddBaseTypeParser(new InnerVarbinaryTypeParser(this));
			AddBaseTypeParser(new XmlTypeParser());

			// User type 256 shares the nvarchar parser, so it must be added after
			// NvarcharTypeParser is registered.
			AddTypeParser(256, typeParsers[(int)SqlType.Nvarchar]);
		}

		/// <summary>
		///   Gets the <see cref="SqlTypeParser"/> parser by user type identifier.
		/// </summary>
		/// <param name="userType">User type identifier.</param>
		public SqlTypeParser GetTypeParser(int userType)
		{
			SqlTypeParser sqlTypeParser;
			// Unknown ids yield null instead of throwing, so callers must check the result.
			typeParsers.TryGetValue(userType, out sqlTypeParser);
			return sqlTypeParser;
		}

		/// <summary>
		///   Adds the type parser.
		/// </summary>
		/// <param name="userType">User type identifier.</param>
		/// <param name="parser">Parser.</param>
		public void AddTypeParser(int userType, SqlTypeParser parser)
		{
			// Throws if the id is already registered.
			typeParsers.Add(userType, parser);
		}

		/// <summary>
		///   Adds the base type parser.
		/// </summary>
		/// <param name="parser">Parser.</param>
		private void AddBaseTypeParser(SqlTypeParser parser)
		{
			// The parser's own SqlType is the key.
			typeParsers.Add((int)parser.SqlType, parser);
		}
	}
}
