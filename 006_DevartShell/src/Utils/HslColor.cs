/*
 * Converts a Color to hue, saturation and luminosity and back, so a caller can change the
 * luminosity and rebuild the color with the same alpha.
 */
using System;
using System.Drawing;

namespace Devart.Shell.Utils {
  /// <summary>
  /// A color as hue, saturation and luminosity, each on the 0..240 scale of the Windows color dialog.
  /// </summary>
  public struct HslColor {
    private const float Scale = 240f;
    private float hue;
    private float saturation;
    private float luminosity;
    private byte alpha;

    public HslColor(Color color) {
      alpha = color.A;
      // GetHue gives degrees from 0 to 360, rescaled to 0..240; for example 180 degrees becomes
      // 120.
      hue = color.GetHue() / 360f * Scale;
      float r = color.R / 255f, g = color.G / 255f, b = color.B / 255f;
      float max = Math.Max(r, Math.Max(g, b));
      float min = Math.Min(r, Math.Min(g, b));
      float l = (max + min) / 2f;
      // Grays, where max equals min, get zero saturation. The two formulas keep s within 0..1
      // below and above mid luminosity.
      float s = max == min ? 0f : (l <= 0.5f ? (max - min) / (max + min) : (max - min) / (2f - max - min));
      saturation = s * Scale;
      luminosity = l * Scale;
    }

    public float Luminosity {
      get { return luminosity; }
      // Clamped to 0..240, so 300 becomes 240, which rebuilds as white.
      set { luminosity = Math.Max(0f, Math.Min(Scale, value)); }
    }

    public Color ToColor() {
      float h = hue / Scale, s = saturation / Scale, l = luminosity / Scale;
      if (s == 0f) {
        // With no saturation every channel equals the luminosity; for example l 0.5 gives 127.5,
        // which rounds to 128.
        int v = (int)Math.Round(l * 255f);
        return Color.FromArgb(alpha, v, v, v);
      }
      float q = l < 0.5f ? l * (1f + s) : l + s - l * s;
      float p = 2f * l - q;
      // Red, green and blue sample the hue shifted by plus a third, zero and minus a third of the
      // circle.
      return Color.FromArgb(alpha, ToByte(p, q, h + 1f / 3f), ToByte(p, q, h), ToByte(p, q, h - 1f / 3f));
    }

    private static int ToByte(float p, float q, float t) {
      // t is wrapped into 0..1, then rises linearly from p to q, holds at q, and falls back to p.
      if (t < 0f) t += 1f;
      if (t > 1f) t -= 1f;
      float v;
      if (t < 1f / 6f)
        v = p + (q - p) * 6f * t;
      else if (t < 0.5f)
        v = q;
      else if (t < 2f / 3f)
        v = p + (q - p) * (2f / 3f - t) * 6f;
      else
        v = p;
      return (int)Math.Round(Math.Max(0f, Math.Min(1f, v)) * 255f);
    }
  }
}
