/*
 * Declares a syntax action target that exposes only its start position.
 */
namespace Devart.SytaTor
{
	public interface IDelayedSyntaxActionTarget
  {
    System.Drawing.Point StartPosition { get; }
  }
}
