/*
 * Looks up a stored text by its code and an optional numeric password through MySQL stored
 * procedures, then shows its title, content and dates, lets the user unlock editing with an edit
 * code, save changes and export the content to a .txt file. The enabled and read-only states of
 * the controls drive the workflow: Show turns on the direction and save buttons, a matching edit
 * code locks the lookup controls and unlocks the title, content, Edit and End Edit, and End Edit
 * restores the starting state. Each database handler opens a fresh connection from the conn_string
 * setting into the shared conn field and closes it in finally. On every resize, each control is
 * scaled from the bounds recorded at Load.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace texts_db
{
    public partial class show_text_frm : Form
    {
        /// <summary>
        /// Holds each control's bounds as they were at Load, nested controls included.
        /// resizeControls looks every child up by key, so a control must be recorded here before
        /// any resize reaches it.
        /// </summary>
        private Dictionary<Control, Rectangle> control_bounds = new Dictionary<Control, Rectangle>();
        MySqlConnection conn;
        MySqlDataAdapter adapter;
        MySqlCommand cmd;
        /// <summary>
        /// The form's Size at Load, used as the denominator of the scale ratios.
        /// </summary>
        Size original_size;
        public show_text_frm()
        {
            InitializeComponent();
        }


        private void show_text_frm_Load(object sender, EventArgs e)
        {
            // The size and the bounds are captured together, so the ratios and the stored
            // rectangles describe the same layout.
            original_size = Size;
            saveControlBounds(this);
        }
        private void saveControlBounds(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                // Only the first recorded bounds of a control are kept if this runs again.
                if (!control_bounds.ContainsKey(child))
                    control_bounds[child] = child.Bounds;

                // Recurses into containers, whose children's bounds are relative to that
                // container.
                if (child.HasChildren)
                    saveControlBounds(child);
            }
        }

        private void show_text_frm_Resize(object sender, EventArgs e)
        {
            // For example, if the form was 900 wide at Load and is now 1350, xRatio is 1.5. A
            // control at X=100 with width 85 then becomes X=150 and width 127, because 127.5 is
            // truncated by the int cast.
            float xRatio = (float)Width / original_size.Width;
            float yRatio = (float)Height / original_size.Height;
            resizeControls(this, xRatio, yRatio);
        }
        private void resizeControls(Control parent, float xRatio, float yRatio)
        {
            foreach (Control child in parent.Controls)
            {
                // Scaling always starts from the recorded original bounds, not the current ones,
                // so repeated resizes do not compound the truncation.
                Rectangle originalBounds = control_bounds[child];
                child.SetBounds(
                    (int)(originalBounds.X * xRatio),
                    (int)(originalBounds.Y * yRatio),
                    (int)(originalBounds.Width * xRatio),
                    (int)(originalBounds.Height * yRatio)
                );

                // Nested controls use the same ratios because their coordinates are relative to a
                // parent that has itself been scaled.
                if (child.HasChildren)
                    resizeControls(child, xRatio, yRatio);
            }
        }

        private void checkBox_password_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_password.Checked)
            {
                txtB_password.ReadOnly = false;
            }
            else
            {
                // Clearing on untick means the box is empty when it is enabled again. While the
                // box is unchecked, the Show and Check handlers send an empty password anyway.
                txtB_password.Clear();
                txtB_password.ReadOnly = true;
            }
        }

        private void txtB_password_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits and control characters such as Backspace. char.IsNumber also
            // accepts other Unicode numeric characters. Setting Handled drops the keystroke after
            // the one-second tooltip.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                toolTip1.Show("Only numbers", txtB_password, 1000);
                e.Handled = true;
            }
        }


        private void btn_show_text_Click(object sender, EventArgs e)
        {
            if (txtB_u_code.Text == "")
            {
                MessageBox.Show("Enter text code", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Stays empty when the password checkbox is off, and is passed to the procedure as
                // is.
                string txt_password = "";
                if (checkBox_password.Checked)
                {
                    if (txtB_password.Text == "")
                    {
                        MessageBox.Show("Enter password", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else
                    {
                        txt_password = txtB_password.Text;
                    }
                }
                try
                {
                    conn = new MySqlConnection(Properties.Settings.Default.conn_string);
                    conn.Open();
                    adapter = new MySqlDataAdapter("select_by_u_code", conn);
                    adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                    // The code is trimmed here. The password is sent untrimmed.
                    adapter.SelectCommand.Parameters.AddWithValue("r_u_code", txtB_u_code.Text.Trim());
                    adapter.SelectCommand.Parameters.AddWithValue("r_txt_password", txt_password);
                    var dt = new DataTable();
                    adapter.Fill(dt);
                    // An empty result is reported as a wrong code whether the code or the password
                    // failed to match. The early return still runs the finally block.
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("Wrong code", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Columns are read by position: title, content, created date, expired date.
                    // The procedure's result column order must match.
                    txtB_title.Text = dt.Rows[0][0].ToString();
                    richTextBox1.Text = dt.Rows[0][1].ToString();
                    lbl_created_date.Text = "Created date : " + dt.Rows[0][2].ToString();
                    lbl_expired_date.Text = "Expired date : " + dt.Rows[0][3].ToString();
                    btn_text_direction.Enabled = true;
                    btn_save_text.Enabled = true;
                    // Close is also called in finally. Closing an ADO.NET connection that is
                    // already closed has no effect.
                    conn.Close();
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message);
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        private void checkBox_edit_CheckedChanged(object sender, EventArgs e)
        {
            // The edit-code box and its Check button are usable only while this box is ticked.
            // Unticking also clears the code.
            if (checkBox_edit.Checked)
            {
                btn_check_edit_code.Enabled = true;
                txtB_edit_code.ReadOnly = false;
            }
            else
            {
                btn_check_edit_code.Enabled = false;
                txtB_edit_code.ReadOnly = true;
                txtB_edit_code.Clear();
            }
        }

        /// <summary>
        /// Verifies the edit code with the check_edit_code procedure. The procedure receives the
        /// text code, the password, the currently shown title and content, and the trimmed edit
        /// code. Any returned row counts as a match.
        /// </summary>
        private void btn_check_edit_code_Click(object sender, EventArgs e)
        {
            if (txtB_edit_code.Text == "")
            {
                MessageBox.Show("Enter edit code", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                string txt_password = "";
                if (checkBox_password.Checked)
                {
                    if (txtB_password.Text == "")
                    {
                        MessageBox.Show("Enter password", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else
                    {
                        txt_password = txtB_password.Text;
                    }
                }
                try
                {
                    conn = new MySqlConnection(Properties.Settings.Default.conn_string);
                    conn.Open();

                    // This local adapter shadows the field of the same name, so the field keeps
                    // the adapter from the last Show lookup.
                    MySqlDataAdapter adapter = new MySqlDataAdapter("check_edit_code", conn);

                    adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                    adapter.SelectCommand.Parameters.AddWithValue("r_u_code", txtB_u_code.Text);
                    adapter.SelectCommand.Parameters.AddWithValue("r_txt_password", txt_password);
                    adapter.SelectCommand.Parameters.AddWithValue("r_title", txtB_title.Text);
                    adapter.SelectCommand.Parameters.AddWithValue("r_content", richTextBox1.Text);
                    adapter.SelectCommand.Parameters.AddWithValue("r_edit_code", txtB_edit_code.Text.Trim());
                    var dt = new DataTable();
                    adapter.Fill(dt);

                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("Incorrect edit code", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // On a match, the lookup controls are disabled so the text code that edit_text
                    // later reads from txtB_u_code stays fixed for the whole editing session.
                    lbl_text_code.Enabled = false;
                    txtB_u_code.Enabled = false;
                    checkBox_password.Enabled = false;
                    txtB_password.Enabled = false;
                    btn_show_text.Enabled = false;
                    checkBox_edit.Enabled = false;
                    txtB_edit_code.Enabled = false;
                    btn_check_edit_code.Enabled = false;
                    btn_edit.Enabled = true;
                    btn_end_edit.Enabled = true;
                    txtB_title.ReadOnly = false;
                    richTextBox1.ReadOnly = false;
                    // A white background marks the content as editable. End Edit restores
                    // SystemColors.Control.
                    richTextBox1.BackColor = Color.White;
                    conn.Close();
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message);
                }
                finally
                {
                    conn.Close();
                }
            }
        }


        /// <summary>
        /// Validation runs in order: empty title, then title longer than 100, then content longer
        /// than 5000. The title length is measured before the trim applied at the save, so a
        /// 101-character title ending in a space is rejected.
        /// </summary>
        private void btn_edit_Click(object sender, EventArgs e)
        {
            if (txtB_title.Text == "")
            {
                MessageBox.Show("Write a title", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }
            else if (txtB_title.Text.Length > 100)
            {
                MessageBox.Show("Title length is greater than 100 characters", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (richTextBox1.Text.Length > 5000)
            {
                MessageBox.Show("Text length is greater than 5000 characters", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    conn = new MySqlConnection(Properties.Settings.Default.conn_string);
                    conn.Open();
                    cmd = new MySqlCommand("edit_text", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The update is keyed only by the text code. The edit code is not sent again,
                    // because reaching this button requires passing the Check step.
                    cmd.Parameters.AddWithValue("r_u_code", txtB_u_code.Text);
                    cmd.Parameters.AddWithValue("r_title", txtB_title.Text.Trim());
                    cmd.Parameters.AddWithValue("r_content", richTextBox1.Text);
                    // The success message follows any call that does not throw, whatever the
                    // affected row count is.
                    cmd.ExecuteNonQuery();
                    MessageBox.Show("Updated successfull");
                    conn.Close();
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message);
                }
                finally
                {
                    conn.Close();
                }
            }
        }
        private void btn_end_edit_Click(object sender, EventArgs e)
        {
            // Restores the starting state only on Yes. Setting checkBox_password.Checked and
            // checkBox_edit.Checked to false also raises their CheckedChanged handlers, which
            // clear and lock their boxes too.
            DialogResult result = MessageBox.Show("Do you want to finish editing the text?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                lbl_text_code.Enabled = true;
                txtB_u_code.Enabled = true;
                txtB_u_code.ReadOnly = false;
                txtB_u_code.Clear();
                checkBox_password.Enabled = true;
                checkBox_password.Checked = false;
                txtB_password.ReadOnly = true;
                txtB_password.Enabled = true;
                txtB_password.Clear();
                btn_show_text.Enabled = true;
                checkBox_edit.Enabled = true;
                checkBox_edit.Checked = false;
                txtB_edit_code.Enabled = true;
                txtB_edit_code.Clear();
                btn_check_edit_code.Enabled = false;
                btn_edit.Enabled = false;
                btn_end_edit.Enabled = false;
                lbl_created_date.Text = "";
                lbl_expired_date.Text = "";
                btn_text_direction.Enabled = false;
                txtB_title.ReadOnly = true;
                txtB_title.Clear();
                richTextBox1.ReadOnly = true;
                richTextBox1.Clear();
                richTextBox1.BackColor = SystemColors.Control;
                btn_save_text.Enabled = false;
            }
        }

        private void btn_text_direction_Click(object sender, EventArgs e)
        {
            // Toggles between the two directions. Any value other than No switches to No.
            if (richTextBox1.RightToLeft == RightToLeft.No)
            {
                richTextBox1.RightToLeft = RightToLeft.Yes;
            }
            else
                richTextBox1.RightToLeft = RightToLeft.No;
        }

        private void btn_save_text_Click(object sender, EventArgs e)
        {
            try
            {
                // If the dialog is cancelled, nothing is written. Exceptions from the dialog or
                // from the write are shown in a message box.
                var save_text = new SaveFileDialog();
                save_text.Filter = "Text File | *.txt";
                if (save_text.ShowDialog() == DialogResult.OK)
                {
                    // Writes each line of the rich text box as its own line, using
                    // File.WriteAllLines' default UTF-8 encoding, and replaces any existing file.
                    File.WriteAllLines(save_text.FileName, richTextBox1.Lines);
                    MessageBox.Show("Saved successfully.", "Save", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

    }

}
