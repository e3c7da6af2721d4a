using System.Data;

namespace Devart.SytaTor
{
	/// <summary>Represents a database object that can be background for consistent tasks.</summary>
	public interface IDbProcedure : IDbObject, IDependencySortProvider, IDbObjectDescriberHost
	{
		/// <summary>Gets a value indicating whether a procedure is function object.</summary>
		bool IsFunction { get; }

		/// <summary>Gets a source text of a procedure.</summary>
		string SourceText { get; }

		/// <summary>Gets the T-SQL source of a procedure.</summary>
		/// <param name="commandType">Command type.</param>
		/// <returns>T-SQL source text of a procedure.</returns>
		string GetCommandText(CommandType commandType);

		/// <summary>Gets a list of parameters of a database function object.</summary>
		IDbObjectCollection Parameters { get; }
	}
}
