/*
 * Exercises the Frost controls on the UI thread that Ui.Run supplies. Protected handlers and
 * private fields are reached by name through Ui.Call and Ui.Field instead of real input. Painted
 * colours are checked by sampling Ui.Snapshot bitmaps. Fades, slides, scroll bars and closing
 * notices change over time, so the tests wait on them with Ui.Pump and a condition, up to a limit.
 * Each test builds its own forms and controls. The screen, the cursor position and the
 * application's list of open forms are shared between tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frost_Controls;
using Xunit;

namespace Tests
{
    public class FrostJobsTests
    {
        /// <summary>
        /// Takes a new snapshot on every call, so a check made after a state change sees the
        /// repaint for that state.
        /// </summary>
        static Color Pixel(Control control, int x, int y)
        {
            return Ui.Snapshot(control).GetPixel(x, y);
        }

        [Fact]
        public void FrameDragsByItsBodyWithinItsSizeLimits()
        {
            Ui.Run(() =>
            {
                Frost_Frame frame = new Frost_Frame { StartPosition = FormStartPosition.Manual, Location = new Point(100, 50) };
                frame.Show();
                // Cursor and event agree here: client point (30, 10) on a frame at (100, 50) is
                // screen point (130, 60).
                Cursor.Position = new Point(130, 60);
                Ui.Call(frame, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 30, 10, 0));
                Cursor.Position = new Point(200, 90);
                Ui.Call(frame, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 100, 40, 0));
                // The pointer moved by (70, 30), from (130, 60) to (200, 90), so the frame must
                // move by the same amount, from (100, 50) to (170, 80).
                Assert.Equal(new Point(170, 80), frame.Location);
                // Each limit is checked right after its setter. With resizing off, MaximumSize is
                // pinned to the current Size. With fullscreen off, it is capped at the working
                // area of the frame's screen. With fullscreen on, it is cleared to Size.Empty,
                // which Windows Forms reads as no maximum.
                frame.Resizable = false;
                Assert.Equal(frame.Size, frame.MaximumSize);
                frame.Fullscreen = false;
                Assert.Equal(Screen.GetWorkingArea(frame).Size, frame.MaximumSize);
                frame.Fullscreen = true;
                Assert.Equal(Size.Empty, frame.MaximumSize);
                // Centred on a parent without one, a frame is centred on the working area.
                Frost_Frame centred = new Frost_Frame { StartPosition = FormStartPosition.CenterParent };
                centred.Show();
                Rectangle area = Screen.GetWorkingArea(centred);
                // The expected Left uses integer division. For example, an area starting at 0 and
                // 1024 wide with a 300-wide frame gives 512 - 150 = 362. It is polled for up to a
                // second in case the frame settles after Show returns.
                Assert.True(Ui.Pump(1000, () => centred.Left == area.Left + area.Width / 2 - centred.Width / 2), "left " + centred.Left);
            });
        }

        [Fact]
        public void DialogueBackdropTakesTheColourAndFadesToItsMaximum()
        {
            Ui.Run(() =>
            {
                Form parent = new Form { StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(40, 40, 300, 200) };
                parent.Show();
                Frost_Frame dialog = new Frost_Frame();
                Form backdrop = null;
                // ShowDialogue does not return until the dialog closes, so every check runs in the
                // Shown handler while the modal loop is live. The handler ends by closing the
                // dialog, which lets ShowDialogue return.
                dialog.Shown += (s, e) =>
                {
                    // The backdrop is the dialog's Owner. It is kept in the outer variable so it
                    // can be checked for disposal after the dialog closes.
                    backdrop = dialog.Owner;
                    // Opacity rises over time, so it is pumped until it reaches 0.8 and then
                    // compared to two decimals. A backdrop that climbed past 0.8 would fail this
                    // check.
                    Ui.Pump(1000, () => backdrop.Opacity >= 0.8);
                    Assert.Equal(0.8, backdrop.Opacity, 2);
                    Assert.Equal(Color.Red, backdrop.BackColor);
                    Assert.Equal(parent.Bounds, backdrop.Bounds);
                    dialog.Close();
                };
                // ShowDialogue returns true even though the dialog was closed without a result
                // being set. By then the backdrop form has been disposed.
                Assert.True(dialog.ShowDialogue(parent, Color.Red));
                Assert.True(backdrop.IsDisposed);
            });
        }

        [Fact]
        public void GetFormGivesBackTheOpenFormOfThatName()
        {
            Ui.Run(() =>
            {
                Form open = new Form { Name = "Settings", AccessibleName = "one" };
                open.Show();
                Form second = new Form { Name = "Settings" };
                // Given a form whose Name matches an open form, GetForm returns the open form and
                // disposes the one passed in, which was never shown.
                Assert.Same(open, Frost_Frame.GetForm(second));
                Assert.True(second.IsDisposed);
                Form other = new Form { Name = "Settings" };
                // The second argument, two, differs from the open form's AccessibleName of one,
                // and here the passed form itself comes back.
                Assert.Same(other, Frost_Frame.GetForm(other, "two"));
            });
        }

        [Fact]
        public void NotificationsSlideInNumberedAndStackedThenCloseAll()
        {
            Ui.Run(() =>
            {
                // Notices line up with the primary screen's working area: their Right sits at its
                // width, and their Top is counted up from its height.
                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                Frost_Notification first = new Frost_Notification();
                first.Show("Saved", "Frost", "Info");
                Frost_Notification second = new Frost_Notification();
                second.Show("Failed", "Frost", "Error", null, Frost_Notification.NotificationType.ERROR);
                // The slide's steps run on pool threads, so a late one may leave the toast a few pixels off.
                Assert.True(Ui.Pump(5000, () => Math.Abs(first.Right - area.Width) <= 4 && Math.Abs(second.Right - area.Width) <= 4));
                // Numbers are zero-padded to three digits and follow the order of showing, so the
                // first notice reads 001 and the second 002.
                Assert.Equal("001", Ui.Field<Label>(first, "Lbl1").Text);
                Assert.Equal("002", Ui.Field<Label>(second, "Lbl1").Text);
                // Each notice stacks one height above the one before. For a 100-high notice in an
                // 828-high area, the first sits at 828 - 100 = 728 and the second at 828 - 200 =
                // 628.
                Assert.Equal(area.Height - first.Height, first.Top);
                Assert.Equal(area.Height - 2 * second.Height, second.Top);
                // The default type colours the side panel DodgerBlue, and NotificationType.ERROR
                // colours it Crimson. The message is shown in upper case, so Saved becomes SAVED.
                Assert.Equal(Color.DodgerBlue, Ui.Field<Panel>(first, "Frost_Panel1").BackColor);
                Assert.Equal(Color.Crimson, Ui.Field<Panel>(second, "Frost_Panel1").BackColor);
                Assert.Equal("SAVED", Ui.Field<Label>(first, "lblMessage").Text);
                // The close-all menu item on one notice disposes every open notice, the second
                // included.
                Ui.Call(first, "CLOSEALLNOTIFICATIONSToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(Ui.Pump(5000, () => first.IsDisposed && second.IsDisposed));
            });
        }

        [Fact]
        public void NotificationClickRaisesClickAndAutoCloseCloses()
        {
            Ui.Run(() =>
            {
                Frost_Notification clicked = new Frost_Notification();
                int clicks = 0;
                clicked.Click += (s, e) => clicks++;
                clicked.Show("Open me", "a", "b");
                // The notice is given time to appear before its message label is clicked. A click
                // on that inner label is raised as the notice's own Click.
                Ui.Pump(300);
                Ui.Call(Ui.Field<Label>(clicked, "lblMessage"), "OnClick", EventArgs.Empty);
                Assert.Equal(1, clicks);
                // A clicked notice then closes by itself, even without AutoClose.
                Assert.True(Ui.Pump(5000, () => clicked.IsDisposed));
                Frost_Notification timed = new Frost_Notification { AutoClose = true };
                timed.Show("Bye", "a", "b");
                // Shown again while on screen, a fresh notice shows and closes by itself too.
                timed.Show("Bye again", "a", "b");
                // Waiting until no Frost_Notification is left in Application.OpenForms covers both
                // showings, not only the last.
                Assert.True(Ui.Pump(5000, () => timed.IsDisposed && !Application.OpenForms.OfType<Frost_Notification>().Any()));
                // The application's exit is not held up by an open notice.
                Frost_Notification open = new Frost_Notification();
                open.Show("Still here", "a", "b");
                FormClosingEventArgs exit = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                Ui.Call(open, "OnFormClosing", exit);
                Assert.False(exit.Cancel);
            });
        }

        [Fact]
        public void OptionsClosedWithoutAChoiceLeavesCancel()
        {
            Ui.Run(() =>
            {
                DataTable table = new DataTable();
                table.Columns.Add("id");
                table.Columns.Add("text");
                table.Rows.Add("1", "Apples");
                Frost_Options options = new Frost_Options(table, "Fruit");
                bool selected = false;
                options.ItemSelected += (s, e) => selected = true;
                options.Show();
                Ui.Pump(200);
                // Closed after a short pump with nothing picked, the form raises no ItemSelected
                // and sets DialogResult to Cancel. SelectedID is left as an empty string rather
                // than null.
                options.Close();
                Assert.False(selected);
                Assert.Equal(DialogResult.Cancel, options.DialogResult);
                Assert.Equal("", options.SelectedID);
            });
        }

        [Fact]
        public void InfoProviderClickHidesItAndRaisesClick()
        {
            Ui.Run(() =>
            {
                Form form = new Form();
                // A 50 ms animation keeps the hide short, and Visible false keeps the provider
                // hidden until Show is called.
                Frost_InfoProvider info = new Frost_InfoProvider { AnimationDuration = 50, Visible = false };
                form.Controls.Add(info);
                form.Show();
                // The colour passed to Show becomes the provider's BackColor.
                info.Show("Click me", SystemIcons.Information.ToBitmap(), Color.Orange);
                Assert.Equal(Color.Orange, info.BackColor);
                int clicks = 0;
                info.Click += (s, e) => clicks++;
                // The click goes to the inner label lblInfo, looked up among direct children only.
                // It hides the whole provider before any pump and is raised once as the provider's
                // Click.
                Ui.Call(info.Controls.Find("lblInfo", false)[0], "OnClick", EventArgs.Empty);
                Assert.False(info.Visible);
                Assert.Equal(1, clicks);
            });
        }

        [Fact]
        public void ProgressBarClampsAndLabelsItsValue()
        {
            Ui.Run(() =>
            {
                Form form = new Form();
                Frost_ProgressBar bar = new Frost_ProgressBar { Width = 200 };
                form.Controls.Add(bar);
                form.Show();
                // 150 is above the maximum, so it is held at 100, and the percentage label shows
                // two decimals.
                bar.Value = 150;
                Assert.Equal(100, bar.Value);
                Assert.Equal("100.00 %", bar.Label.Text);
                bar.LabelType = Frost_ProgressBar.LabelTypes.ExactValue;
                bar.Value = 40;
                Assert.Equal("40", bar.Label.Text);
                // The fill panel frost_Panel1 is 40 / 100 of 200 = 80 px wide.
                Assert.Equal(80, bar.Controls.Find("frost_Panel1", false)[0].Width);
                bar.ShowLabel = false;
                Assert.False(bar.Label.Visible);
                // The fill follows the value without the label too, and starts at Minimum.
                bar.Value = 60;
                // With the label hidden, 60 of 100 gives 120 px.
                Assert.Equal(120, bar.Controls.Find("frost_Panel1", false)[0].Width);
                bar.ShowLabel = true;
                bar.LabelType = Frost_ProgressBar.LabelTypes.Percentage;
                // Raising Minimum to 20 rescales both fill and label: (60 - 20) / (100 - 20) =
                // 0.5, so the fill is 100 px and the label reads 50.00 %.
                bar.Minimum = 20;
                Assert.Equal(100, bar.Controls.Find("frost_Panel1", false)[0].Width);
                Assert.Equal("50.00 %", bar.Label.Text);
            });
        }

        [Fact]
        public void RoundedButtonPaintsEachState()
        {
            Ui.Run(() =>
            {
                Form form = new Form();
                // HighlightBackColor is the hover fill and FocusColor the pressed fill. The
                // resting fill, checked first, is DodgerBlue without being set.
                Frost_RoundedButton button = new Frost_RoundedButton { Text = "Go", HighlightBackColor = Color.RoyalBlue, FocusColor = Color.Navy };
                form.Controls.Add(button);
                form.Show();
                // Colours are compared as ToArgb, because a pixel read from a bitmap is never
                // equal to a named Color even when the values match.
                Assert.Equal(Color.DodgerBlue.ToArgb(), Pixel(button, 5, 20).ToArgb());
                Ui.Call(button, "OnMouseEnter", EventArgs.Empty);
                Assert.Equal(Color.RoyalBlue.ToArgb(), Pixel(button, 5, 20).ToArgb());
                // Pressing while hovered switches from the hover fill to FocusColor.
                Ui.Call(button, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.Equal(Color.Navy.ToArgb(), Pixel(button, 5, 20).ToArgb());
                Ui.Call(button, "OnMouseLeave", EventArgs.Empty);
                // Pressed with no FocusColor set, a button still paints its fill.
                Frost_RoundedButton plain = new Frost_RoundedButton { Text = "" };
                form.Controls.Add(plain);
                Ui.Call(plain, "OnMouseEnter", EventArgs.Empty);
                Ui.Call(plain, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                // The fill used here is CornflowerBlue.
                Assert.Equal(Color.CornflowerBlue.ToArgb(), Pixel(plain, 5, 20).ToArgb());
                button.Enabled = false;
                // A disabled button paints Silver at the same point.
                Assert.Equal(Color.Silver.ToArgb(), Pixel(button, 5, 20).ToArgb());
                int changes = 0;
                button.TextChanged += (s, e) => changes++;
                // Setting the text it already has raises no TextChanged, so Go followed by Stop
                // counts one change.
                button.Text = "Go";
                button.Text = "Stop";
                Assert.Equal(1, changes);
                button.Enabled = true;
                Bitmap image = new Bitmap(4, 4);
                using (Graphics g = Graphics.FromImage(image)) g.Clear(Color.Lime);
                button.BackgroundImage = image;
                button.BackgroundImageLayout = ImageLayout.Stretch;
                // A solid 4 by 4 Lime image stretched over the button shows Lime at (20, 13).
                Assert.Equal(Color.Lime.ToArgb(), Pixel(button, 20, 13).ToArgb());
            });
        }

        [Fact]
        public void MenuItemLabelsSelectOneOrManyAndHover()
        {
            Ui.Run(() =>
            {
                Form form = new Form();
                List<Frost_StandardLabel> items = Enumerable.Range(0, 2).Select(i => new Frost_StandardLabel
                {
                    Name = "item" + i, Text = "Item " + i, LabelType = Frost_StandardLabel.LabelTypes.MenuItem,
                    BackgroundColour = Color.White, Top = i * 30
                }).ToList();
                form.Controls.AddRange(items.ToArray());
                form.Show();
                // Without MultipleSelection, selecting the second item clears the first. The
                // selected item takes the DeepSkyBlue back colour.
                Ui.Call(items[0], "OnClick", EventArgs.Empty);
                Ui.Call(items[1], "OnClick", EventArgs.Empty);
                Assert.False(items[0].Selected);
                Assert.True(items[1].Selected);
                Assert.Equal(Color.DeepSkyBlue, items[1].ButtonBackColor);
                // A selected item paints its text in MenuItemSelectedForeColour.
                items[1].MenuItemSelectedForeColour = Color.Red;
                Bitmap bmp = Ui.Snapshot(items[1]);
                // Every pixel of the snapshot is scanned, because the test does not fix where the
                // text lies. Any Red pixel is enough.
                Assert.Contains(Color.Red.ToArgb(), Enumerable.Range(0, bmp.Width * bmp.Height).Select(i => bmp.GetPixel(i % bmp.Width, i / bmp.Width).ToArgb()));
                // With MultipleSelection on both, clicking the first item selects it alongside the
                // second. The next click clears it, so hover then shows DodgerBlue and leaving
                // restores White.
                items[0].MultipleSelection = items[1].MultipleSelection = true;
                Ui.Call(items[0], "OnClick", EventArgs.Empty);
                Assert.True(items[0].Selected && items[1].Selected);
                Ui.Call(items[0], "OnClick", EventArgs.Empty);
                Ui.Call(items[0], "OnMouseEnter", EventArgs.Empty);
                Assert.Equal(Color.DodgerBlue, items[0].ButtonBackColor);
                Ui.Call(items[0], "OnMouseLeave", EventArgs.Empty);
                Assert.Equal(Color.White, items[0].ButtonBackColor);
                items[0].Text = "A text far too long for the width of this label";
                Ui.Call(items[0], "OnMouseEnter", EventArgs.Empty);
                // The full text shows below the label, clear of the pointer, until the pointer leaves.
                Control tip = Ui.Field<Control>(Ui.Field<ToolTip>(items[0], "tp"), "tooltip_window");
                Assert.Equal(items[0].Text, tip.Text);
                // Top must be at or below the label's bottom edge in screen coordinates.
                Assert.True(tip.Visible && tip.Top >= items[0].PointToScreen(new Point(0, items[0].Height)).Y);
                Ui.Call(items[0], "OnMouseLeave", EventArgs.Empty);
                Assert.False(tip.Visible);
            });
        }

        [Fact]
        public void DataGridViewHighlightsTheHoveredRowAndScrolls()
        {
            Ui.Run(() =>
            {
                // A 150 px high client area is too short for 30 rows. Loading the table therefore
                // brings up the vertical scroll bar and raises ScrollbarVisibleChanged at least
                // once.
                Form form = new Form { ClientSize = new Size(300, 150) };
                Frost_DataGridView grid = new Frost_DataGridView { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                form.Show();
                int changes = 0;
                grid.ScrollbarVisibleChanged += (s, e) => changes++;
                DataTable table = new DataTable();
                table.Columns.Add("n");
                for (int i = 0; i < 30; i++) table.Rows.Add(i);
                grid.DataSource = table;
                Ui.Pump(200);
                Assert.True(changes > 0 && grid.VerticalScrollbarVisible);
                Ui.Call(grid, "OnCellMouseEnter", new DataGridViewCellEventArgs(0, 2));
                // Entering a cell of row 2 colours the whole row LightSkyBlue through its
                // DefaultCellStyle. Leaving the cell puts another colour back.
                Assert.Equal(Color.LightSkyBlue, grid.Rows[2].DefaultCellStyle.BackColor);
                Ui.Call(grid, "OnCellMouseLeave", new DataGridViewCellEventArgs(0, 2));
                Assert.NotEqual(Color.LightSkyBlue, grid.Rows[2].DefaultCellStyle.BackColor);
                grid.VScrollValue = 5;
                Assert.Equal(5, grid.VScrollValue);
            });
        }

        [Fact]
        public void DataGroupViewMergesEqualNeighboursInAColumn()
        {
            Ui.Run(() =>
            {
                Form form = new Form { ClientSize = new Size(300, 200) };
                Frost_DataGroupView grid = new Frost_DataGroupView { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                form.Show();
                DataTable table = new DataTable();
                table.Columns.Add("group");
                table.Columns.Add("item");
                table.Columns.Add("qty");
                table.Rows.Add("A", "x", "3");
                table.Rows.Add("A", "y", "3");
                table.Rows.Add("B", "z", "3");
                grid.DataSource = table;
                Ui.Pump(300);
                // GridColor is the colour of the lines between cells. It tells a drawn line from a
                // covered one below.
                Color line = grid.GridColor;
                // Below a row, the line is covered where the cells are merged.
                Func<int, int, Color> border = (column, row) =>
                {
                    // Samples 2 px in from the cell's left edge, on its bottom row of pixels,
                    // where the line under the cell is drawn.
                    Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
                    return Pixel(grid, cell.Left + 2, cell.Bottom - 1);
                };
                // Rows 0 and 1 hold A, x, 3 and A, y, 3. The group and qty cells are equal and
                // merged, so their lines are covered. x and y differ, so the item column keeps its
                // line.
                Assert.NotEqual(line.ToArgb(), border(0, 0).ToArgb());
                Assert.Equal(line.ToArgb(), border(1, 0).ToArgb());
                Assert.NotEqual(line.ToArgb(), border(2, 0).ToArgb());
                // A new source with the first column hidden merges the visible columns afresh.
                grid.DataSource = null;
                grid.AutoGenerateColumns = false;
                // Columns are added by hand so the first one can be hidden. With
                // AutoGenerateColumns off, the table's columns are not added a second time.
                foreach (DataColumn c in table.Columns) grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c.ColumnName, Visible = c.Ordinal > 0 });
                DataTable next = table.Clone();
                next.Rows.Add("A", "x", "3");
                next.Rows.Add("B", "y", "3");
                next.Rows.Add("C", "y", "4");
                grid.DataSource = next;
                Ui.Pump(300);
                // Here qty is 3 in rows 0 and 1, yet its line stays; item is y in rows 1 and 2,
                // and those cells merge. In the first table the group column was A in both of the
                // top rows.
                Assert.Equal(line.ToArgb(), border(1, 0).ToArgb());
                Assert.NotEqual(line.ToArgb(), border(1, 1).ToArgb());
                Assert.Equal(line.ToArgb(), border(2, 0).ToArgb());
            });
        }

        [Fact]
        public void DateAndTimeLabelsShowNowAndRefreshWhenShown()
        {
            Ui.Run(() =>
            {
                Frost_lblDate date = new Frost_lblDate { Text = "stale" };
                Frost_lblTime time = new Frost_lblTime { Text = "stale" };
                // The visibility change alone replaces the stale text with the current date and
                // time in upper case.
                date.Visible = false;
                time.Visible = false;
                Assert.Equal(DateTime.Now.ToString("MMMM dd, yyyy • dddd").ToUpper(), date.Text);
                Assert.Equal(DateTime.Now.ToString("hh:mm tt").ToUpper(), time.Text);
                Form form = new Form();
                Frost_DateTimePicker picker = new Frost_DateTimePicker();
                form.Controls.Add(picker);
                form.Show();
                // ShowCalendar opens the drop-down. The check reads the base DateTimePicker's
                // private is_drop_down_visible field.
                picker.ShowCalendar();
                Assert.True(Ui.Pump(1000, () => (bool)typeof(DateTimePicker).GetField("is_drop_down_visible", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(picker)));
            });
        }
    }
}
