/*
 * Base provider for SqlClient features tied to newer framework types. Every read, conversion and
 * type-name member throws NotSupportedException, and IsDateTimeOffsetType answers false, so no
 * type is treated as DateTimeOffset. A subclass such as NetFx35Sp1Provider overrides these members
 * to do the real work.
 */
using System;
using System.Data.SqlClient;

internal class SqlProvider {
	#region ProviderTypes

	private static Exception GetExceptionNotImplementDotNet() {
		return new NotSupportedException("This feature requires .NET Framework 3.5 Service Pack 1 installed.");
	}

	public virtual DateTimeOffset ReadDateTimeOffset(SqlDataReader reader, int column) {
		throw GetExceptionNotImplementDotNet();
	}

	public virtual TimeSpan ReadTimeSpan(SqlDataReader reader, int column) {
		throw GetExceptionNotImplementDotNet();
	}

	#endregion
	#region Methods

	public virtual bool IsDateTimeOffsetType(Type type) {
		return false;
	}

	public virtual object ConvertToDateTimeOffset(object value) {
		throw GetExceptionNotImplementDotNet();
	}

    public virtual void SetTypeName(SqlParameter param, string typeName)
    {
        throw GetExceptionNotImplementDotNet();
    }

	#endregion
}
