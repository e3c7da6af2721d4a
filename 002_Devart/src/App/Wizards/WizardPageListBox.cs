/*
 * Owner-drawn list of wizard pages that colors, underlines and clicks items according to mouse and
 * keyboard input. Mouse handlers track a pressed index and a hovered index, which drive the
 * background and text choices in OnDrawItem; hover changes repaint only the affected rows through
 * RedrawItem. PageClicked is raised when the left button goes down and up on the same item whose
 * page allows navigation, or when Enter is pressed on such a selected item.
 */
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Utils.Drawing;

using App.Events;

namespace App.Wizards
{
	internal class WizardPageListBox : System.Windows.Forms.ListBox
	{
        /// <summary>
        /// Turns on the selection fill in OnDrawItem; while false, selected items are drawn like
        /// any other item.
        /// </summary>
        private bool useSelectionColors;
        private bool underlineHotItem;
        private bool highlightHoverItem;
        /// <summary>
        /// Non-null only while the hand cursor is shown; holds the cursor to put back when the
        /// mouse leaves the items or the hand cursor is turned off.
        /// </summary>
        private Cursor savedCursor;
        private PageClickHandler pageClicked;

        private Color itemTextColor = Color.Black;
        private Color selectionBackColor = Color.Black;
        private Color selectionTextColor = Color.White;
        private Color disabledTextColor = SystemColors.Control;
        private Color buttonColor = SystemColors.Control;
        private bool move;

        private bool handCursorEnabled = true;
        /// <summary>
        /// Index of the item under a left-button press, or -1; reset when the mouse leaves that
        /// item, leaves the control or the button is released.
        /// </summary>
        private int pressedIndex = -1;
        /// <summary>
        /// Index of the item under the mouse, or -1; drives the hover highlight, the underline and
        /// the cursor.
        /// </summary>
        private int hoverIndex = -1;

        public  event PageClickHandler PageClicked
        {
            // Lock-free subscribe: combine with a snapshot and store only if the field still holds
            // it; otherwise CompareExchange returns the newer value and the loop retries, so
            // concurrent additions are not lost.
            add
            {
                PageClickHandler previous;
                PageClickHandler current = pageClicked;

                do
                {
                    previous = current;

                    PageClickHandler combined = (PageClickHandler)System
                        .Delegate.Combine(previous, value);

                    current = System.Threading.Interlocked
                        .CompareExchange(
                            ref pageClicked,
                            combined,
                            previous
                        );
                }
                while (current != previous);
            }

            // Same retry loop as add, using Delegate.Remove; removing a handler that is not
            // subscribed leaves the list unchanged.
            remove
            {
                PageClickHandler previous;
                PageClickHandler current = pageClicked;

                do
                {
                    previous = current;

                    PageClickHandler reduced = (PageClickHandler)System
                        .Delegate.Remove(previous, value);

                    current = System.Threading.Interlocked
                        .CompareExchange(
                            ref pageClicked,
                            reduced,
                            previous
                        );
                }
                while (current != previous);
            }
        }

        public WizardPageListBox()
            : base()
        {
            // Fixed-height owner drawing routes every row through OnDrawItem and gives all rows
            // ItemHeight, which GetItemAt relies on for its row rectangle.
            this.DrawMode = DrawMode.OwnerDrawFixed;
        }

        public bool GetHandCursorEnabled()
        {
            return handCursorEnabled;
        }

        /// <summary>
        /// Putting back a saved cursor here keeps the hand cursor from staying on after the setting
        /// changes, since UpdateHoverItem only swaps cursors while the setting is on.
        /// </summary>
        public void SetHandCursorEnabled(bool value)
        {
            handCursorEnabled = value;

            if (savedCursor != null)
            {
                this.Cursor = savedCursor;
                savedCursor = null;
            }
        }

        public bool GetUnderlineHotItem()
        {
            return underlineHotItem;
        }

        public void SetUnderlineHotItem(bool value)
        {
            underlineHotItem = value;
        }

        public bool GetHighlightHoverItem()
        {
            return highlightHoverItem;
        }

        public void SetHighlightHoverItem(bool value)
        {
            highlightHoverItem = value;
        }

        public Color GetItemTextColor()
        {
            return itemTextColor;
        }

        public void SetItemTextColor(Color value)
        {
            itemTextColor = value;
        }

        public Color GetSelectionBackColor()
        {
            return selectionBackColor;
        }

        public void SetSelectionBackColor(Color value)
        {
            selectionBackColor = value;
        }

        public bool GetUseSelectionColors()
        {
            return useSelectionColors;
        }

        public void SetUseSelectionColors(bool value)
        {
            useSelectionColors = value;
        }

        public Color GetSelectionTextColor()
        {
            return selectionTextColor;
        }

        public void SetSelectionTextColor(Color value)
        {
            selectionTextColor = value;
        }

        public void SetButtonColor(Color value)
        {
            buttonColor = value;
        }

        /// <summary>
        /// When set, the selection follows the mouse over pages that can be opened.
        /// </summary>
        public void SetMove(bool value)
        {
            move = value;
        }

