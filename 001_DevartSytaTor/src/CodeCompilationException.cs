/*
 * Exception that carries a piece of code text alongside its message, readable through Code.
 */
using System;

namespace Devart.SytaTor
{
	public class CodeCompilationException : Exception
	{
		private readonly string code;

		public CodeCompilationException(string message, string code)
			: base(message)
		{
			this.code = code;
		}

		public string Code
		{
			get { return this.code; }
		}
	}
}
