/*
 * Exposes a script builder and generates a script header from product information.
 */
using Devart.Shell;

namespace Devart.SytaTor.Compare
{
	public interface IScriptSynchronizationStrategy
	{
		IScriptBuilder ScriptBuilder { get; }

		void GenerateScriptHeader(IProductInfo productInfo);
	}
}
