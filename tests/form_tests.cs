/*
 * Tests of show_text_frm that need no database: the state the form opens in, how resizing scales
 * its controls, and the password box's digit filter. Each test builds, shows and disposes its own
 * form. The assembly attribute makes every test class, the database tests included, run one at a
 * time. This matters because db_tests answers any visible form other than its own that is open in
 * the application.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace texts_db.tests
{
    public class form_tests
    {
        [Fact]
        public void form_opens_in_its_first_state()
        {
            using (var frm = new show_text_frm())
            {
                frm.Show();
                Assert.True(frm.Visible);
                Assert.True(frm.Controls["btn_show_text"].Enabled);
                Assert.False(frm.Controls["btn_edit"].Enabled);
                // The password box starts read-only, until checkBox_password is ticked.
                Assert.True(((TextBox)frm.Controls["txtB_password"]).ReadOnly);
            }
        }

        [Fact]
        public void resize_scales_every_control_by_the_window_ratio()
        {
            using (var frm = new show_text_frm())
            {
                frm.Show();
                var first_size = frm.Size;
                var first_bounds = new Rectangle[frm.Controls.Count];
                // Bounds are recorded by index, and the check below relies on Controls keeping the
                // same order after the resize.
                for (int i = 0; i < frm.Controls.Count; i++)
                    first_bounds[i] = frm.Controls[i].Bounds;

                // For example, a 400×300 form becomes 600×600, giving ratios of 1.5 and 2. A
                // control at X 10 with width 75 should then sit at X 15 with width 112, since the
                // int casts truncate 112.5.
                frm.Size = new Size(first_size.Width * 3 / 2, first_size.Height * 2);

                // The ratios come from the size the form actually took, which can differ from the
                // size asked for when the window is limited.
                float x_ratio = (float)frm.Width / first_size.Width;
                float y_ratio = (float)frm.Height / first_size.Height;
                for (int i = 0; i < frm.Controls.Count; i++)
                {
                    // an AutoSize label or check box takes the size of its text, and Mono may shift it to keep its anchored edge
                    if (frm.Controls[i].AutoSize)
                        continue;
                    var expected = new Rectangle((int)(first_bounds[i].X * x_ratio), (int)(first_bounds[i].Y * y_ratio),
                        (int)(first_bounds[i].Width * x_ratio), (int)(first_bounds[i].Height * y_ratio));
                    Assert.Equal(expected, frm.Controls[i].Bounds);
                }
            }
        }

        [Fact]
        public void password_box_takes_digits_only_while_ticked()
        {
            using (var frm = new show_text_frm())
            {
                frm.Show();
                var password = (TextBox)frm.Controls["txtB_password"];
                var ticked = (CheckBox)frm.Controls["checkBox_password"];

                ticked.Checked = true;
                Assert.False(password.ReadOnly);
                // 'a' is dropped and '7' is kept.
                type(password, "a7");
                Assert.Equal("7", password.Text);

                // Unticking clears the box as well as locking it.
                ticked.Checked = false;
                Assert.Equal("", password.Text);
                Assert.True(password.ReadOnly);
            }
        }

        // each character reaches the box as the WM_CHAR message that a key press gives it
        static void type(Control box, string keys)
        {
            // WndProc is protected on Control, so it is reached through reflection, and Invoke
            // still dispatches to the TextBox override. Reading box.Handle makes sure the window
            // exists before the message is built.
            var wnd_proc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (char c in keys)
                wnd_proc.Invoke(box, new object[] { Message.Create(box.Handle, 0x0102, (IntPtr)c, IntPtr.Zero) });
        }
    }
}
