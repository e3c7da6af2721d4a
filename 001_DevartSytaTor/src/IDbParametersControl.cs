using System;

namespace Devart.SytaTor
{
	/// <summary>Represents a module that can be invoked to display and edit parameters of a database procedure.</summary>
	public interface IDbParametersControl : IParametersControl
	{
		/// <summary>Gets or sets a procedure object which parameters needs to be edited.</summary>
		IDbProcedure LocalObject { get; set; }

		/// <summary>Occurs when a parameter of a procedure is changed.</summary>
		event EventHandler ParameterChanged;
	}
}
