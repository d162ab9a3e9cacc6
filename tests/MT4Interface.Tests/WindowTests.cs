/*
 * Checks the window's own behaviour: the always-on-top box, dragging the form with the mouse, and
 * the code 100 that closing posts.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace MT4Interface.Tests
{
    public class WindowTests
    {
        [Fact]
        public void AlwaysOnTopSetsTopMostAndIsSaved()
        {
            using (var window = new Window())
            {
                window.Run(() => window.Get<CheckBox>("onTopCheckBox").Checked = true);
                Assert.True(window.Form.TopMost);
                // The setting is saved under "ontop", not under the box's name.
                Assert.Equal("1", Window.Setting("ontop"));
            }
        }

        [Fact]
        public void DraggingMovesWindowByMouseTravelUntilRelease()
        {
            // The pointer is put off the window before it opens, so the X server sends it no motion
            // of its own.
            Cursor.Position = new Point(0, 0);
            using (var window = new Window())
            {
                Point start = window.Form.Location;
                window.Raise(window.Form, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                window.Raise(window.Form, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 40, 30, 0));
                // Travel from (10,10) to (40,30) is 30 right and 20 down, so the form should move
                // by that from where it began; Until waits because the move lands only after the X
                // server answers.
                var moved = new Point(start.X + 30, start.Y + 20);
                Window.Until(() => window.Form.Location == moved);
                Assert.Equal(moved, window.Form.Location);
                window.Raise(window.Form, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 40, 30, 0));
                window.Raise(window.Form, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 90, 90, 0));
                // After release a move must not shift the form, so this wait runs its full five
                // seconds and the location must still be moved.
                Window.Until(() => window.Form.Location != moved);
                Assert.Equal(moved, window.Form.Location);
            }
        }

        [Fact]
        public void ClosingPostsHundred()
        {
            var window = new Window();
            window.Dispose();
            Assert.True(window.Form.IsDisposed);
            // EventList is still read after the form is disposed, and closing has left exactly one
            // code, 100.
            Assert.Equal(new object[] { 100 }, window.Form.EventList.ToArray());
        }
    }
}
