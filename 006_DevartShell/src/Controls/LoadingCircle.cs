/*
 * Draws numberSpoke round-capped spokes between two radii around the control's center. A timer
 * advances progress so the solid spoke moves one place per tick. Every geometry setter
 * invalidates, so a change shows on the next paint, and while inactive all spokes share one faint
 * alpha.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Devart.Shell.Controls {
  /// <summary>
  /// A circle of spokes that turns while Active, the brightest spoke leading.
  /// </summary>
  public class LoadingCircle : Control {
    /// <summary>
    /// Its Enabled flag is the Active state, and its Interval is RotationSpeed.
    /// </summary>
    private readonly Timer timer = new Timer();
    private int innerCircleRadius = 8;
    private int outerCircleRadius = 10;
    private int numberSpoke = 10;
    private int spokeThickness = 4;
    /// <summary>
    /// The index of the spoke drawn solid, wrapped into 0..numberSpoke-1 by the tick.
    /// </summary>
    private int progress;

    public LoadingCircle() {
      SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
        | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
      ForeColor = Color.DarkGray;
      timer.Interval = 100;
      timer.Tick += timer_Tick;
    }

    public bool Active {
      get { return timer.Enabled; }
      set {
        timer.Enabled = value;
        Invalidate();
      }
    }

    public int InnerCircleRadius {
      get { return innerCircleRadius; }
      set { innerCircleRadius = value; Invalidate(); }
    }

    public int OuterCircleRadius {
      get { return outerCircleRadius; }
      set { outerCircleRadius = value; Invalidate(); }
    }

    public int NumberSpoke {
      get { return numberSpoke; }
      // At least 1, since the tick and OnPaint divide and take the modulo by it.
      set { numberSpoke = Math.Max(1, value); Invalidate(); }
    }

    public int SpokeThickness {
      get { return spokeThickness; }
      set { spokeThickness = value; Invalidate(); }
    }

    /// <summary>
    /// The time in milliseconds between two steps of the rotation.
    /// </summary>
    public int RotationSpeed {
      get { return timer.Interval; }
      set { timer.Interval = Math.Max(1, value); }
    }

    private void timer_Tick(object sender, EventArgs e) {
      // With 10 spokes, progress runs 0, 1, ..., 9 and back to 0.
      progress = (progress + 1) % numberSpoke;
      Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e) {
      base.OnPaint(e);
      e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
      PointF center = new PointF(Width / 2f, Height / 2f);
      for (int i = 0; i < numberSpoke; i++) {
        // The spoke at the current step is drawn solid, the ones behind it fade out.
        int age = (progress - i + numberSpoke) % numberSpoke;
        // With 10 spokes the solid spoke gets 255, and the spoke just after it (age 9) gets 255 -
        // 180 = 75.
        int alpha = Active ? 255 - age * 200 / numberSpoke : 80;
        // Angle 0 points right; because y grows downward on screen, a rising i moves clockwise.
        double angle = 2 * Math.PI * i / numberSpoke;
        float cos = (float)Math.Cos(angle), sin = (float)Math.Sin(angle);
        using (Pen pen = new Pen(Color.FromArgb(alpha, ForeColor), spokeThickness)) {
          pen.StartCap = pen.EndCap = LineCap.Round;
          e.Graphics.DrawLine(pen, center.X + innerCircleRadius * cos, center.Y + innerCircleRadius * sin,
            center.X + outerCircleRadius * cos, center.Y + outerCircleRadius * sin);
        }
      }
    }

    /// <summary>
    /// The timer is released only on an explicit dispose, which stops further ticks.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing)
        timer.Dispose();
      base.Dispose(disposing);
    }
  }
}
