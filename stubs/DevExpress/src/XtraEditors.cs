// Stand-in for DevExpress.XtraEditors (DevExpress WinForms suite, commercial, not on any registry):
// LabelControl, SimpleButton, ProgressBarControl, MemoEdit and CheckEdit as used by the wizard
// framework (002), built on the plain WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        NoBorder,
        Simple,
        Flat,
        HotFlat,
        UltraFlat,
        Style3D,
        Office2003,
        Default
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        private int initCount;

        public bool IsLoading
        {
            get { return initCount > 0; }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
        }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
    }

    public class RepositoryItemMemoEdit : RepositoryItem
    {
        private readonly MemoEdit owner;
        private BorderStyles borderStyle = BorderStyles.Default;

        internal RepositoryItemMemoEdit(MemoEdit owner)
        {
            this.owner = owner;
        }

        public BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                // Every style but NoBorder becomes a single-line border here, whereas DevExpress
                // draws each BorderStyles value in its own way.
                owner.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public bool ReadOnly
        {
            get { return owner.ReadOnly; }
            set { owner.ReadOnly = value; }
        }

        public ScrollBars ScrollBars
        {
            get { return owner.ScrollBars; }
            set { owner.ScrollBars = value; }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly CheckEdit owner;

        internal RepositoryItemCheckEdit(CheckEdit owner)
        {
            this.owner = owner;
        }

        public bool AutoWidth
        {
            get { return owner.AutoSize; }
            set { owner.AutoSize = value; }
        }

        public string Caption
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }
    }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode
    {
        Default,
        None,
        Horizontal,
        Vertical
    }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            Appearance = new AppearanceObject(AppearanceChanged);
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; private set; }

        public new LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
                FitHeight();
            }
        }

        private void AppearanceChanged(AppearanceObject appearance)
        {
            if (appearance.Font != null)
                Font = appearance.Font;
            switch (appearance.TextOptions.HAlignment)
            {
                case HorzAlignment.Center:
                    TextAlign = ContentAlignment.TopCenter;
                    break;
                case HorzAlignment.Far:
                    TextAlign = ContentAlignment.TopRight;
                    break;
                default:
                    TextAlign = ContentAlignment.TopLeft;
                    break;
            }
        }

        // Vertical mode keeps the width and wraps the text, growing the height to fit it.
        private void FitHeight()
        {
            if (autoSizeMode != LabelAutoSizeMode.Vertical || Width <= 0)
                return;
            TextFormatFlags flags = TextFormatFlags.WordBreak | (UseMnemonic ? TextFormatFlags.Default : TextFormatFlags.NoPrefix);
            int height = TextRenderer.MeasureText(Text ?? string.Empty, Font, new Size(Width, int.MaxValue), flags).Height;
            if (height > 0 && height != Height)
                Height = height;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            FitHeight();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            FitHeight();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            FitHeight();
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Here the best size is the text measured by TextRenderer plus fixed margins of 20 and 10
        /// pixels, never lower than the current height; DevExpress computes it through the button's
        /// painter.
        /// </summary>
        public Size CalcBestSize()
        {
            Size text = TextRenderer.MeasureText(Text ?? string.Empty, Font);
            return new Size(text.Width + 20, Math.Max(Height, text.Height + 10));
        }
    }

    public class ProgressBarControl : ProgressBar, ISupportInitialize
    {
        public ProgressBarControl()
        {
            Properties = new RepositoryItemProgressBar();
        }

        public RepositoryItemProgressBar Properties { get; private set; }

        public int Position
        {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        public void BeginInit()
        {
            Properties.BeginInit();
        }

        public void EndInit()
        {
            Properties.EndInit();
        }
    }

    public class MemoEdit : TextBox, ISupportInitialize
    {
        public MemoEdit()
        {
            Multiline = true;
            Properties = new RepositoryItemMemoEdit(this);
        }

        public RepositoryItemMemoEdit Properties { get; private set; }

        /// <summary>
        /// Stored but read by nothing in this stub, whereas in DevExpress it changes how the memo
        /// is rendered.
        /// </summary>
        public bool UseOptimizedRendering { get; set; }

        public void BeginInit()
        {
            Properties.BeginInit();
        }

        public void EndInit()
        {
            Properties.EndInit();
        }
    }

    public class CheckEdit : CheckBox, ISupportInitialize
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; private set; }

        public void BeginInit()
        {
            Properties.BeginInit();
        }

        public void EndInit()
        {
            Properties.EndInit();
        }
    }
}
