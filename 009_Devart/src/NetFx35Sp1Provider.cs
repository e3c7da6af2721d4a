/*
 * Extends SqlProvider with working versions of every operation the base class refuses. It reads
 * DateTimeOffset and TimeSpan values through SqlDataReader's typed getters and passes type names
 * to SqlParameter.TypeName.
 */
using System;
using System.Data.SqlClient;

internal class NetFx35Sp1Provider : SqlProvider {
	#region Methods

	public override DateTimeOffset ReadDateTimeOffset(SqlDataReader reader, int column) {
		return reader.GetDateTimeOffset(column);
	}

    public override TimeSpan ReadTimeSpan(SqlDataReader reader, int column)
    {
        return reader.GetTimeSpan(column);
    }

	public override bool IsDateTimeOffsetType(Type type) {
		return type == typeof(DateTimeOffset);
	}

	/// <summary>
	/// A DateTimeOffset is returned as is, and a string is parsed with the current culture. Any
	/// other value goes through Convert.ToDateTime, and the constructor then takes its offset from
	/// the DateTime's Kind: zero for Utc, the local offset otherwise.
	/// </summary>
	public override object ConvertToDateTimeOffset(object value) {
		if (value is DateTimeOffset)
			return value;
		
		string sValue = value as string;
		if (sValue != null)
			return DateTimeOffset.Parse(sValue);

		return new DateTimeOffset(Convert.ToDateTime(value));
	}
    
	#endregion

    public override void SetTypeName(SqlParameter param, string typeName)
    {
        param.TypeName = typeName;
    }
}
