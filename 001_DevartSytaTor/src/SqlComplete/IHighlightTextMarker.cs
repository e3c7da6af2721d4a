using System.ComponentModel;
using System.Drawing;
using Devart.Shell;
using DashStyle = System.Drawing.Drawing2D.DashStyle;

namespace Devart.SytaTor.SqlComplete
{
  /// <summary>
  /// Whether a marker follows changes to the text.
  /// </summary>
  public enum HighlightMarkerType
  {
    // internal marker - not updates after text changes
    Static,
    // external marker - moves together with text changes
    Dynamic
  }

  /// <summary>
  /// Marker drawn over a span of editor text; raises change notifications.
  /// </summary>
  public interface IHighlightTextMarker : INotifyPropertyChanged
  {
    string Name { get; }
    HighlightMarkerType Type { get; }
    /// <summary>
    /// DrawBackground and DrawBorder decide whether the matching color is used.
    /// </summary>
    bool DrawBackground { get; }
    Color BackColor { get; }
    bool DrawBorder { get; }
    Color BorderColor { get; }
    DashStyle BorderStyle { get; }
    /// <summary>
    /// Settable; markers of Dynamic type move together with the text.
    /// </summary>
    TextSpan Span { get; set; }
    bool Visible { get; set; }
    /// <summary>
    /// Priority used when markers are removed.
    /// </summary>
    int RemovalPriority { get; }
  }
}
