namespace texts_db
{
    partial class show_text_frm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbl_text_code = new System.Windows.Forms.Label();
            this.txtB_u_code = new System.Windows.Forms.TextBox();
            this.btn_show_text = new System.Windows.Forms.Button();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtB_title = new System.Windows.Forms.TextBox();
            this.txtB_password = new System.Windows.Forms.TextBox();
            this.checkBox_edit = new System.Windows.Forms.CheckBox();
            this.txtB_edit_code = new System.Windows.Forms.TextBox();
            this.btn_check_edit_code = new System.Windows.Forms.Button();
            this.btn_edit = new System.Windows.Forms.Button();
            this.lbl_created_date = new System.Windows.Forms.Label();
            this.lbl_expired_date = new System.Windows.Forms.Label();
            this.checkBox_password = new System.Windows.Forms.CheckBox();
            this.btn_end_edit = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btn_text_direction = new System.Windows.Forms.Button();
            this.btn_save_text = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_text_code
            // 
            this.lbl_text_code.AutoSize = true;
            this.lbl_text_code.Location = new System.Drawing.Point(44, 23);
            this.lbl_text_code.Name = "lbl_text_code";
            this.lbl_text_code.Size = new System.Drawing.Size(76, 19);
            this.lbl_text_code.TabIndex = 2;
            this.lbl_text_code.Text = "Text Code:";
            // 
            // txtB_u_code
            // 
            this.txtB_u_code.Location = new System.Drawing.Point(136, 20);
            this.txtB_u_code.Name = "txtB_u_code";
            this.txtB_u_code.Size = new System.Drawing.Size(126, 26);
            this.txtB_u_code.TabIndex = 0;
            // 
            // btn_show_text
            // 
            this.btn_show_text.Location = new System.Drawing.Point(290, 35);
            this.btn_show_text.Name = "btn_show_text";
            this.btn_show_text.Size = new System.Drawing.Size(85, 27);
            this.btn_show_text.TabIndex = 1;
            this.btn_show_text.Text = "Show";
            this.btn_show_text.UseVisualStyleBackColor = true;
            this.btn_show_text.Click += new System.EventHandler(this.btn_show_text_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.Location = new System.Drawing.Point(12, 165);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(823, 209);
            this.richTextBox1.TabIndex = 3;
            this.richTextBox1.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(79, 136);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 19);
            this.label2.TabIndex = 4;
            this.label2.Text = "Title:";
            // 
            // txtB_title
            // 
            this.txtB_title.Location = new System.Drawing.Point(136, 133);
            this.txtB_title.Name = "txtB_title";
            this.txtB_title.ReadOnly = true;
            this.txtB_title.Size = new System.Drawing.Size(220, 26);
            this.txtB_title.TabIndex = 5;
            // 
            // txtB_password
            // 
            this.txtB_password.Location = new System.Drawing.Point(136, 54);
            this.txtB_password.Name = "txtB_password";
            this.txtB_password.ReadOnly = true;
            this.txtB_password.Size = new System.Drawing.Size(126, 26);
            this.txtB_password.TabIndex = 8;
            this.txtB_password.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtB_password_KeyPress);
            // 
            // checkBox_edit
            // 
            this.checkBox_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_edit.AutoSize = true;
            this.checkBox_edit.Location = new System.Drawing.Point(518, 54);
            this.checkBox_edit.Name = "checkBox_edit";
            this.checkBox_edit.Size = new System.Drawing.Size(82, 23);
            this.checkBox_edit.TabIndex = 9;
            this.checkBox_edit.Text = "Edit Text";
            this.checkBox_edit.UseVisualStyleBackColor = true;
            this.checkBox_edit.CheckedChanged += new System.EventHandler(this.checkBox_edit_CheckedChanged);
            // 
            // txtB_edit_code
            // 
            this.txtB_edit_code.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtB_edit_code.Location = new System.Drawing.Point(606, 51);
            this.txtB_edit_code.Name = "txtB_edit_code";
            this.txtB_edit_code.ReadOnly = true;
            this.txtB_edit_code.Size = new System.Drawing.Size(126, 26);
            this.txtB_edit_code.TabIndex = 10;
            // 
            // btn_check_edit_code
            // 
            this.btn_check_edit_code.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_check_edit_code.Enabled = false;
            this.btn_check_edit_code.Location = new System.Drawing.Point(750, 53);
            this.btn_check_edit_code.Name = "btn_check_edit_code";
            this.btn_check_edit_code.Size = new System.Drawing.Size(85, 27);
            this.btn_check_edit_code.TabIndex = 11;
            this.btn_check_edit_code.Text = "Check";
            this.btn_check_edit_code.UseVisualStyleBackColor = true;
            this.btn_check_edit_code.Click += new System.EventHandler(this.btn_check_edit_code_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_edit.Enabled = false;
            this.btn_edit.Location = new System.Drawing.Point(358, 380);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(85, 27);
            this.btn_edit.TabIndex = 12;
            this.btn_edit.Text = "Edit";
            this.btn_edit.UseVisualStyleBackColor = true;
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // lbl_created_date
            // 
            this.lbl_created_date.AutoSize = true;
            this.lbl_created_date.ForeColor = System.Drawing.Color.Green;
            this.lbl_created_date.Location = new System.Drawing.Point(44, 101);
            this.lbl_created_date.Name = "lbl_created_date";
            this.lbl_created_date.Size = new System.Drawing.Size(0, 19);
            this.lbl_created_date.TabIndex = 13;
            // 
            // lbl_expired_date
            // 
            this.lbl_expired_date.AutoSize = true;
            this.lbl_expired_date.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_expired_date.Location = new System.Drawing.Point(342, 101);
            this.lbl_expired_date.Name = "lbl_expired_date";
            this.lbl_expired_date.Size = new System.Drawing.Size(0, 19);
            this.lbl_expired_date.TabIndex = 14;
            // 
            // checkBox_password
            // 
            this.checkBox_password.AutoSize = true;
            this.checkBox_password.Location = new System.Drawing.Point(28, 57);
            this.checkBox_password.Name = "checkBox_password";
            this.checkBox_password.Size = new System.Drawing.Size(88, 23);
            this.checkBox_password.TabIndex = 15;
            this.checkBox_password.Text = "Password";
            this.checkBox_password.UseVisualStyleBackColor = true;
            this.checkBox_password.CheckedChanged += new System.EventHandler(this.checkBox_password_CheckedChanged);
            // 
            // btn_end_edit
            // 
            this.btn_end_edit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_end_edit.Enabled = false;
            this.btn_end_edit.Location = new System.Drawing.Point(474, 380);
            this.btn_end_edit.Name = "btn_end_edit";
            this.btn_end_edit.Size = new System.Drawing.Size(85, 27);
            this.btn_end_edit.TabIndex = 16;
            this.btn_end_edit.Text = "End Edit";
            this.btn_end_edit.UseVisualStyleBackColor = true;
            this.btn_end_edit.Click += new System.EventHandler(this.btn_end_edit_Click);
            // 
            // btn_text_direction
            // 
            this.btn_text_direction.Enabled = false;
            this.btn_text_direction.Location = new System.Drawing.Point(680, 129);
            this.btn_text_direction.Name = "btn_text_direction";
            this.btn_text_direction.Size = new System.Drawing.Size(155, 32);
            this.btn_text_direction.TabIndex = 26;
            this.btn_text_direction.Text = "Change text direction";
            this.btn_text_direction.UseVisualStyleBackColor = true;
            this.btn_text_direction.Click += new System.EventHandler(this.btn_text_direction_Click);
            // 
            // btn_save_text
            // 
            this.btn_save_text.Enabled = false;
            this.btn_save_text.Location = new System.Drawing.Point(680, 380);
            this.btn_save_text.Name = "btn_save_text";
            this.btn_save_text.Size = new System.Drawing.Size(155, 27);
            this.btn_save_text.TabIndex = 27;
            this.btn_save_text.Text = "Save text as a text file";
            this.btn_save_text.UseVisualStyleBackColor = true;
            this.btn_save_text.Click += new System.EventHandler(this.btn_save_text_Click);
            // 
            // show_text_frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 412);
            this.Controls.Add(this.btn_save_text);
            this.Controls.Add(this.btn_text_direction);
            this.Controls.Add(this.btn_end_edit);
            this.Controls.Add(this.checkBox_password);
            this.Controls.Add(this.lbl_expired_date);
            this.Controls.Add(this.lbl_created_date);
            this.Controls.Add(this.btn_edit);
            this.Controls.Add(this.btn_check_edit_code);
            this.Controls.Add(this.txtB_edit_code);
            this.Controls.Add(this.checkBox_edit);
            this.Controls.Add(this.txtB_password);
            this.Controls.Add(this.txtB_title);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.btn_show_text);
            this.Controls.Add(this.txtB_u_code);
            this.Controls.Add(this.lbl_text_code);
            this.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "show_text_frm";
            this.Text = "show_text_frm";
            this.Load += new System.EventHandler(this.show_text_frm_Load);
            this.Resize += new System.EventHandler(this.show_text_frm_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_text_code;
        private System.Windows.Forms.TextBox txtB_u_code;
        private System.Windows.Forms.Button btn_show_text;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtB_title;
        private System.Windows.Forms.TextBox txtB_password;
        private System.Windows.Forms.CheckBox checkBox_edit;
        private System.Windows.Forms.TextBox txtB_edit_code;
        private System.Windows.Forms.Button btn_check_edit_code;
        private System.Windows.Forms.Button btn_edit;
        private System.Windows.Forms.Label lbl_created_date;
        private System.Windows.Forms.Label lbl_expired_date;
        private System.Windows.Forms.CheckBox checkBox_password;
        private System.Windows.Forms.Button btn_end_edit;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btn_text_direction;
        private System.Windows.Forms.Button btn_save_text;
    }
}
