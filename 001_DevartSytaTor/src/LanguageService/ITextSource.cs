/*
 * Line-based text with counts, a fragment between two points, conversion of a point to an offset,
 * and a modification check.
 */
using System.Drawing;

namespace Devart.SytaTor.LanguageService
{
	public interface ITextSource
	{
		int LinesCount { get; }
		int TextLength { get; }
		string GetLine(int index);
		string GetTextFragment(Point start, Point end);
		int GetOffset(Point position);
		void ThrowIfModified();
	}
}
