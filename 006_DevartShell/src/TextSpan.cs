/*
 * An immutable pair of start and end points; Empty is the default value, with both points at the
 * origin.
 */
using System.Drawing;

namespace Devart.Shell {
  public struct TextSpan {
    public static readonly TextSpan Empty = new TextSpan();

    private readonly Point start;
    private readonly Point end;

    public TextSpan(Point start, Point end) {
      this.start = start;
      this.end = end;
    }

    public Point Start {
      get { return start; }
    }

    public Point End {
      get { return end; }
    }
  }
}
