// Stand-in for DevExpress.Utils (DevExpress WinForms suite, commercial, not on any registry):
// only the appearance and drawing members that the wizard framework (002) uses, on plain WinForms.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }

    public class TextOptions
    {
        private readonly AppearanceObject owner;
        private HorzAlignment hAlignment = HorzAlignment.Default;

        internal TextOptions(AppearanceObject owner)
        {
            this.owner = owner;
        }

        public HorzAlignment HAlignment
        {
            get { return hAlignment; }
            set
            {
                hAlignment = value;
                owner.OnChanged();
            }
        }
    }

    public class AppearanceObject
    {
        private readonly Action<AppearanceObject> changed;
        private Font font;

        /// <summary>
        /// The callback takes the place of the Changed event of the DevExpress class. Here only
        /// setting Font or TextOptions.HAlignment calls it, even when the value is unchanged.
        /// </summary>
        public AppearanceObject(Action<AppearanceObject> changed)
        {
            this.changed = changed;
            TextOptions = new TextOptions(this);
        }

        public TextOptions TextOptions { get; private set; }

        public Font Font
        {
            get { return font; }
            set
            {
                font = value;
                OnChanged();
            }
        }

        internal void OnChanged()
        {
            if (changed != null)
                changed(this);
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; private set; }

        public void DrawString(string text, Font font, Brush foreBrush, Rectangle bounds, StringFormat format)
        {
            Graphics.DrawString(text, font, foreBrush, bounds, format);
        }

        public void Dispose()
        {
            Graphics = null;
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle
    {
        Flat,
        UltraFlat,
        Style3D,
        Office2003,
        WindowsXP,
        Skin
    }

    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();

        public static UserLookAndFeel Default
        {
            get { return defaultLookAndFeel; }
        }

        private LookAndFeelStyle style = LookAndFeelStyle.Skin;

        public LookAndFeelStyle Style
        {
            get { return style; }
            set { style = value; }
        }
    }
}