        public Color GetDisabledTextColor()
        {
            return disabledTextColor;
        }

        public void SetDisabledTextColor(Color value)
        {
            disabledTextColor = value;
        }

        /// <summary>
        /// Returns the strip below the last item. Example: last item bottom at 39 in a control 100
        /// high gives (0, 39, Width, 61); with no items Rectangle.Empty has bottom 0, so the whole
        /// control is returned.
        /// </summary>
        protected Rectangle GetRemainingArea()
        {
            Rectangle lastItemBounds = Rectangle.Empty;

            if (Items.Count > 0)
            {
                lastItemBounds = this.GetItemRectangle(Items.Count - 1);
            }

            return new Rectangle(0, lastItemBounds.Bottom, this.Width,
                this.Height - lastItemBounds.Bottom);
        }

        protected virtual void PaintRemainingArea(Graphics graphics,
            Rectangle area)
        {
            using (SolidBrush backBrush =
                new SolidBrush(this.BackColor))
            {
                graphics.FillRectangle(backBrush, area);
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Index -1 is sent for an empty list, and an index that is no longer valid can also
            // arrive, so these go to the default drawing.
            if (e.Index == -1 || e.Index >= Items.Count)
            {
                base.OnDrawItem(e);

                return;
            }

            bool navigationAllowed = IsNavigationAllowed(e.Index);

            Color textColor = itemTextColor;

            bool selected = false;

            // Fill the item with its background color
            if (useSelectionColors)
            {
                selected =
                    ((e.State & DrawItemState.Selected) == DrawItemState.Selected);

                // Example: with highlightHoverItem on and the mouse over row 2, row 2 gets the
                // selection colors even though it is not selected.
                if (selected || (highlightHoverItem && hoverIndex == e.Index))
                {
                    using (SolidBrush selectionBrush =
                        new SolidBrush(GetSelectionBackColor()))
                    {
                        e.Graphics.FillRectangle(
                            selectionBrush,
                            e.Bounds
                        );
                    }

                    textColor = GetSelectionTextColor();
                }
            }

            // A selected item already has its selection fill; filling it again with the back color
            // would hide it. A highlighted hovered item keeps its selection fill as well.
            if (!selected && !(useSelectionColors && highlightHoverItem && hoverIndex == e.Index))
            {
                // The pressed item gets buttonColor as its background, giving feedback between
                // mouse down and up.
                using (SolidBrush backBrush =
                    new SolidBrush(e.Index == pressedIndex ? buttonColor : this.BackColor))
                {
                    e.Graphics.FillRectangle(
                        backBrush,
                        e.Bounds
                    );
                }

                // Disabled text color applies only in this branch, so a selected or highlighted
                // page that disallows navigation keeps the selection text color.
                if (!navigationAllowed)
                {
                    textColor = GetDisabledTextColor();
                }
            }

            SizeF textSize = e.Graphics.MeasureString(
                Items[e.Index].ToString(), e.Font
            );

            // The underlined font is used only for the hovered item when underlining is on and its
            // page allows navigation; it is a new Font, disposed at the end.
            Font drawFont = !navigationAllowed || !underlineHotItem
                || hoverIndex != e.Index ? e.Font
                : new Font(e.Font, FontStyle.Underline);

            // DevExpress GraphicsCache draws the text; it is disposed after drawing together with
            // the StringFormat.
            GraphicsCache graphicsCache = new GraphicsCache(e.Graphics);

            StringFormat stringFormat = new StringFormat();

            stringFormat.LineAlignment = StringAlignment.Center;

            // Text starts 8 pixels from the left edge, centered vertically in the row's height.
            Rectangle textBounds = new Rectangle(8, e.Bounds.Y,
                e.Bounds.Width, e.Bounds.Height);

            using (SolidBrush textBrush = new SolidBrush(textColor))
            {
                graphicsCache.DrawString(
                    Items[e.Index].ToString(),
                    drawFont,
                    textBrush,
                    textBounds,
                    stringFormat
                );
            }

            graphicsCache.Dispose();
            stringFormat.Dispose();

            if (drawFont != e.Font)
            {
                drawFont.Dispose();
            }
        }

        /// <summary>
        /// For message 0x000F the strip below the last item is painted through PaintRemainingArea
        /// on a Graphics made from the window handle, then the base runs. Message 0x0014 gets
        /// result zero and skips the base.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x000F)
            {
                Rectangle remainingArea = GetRemainingArea();

                Graphics graphics = Graphics.FromHwnd(m.HWnd);

                PaintRemainingArea(graphics, remainingArea);

                graphics.Dispose();
            }
            else
            if (m.Msg == 0x0014)
            {
                m.Result = new System.IntPtr(0);

                return;
            }

            base.WndProc(ref m);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            int index = GetItemAt(e.X, e.Y);

            // Moving off the pressed item cancels the press, so a drag from row 1 to row 2 and
            // back raises no click on release.
            if (pressedIndex > -1 && index != pressedIndex)
            {
                pressedIndex = -1;
            }

            UpdateHoverItem(index);

            if (move && index >= 0 && index != SelectedIndex
                && IsNavigationAllowed(index))
            {
                SelectedIndex = index;
            }
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);

