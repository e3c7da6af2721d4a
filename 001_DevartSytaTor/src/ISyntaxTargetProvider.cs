#pragma warning disable 1591

namespace Devart.SytaTor
{
	/// <summary>
	/// Object provides ISyntaxActionTarget instances that is destroyed after parsing
	/// </summary>
    public interface ISyntaxTargetProvider
	{
        IDbSource Source { set; get; }
		/// <summary>
		/// The target returned here belongs to a single parse and must be handed back to AfterParse
		/// once parsing finishes.
		/// </summary>
		ISyntaxActionTarget BeforeParse(ParseOptions options);
		void AfterParse(ISyntaxActionTarget target);
	}
}
