/*
 * Integration tests that drive show_text_frm through its own buttons against a live database. Each
 * test inserts a fresh row into texts with add_text, opens a form, fills its boxes and clicks
 * buttons through click, then checks the message that appeared and the state of the controls.
 * click answers the modal message boxes and the Save dialog from a timer, so each test reads as a
 * plain sequence while the form's handlers block. Rows are never deleted, and tests stay
 * independent only because every inserted u_code is new.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

namespace texts_db.tests
{
    // Runs against the MariaDB that .ci/run starts and loads with db/sample_text_db.sql.
    public class db_tests
    {
        /// <summary>
        /// Fixed values, so the date labels can be compared with "Created date : " plus the same
        /// DateTime converted to text in the current culture.
        /// </summary>
        static readonly DateTime created = new DateTime(2026, 1, 2, 3, 4, 5);
        static readonly DateTime expired = new DateTime(2026, 2, 3, 4, 5, 6);

        /// <summary>
        /// Inserts one row with a new u_code, edit code 'e1' and title 'first title', and returns
        /// the code. Tests that pass "" as txt_password later open the text without ticking
        /// checkBox_password.
        /// </summary>
        static string add_text(string txt_password, string content = "first content")
        {
            // Builds "t" plus the 32 hex digits of a new Guid, so repeated runs against the same
            // database never reuse a code.
            string u_code = "t" + Guid.NewGuid().ToString("N");
            // The connection string comes from the application settings, and the using block
            // closes the connection even when the insert throws.
            using (var conn = new MySqlConnection(Properties.Settings.Default.conn_string))
            {
                conn.Open();
                // Values go in as parameters, so content with line breaks, as in the save test, is
                // stored unchanged.
                var cmd = new MySqlCommand("INSERT INTO texts (u_code, txt_password, edit_code, title, content, created_date, expired_date) " +
                    "VALUES (@u_code, @txt_password, 'e1', 'first title', @content, @created, @expired)", conn);
                cmd.Parameters.AddWithValue("@u_code", u_code);
                cmd.Parameters.AddWithValue("@txt_password", txt_password);
                cmd.Parameters.AddWithValue("@content", content);
                cmd.Parameters.AddWithValue("@created", created);
                cmd.Parameters.AddWithValue("@expired", expired);
                cmd.ExecuteNonQuery();
            }
            return u_code;
        }

        /// <summary>
        /// Shows the form instead of only building it, because PerformClick only raises Click on a
        /// control that can be selected, and that needs a visible form.
        /// </summary>
        static show_text_frm open_form()
        {
            var frm = new show_text_frm();
            frm.Show();
            return frm;
        }

        /// <summary>
        /// Looks the control up by its Name among the form's top-level controls only. A missing
        /// name gives null, and a control of another type throws InvalidCastException.
        /// </summary>
        static T get<T>(Form frm, string name) where T : Control
        {
            return (T)frm.Controls[name];
        }

        // Clicks the button and answers the message boxes and the Save dialog that it opens; returns the last message.
        static string click(Form frm, string button, string answer = "OK", string file_name = null)
        {
            // Stays null when no message box opens, and the tests read null as success.
            string shown = null;
            // A Windows Forms timer ticks on this UI thread, and only while messages are pumped.
            // The modal loop of each box or dialog that the click opens pumps them, so ticks run
            // while PerformClick is still blocked.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Handles at most one dialog per tick. A second box, opened after the first one
                // closes, is caught by a later tick.
                foreach (Form dialog in Application.OpenForms)
                {
                    // Skips the form under test and any hidden form, so only the newly opened
                    // modal window is answered.
                    if (dialog == frm || !dialog.Visible)
                        continue;
                    // A form whose type has a private msgbox_text field is taken as a message box,
                    // and its text is recorded. Any other window is taken as the Save dialog.
                    var msgbox_text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (msgbox_text != null)
                        shown = (string)msgbox_text.GetValue(dialog);
                    else
                        dialog.Controls.OfType<ComboBox>().First(c => c.Text == "").Text = file_name;
                    // For a message box, presses the button whose caption equals answer ("OK",
                    // "Yes" or "No"). For the Save dialog, the file name has already gone into its
                    // empty combo box, and "Save" is pressed.
                    dialog.Controls.OfType<Button>().First(b => b.Text == (msgbox_text != null ? answer : "Save")).PerformClick();
                    return;
                }
            };
            timer.Start();
            get<Button>(frm, button).PerformClick();
            // Runs only after PerformClick returns, that is after every dialog the click opened
            // has closed.
            timer.Dispose();
            return shown;
        }

        /// <summary>
        /// Returns the message box text, or null when the text loaded without one.
        /// </summary>
        static string show(Form frm, string u_code)
        {
            get<TextBox>(frm, "txtB_u_code").Text = u_code;
            return click(frm, "btn_show_text");
        }

        /// <summary>
        /// Ticks checkBox_edit before filling in the edit code. Any password already set on the
        /// form is left as it is, which the check test relies on.
        /// </summary>
        static string check(Form frm, string u_code, string edit_code)
        {
            get<TextBox>(frm, "txtB_u_code").Text = u_code;
            get<CheckBox>(frm, "checkBox_edit").Checked = true;
            get<TextBox>(frm, "txtB_edit_code").Text = edit_code;
            return click(frm, "btn_check_edit_code");
        }

        [Fact]
        public void show_fills_title_content_and_dates()
        {
            string u_code = add_text("");
            using (var frm = open_form())
            {
                // Null means the click raised no message box at all.
                Assert.Null(show(frm, u_code));
                Assert.Equal("first title", get<TextBox>(frm, "txtB_title").Text);
                Assert.Equal("first content", get<RichTextBox>(frm, "richTextBox1").Text);
                Assert.Equal("Created date : " + created, get<Label>(frm, "lbl_created_date").Text);
                Assert.Equal("Expired date : " + expired, get<Label>(frm, "lbl_expired_date").Text);
                // After a successful show, text direction and saving are enabled.
                Assert.True(get<Button>(frm, "btn_text_direction").Enabled);
                Assert.True(get<Button>(frm, "btn_save_text").Enabled);
            }
        }

        [Fact]
        public void show_refuses_a_missing_or_wrong_code_or_password()
        {
            // Uses a digits-only password, the only kind the password box accepts from the
            // keyboard.
            string u_code = add_text("123");
            using (var frm = open_form())
            {
                Assert.Equal("Enter text code", show(frm, ""));
                get<CheckBox>(frm, "checkBox_password").Checked = true;
                // A ticked but empty password box gets its own message, separate from a wrong
                // password.
                Assert.Equal("Enter password", show(frm, u_code));
                get<TextBox>(frm, "txtB_password").Text = "124";
                // A wrong password and an unknown code both give the same "Wrong code" text.
                Assert.Equal("Wrong code", show(frm, u_code));
                get<TextBox>(frm, "txtB_password").Text = "123";
                Assert.Equal("Wrong code", show(frm, "no" + u_code));
                // A refused show leaves the title empty and Save disabled.
                Assert.Equal("", get<TextBox>(frm, "txtB_title").Text);
                Assert.False(get<Button>(frm, "btn_save_text").Enabled);

                // The same form still accepts the right code and password after the refusals.
                Assert.Null(show(frm, u_code));
                Assert.Equal("first title", get<TextBox>(frm, "txtB_title").Text);
            }
        }

        [Fact]
        public void check_unlocks_editing_only_with_the_right_edit_code()
        {
            string u_code = add_text("5");
            using (var frm = open_form())
            {
                // This text has the password "5", so it is entered here and the edit-code check
                // runs with both code and password right.
                get<CheckBox>(frm, "checkBox_password").Checked = true;
                get<TextBox>(frm, "txtB_password").Text = "5";
                Assert.Equal("Enter edit code", check(frm, u_code, ""));
                Assert.Equal("Incorrect edit code", check(frm, u_code, "e2"));
                Assert.False(get<Button>(frm, "btn_edit").Enabled);

                // 'e1' is the edit_code that add_text stores.
                Assert.Null(check(frm, u_code, "e1"));
                Assert.True(get<Button>(frm, "btn_edit").Enabled);
                Assert.True(get<Button>(frm, "btn_end_edit").Enabled);
                Assert.False(get<TextBox>(frm, "txtB_title").ReadOnly);
                // Once editing is unlocked, the code box is disabled, so the text being edited
                // can't be switched.
                Assert.False(get<TextBox>(frm, "txtB_u_code").Enabled);
            }
        }

        [Fact]
        public void edit_stores_title_and_content_within_their_limits()
        {
            string u_code = add_text("");
            using (var frm = open_form())
            {
                check(frm, u_code, "e1");
                var title = get<TextBox>(frm, "txtB_title");
                title.Text = "";
                Assert.Equal("Write a title", click(frm, "btn_edit"));
                // 101 characters is one past the 100-character limit.
                title.Text = new string('x', 101);
                Assert.Equal("Title length is greater than 100 characters", click(frm, "btn_edit"));
                title.Text = "new title";
                // 5001 characters is one past the 5000-character limit. The title is valid here,
                // so only the content check fails.
                get<RichTextBox>(frm, "richTextBox1").Text = new string('x', 5001);
                Assert.Equal("Text length is greater than 5000 characters", click(frm, "btn_edit"));
                // A second form reads the row after the three refusals, to show that none of them
                // wrote to the database.
                using (var other = open_form())
                {
                    show(other, u_code);
                    Assert.Equal("first title", get<TextBox>(other, "txtB_title").Text);
                }

                get<RichTextBox>(frm, "richTextBox1").Text = "new content";
                Assert.Equal("Updated successfull", click(frm, "btn_edit"));
            }
            // A fresh form confirms the update was stored, not just kept in the first form's
            // boxes.
            using (var frm = open_form())
            {
                show(frm, u_code);
                Assert.Equal("new title", get<TextBox>(frm, "txtB_title").Text);
                Assert.Equal("new content", get<RichTextBox>(frm, "richTextBox1").Text);
            }
        }

        [Fact]
        public void end_edit_resets_the_form_only_when_answered_yes()
        {
            string u_code = add_text("");
            using (var frm = open_form())
            {
                check(frm, u_code, "e1");
                // Answering "No" returns the question and leaves editing on.
                Assert.Equal("Do you want to finish editing the text?", click(frm, "btn_end_edit", "No"));
                Assert.True(get<Button>(frm, "btn_edit").Enabled);

                // Answering "Yes" puts the form back in its first state.
                click(frm, "btn_end_edit", "Yes");
                Assert.False(get<Button>(frm, "btn_edit").Enabled);
                Assert.True(get<TextBox>(frm, "txtB_u_code").Enabled);
                Assert.Equal("", get<TextBox>(frm, "txtB_u_code").Text);
                Assert.False(get<CheckBox>(frm, "checkBox_edit").Checked);
                Assert.True(get<TextBox>(frm, "txtB_title").ReadOnly);
                Assert.Equal("", get<RichTextBox>(frm, "richTextBox1").Text);
            }
        }

        [Fact]
        public void text_direction_toggles()
        {
            using (var frm = open_form())
            {
                show(frm, add_text(""));
                var content = get<RichTextBox>(frm, "richTextBox1");
                // Each click flips the content box's RightToLeft, starting from No.
                click(frm, "btn_text_direction");
                Assert.Equal(RightToLeft.Yes, content.RightToLeft);
                click(frm, "btn_text_direction");
                Assert.Equal(RightToLeft.No, content.RightToLeft);
            }
        }

        [Fact]
        public void save_writes_the_content_lines_to_the_chosen_file()
        {
            // Uses a new name in the temp folder, so no earlier file is there to be overwritten.
            string file_name = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            using (var frm = open_form())
            {
                // The "\n" in the content must come out as a line break, so the file reads back as
                // two lines.
                show(frm, add_text("", "line one\nline two"));
                Assert.Equal("Saved successfully.", click(frm, "btn_save_text", file_name: file_name));
            }
            Assert.Equal(new[] { "line one", "line two" }, File.ReadAllLines(file_name));
            File.Delete(file_name);
        }
    }
}