            // Leaving the control cancels any press, so releasing outside raises no click.
            pressedIndex = -1;

            // Refresh runs only when an item was hovered, clearing its highlight and underline.
            if (hoverIndex != -1)
            {
                hoverIndex = -1;

                this.Refresh();
            }
            else
            {
                hoverIndex = -1;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            if (e.Button == MouseButtons.Left)
            {
                int index = GetItemAt(e.X, e.Y);

                // The release must land on the pressed item and its page must allow navigation.
                // Example: press and release on navigable row 3 raises PageClicked(this, 3).
                if (index >= 0 && index == pressedIndex
                    && IsNavigationAllowed(index))
                {
                    RaisePageClicked(index);
                }

                pressedIndex = -1;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (e.Button == MouseButtons.Left)
            {
                // Records the item under the press, or -1 for blank space, and redraws it at once
                // so its pressed background can show.
                pressedIndex = GetItemAt(e.X, e.Y);

                if (pressedIndex < 0 || pressedIndex >= Items.Count)
                {
                    pressedIndex = -1;
                }
                else
                {
                    RedrawItem(pressedIndex);
                }
            }
        }

        protected virtual void RaisePageClicked(int index)
        {
            if (pageClicked != null)
            {
                pageClicked(this, index);
            }
        }

        protected virtual int GetItemAt(int x, int y)
        {
            // The index is kept only if the point lies inside its row rectangle, rebuilt from
            // TopIndex and ItemHeight. Example: ItemHeight 16, TopIndex 2, index 5 gives a row
            // from y = 48 to 64 across the full width.
            int index = IndexFromPoint(x, y);

            if (index >= 0)
            {
                using (Graphics graphics = this.CreateGraphics())
                {
                    SizeF textSize = graphics.MeasureString(
                        Items[index].ToString(), this.Font
                    );

                    Rectangle itemBounds = new Rectangle(0,
                        (index - TopIndex) * ItemHeight, this.Width, ItemHeight);

                    if (itemBounds.Contains(x, y) == false)
                    {
                        return -1;
                    }
                }
            }

            return index;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // Enter raises the click for the selected index only when an item is selected and its
            // page can be opened.
            if (e.KeyChar == '\r' && this.SelectedIndex >= 0
                && IsNavigationAllowed(this.SelectedIndex))
            {
                RaisePageClicked(this.SelectedIndex);
            }
        }

        /// <summary>
        /// Repaints one row immediately by calling OnDrawItem with a new Graphics, instead of
        /// invalidating; out-of-range indexes are ignored.
        /// </summary>
        private void RedrawItem(int index)
        {
            if (index < 0 || index >= Items.Count)
            {
                return;
            }

            using (Graphics graphics = this.CreateGraphics())
            {
                DrawItemState state = (this.SelectedIndex == index) ?
                    DrawItemState.Selected : DrawItemState.None;

                DrawItemEventArgs e = new DrawItemEventArgs(
                    graphics, this.Font,
                    GetItemRectangle(index), index, state
                );

                OnDrawItem(e);
            }
        }


        /// <summary>
        /// Shows the hand cursor over a navigable item and restores the saved one when the mouse
        /// leaves the items, then repaints only the rows whose hover state changed.
        /// </summary>
        private void UpdateHoverItem(int index)
        {
            if (index >= 0)
            {
                // Mouse is over an item
                if (handCursorEnabled)
                {
                    // The null check saves the cursor once, so moving between items does not
                    // overwrite it with the hand cursor.
                    if (savedCursor == null && IsNavigationAllowed(index))
                    {
                        savedCursor = this.Cursor;
                        this.Cursor = Cursors.Hand;
                    }
                }

                if (hoverIndex != index)
                {
                    // Example: moving from row 1 to row 2 sets hoverIndex to 2 before redrawing,
                    // so row 1 repaints without hover and row 2 with it.
                    int previousIndex = hoverIndex;
                    hoverIndex = index;

                    // Redraw the previously hovered item
                    if (previousIndex >= 0)
                    {
                        RedrawItem(previousIndex);
                    }

                    // Redraw the newly hovered item
                    RedrawItem(hoverIndex);
                }
            }
            else
            {
                // Mouse is not over an item
                if (handCursorEnabled)
                {
                    if (savedCursor != null)
                    {
                        this.Cursor = savedCursor;
                        savedCursor = null;
                    }
                }

                if (hoverIndex != -1)
                {
                    int previousIndex = hoverIndex;
                    hoverIndex = -1;

                    // Redraw the previously hovered item
                    RedrawItem(previousIndex);
                }
            }
        }

        /// <summary>
        /// Every item must be a WizardPageInfo; any other item type makes this cast throw
        /// InvalidCastException.
        /// </summary>
        private bool IsNavigationAllowed(int index)
        {
            Devart.Shell.Wizards.WizardPageInfo pageInfo =
                (Devart.Shell.Wizards.WizardPageInfo)Items[index];
            
            return pageInfo.AllowNavigation;
        }
	}
}
