/*
 * Shows a set of email templates handed in by the caller and lets the user add, remove and edit
 * them in place. Loading fills the list box with template names and selects the first. Each
 * selection change runs ShowET, which points _et at the matching template and copies its fields
 * into the text boxes. The TextChanged handlers then write every keystroke straight back into _et,
 * and the macro drop-down pastes its token into the body, so nothing is saved here: changes live
 * in the caller's collection object. List position i and collection item i + 1 must stay in step,
 * which Add and Remove keep by changing both.
 */
using ANPRManagerSDKLib;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Example3
{
    [DesignerGenerated]
    public class EmailTemplatesForm : Form
    {
        /// <summary>
        /// Backing fields for the control properties further down; code assigns through those
        /// properties so that each assignment also moves the control's event handler.
        /// </summary>
        private ComboBox _comboBox1;
        private Label _label6;
        private TextBox _textBox4;
        private Label _label5;
        private TextBox _textBox3;
        private Label _label4;
        private TextBox _textBox2;
        private Label _label3;
        private Button _button3;
        private Button _button2;
        private Button _button1;
        private TextBox _textBox1;
        private Label _label2;
        private ListBox _listBox1;
        private Label _label1;

        /// <summary>
        /// base.Dispose sits in finally so the form itself is still disposed if disposing the
        /// component container throws.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        /// <summary>
        /// Each assignment here to a control property, such as comboBox1 = new ComboBox(), goes
        /// through that property's setter and so hooks up its event handler. button3's DialogResult
        /// of Cancel also closes the form when it is shown as a dialog, and the combo box items are
        /// the macro tokens pasted into the body.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            comboBox1 = new ComboBox();
            label6 = new Label();
            textBox4 = new TextBox();
            label5 = new Label();
            textBox3 = new TextBox();
            label4 = new Label();
            textBox2 = new TextBox();
            label3 = new Label();
            button3 = new Button();
            button2 = new Button();
            button1 = new Button();
            textBox1 = new TextBox();
            label2 = new Label();
            listBox1 = new ListBox();
            label1 = new Label();
            SuspendLayout();
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] { "[NUMBER]", "[DATE]", "[TIME]", "[STATION]", "[OWNER_FIRSTNAME]", "[OWNER_LASTNAME]" });
            comboBox1.Location = new Point(563, 133);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(121, 21);
            comboBox1.TabIndex = 11;
            label6.AutoSize = true;
            label6.Location = new Point(560, 104);
            label6.Name = "label6";
            label6.Size = new Size(73, 13);
            label6.TabIndex = 10;
            label6.Text = "Insert macros:";
            textBox4.Location = new Point(262, 101);
            textBox4.Multiline = true;
            textBox4.Name = "textBox4";
            textBox4.Size = new Size(292, 150);
            textBox4.TabIndex = 9;
            label5.AutoSize = true;
            label5.Location = new Point(173, 104);
            label5.Name = "label5";
            label5.Size = new Size(34, 13);
            label5.TabIndex = 8;
            label5.Text = "Body:";
            textBox3.Location = new Point(262, 75);
            textBox3.Name = "textBox3";
            textBox3.Size = new Size(143, 20);
            textBox3.TabIndex = 7;
            label4.AutoSize = true;
            label4.Location = new Point(173, 78);
            label4.Name = "label4";
            label4.Size = new Size(46, 13);
            label4.TabIndex = 6;
            label4.Text = "Subject:";
            textBox2.Location = new Point(262, 49);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(143, 20);
            textBox2.TabIndex = 5;
            label3.AutoSize = true;
            label3.Location = new Point(173, 52);
            label3.Name = "label3";
            label3.Size = new Size(88, 13);
            label3.TabIndex = 4;
            label3.Text = "To email(default):";
            button3.DialogResult = DialogResult.Cancel;
            button3.Location = new Point(609, 257);
            button3.Name = "button3";
            button3.Size = new Size(75, 23);
            button3.TabIndex = 14;
            button3.Text = "Close";
            button3.UseVisualStyleBackColor = true;
            button2.Location = new Point(93, 257);
            button2.Name = "button2";
            button2.Size = new Size(75, 23);
            button2.TabIndex = 13;
            button2.Text = "Remove";
            button2.UseVisualStyleBackColor = true;
            button1.Location = new Point(12, 257);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 12;
            button1.Text = "Add new";
            button1.UseVisualStyleBackColor = true;
            textBox1.Location = new Point(262, 23);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(143, 20);
            textBox1.TabIndex = 3;
            label2.AutoSize = true;
            label2.Location = new Point(173, 26);
            label2.Name = "label2";
            label2.Size = new Size(83, 13);
            label2.TabIndex = 2;
            label2.Text = "Template name:";
            listBox1.FormattingEnabled = true;
            listBox1.Location = new Point(12, 26);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(155, 225);
            listBox1.TabIndex = 1;
            label1.AutoSize = true;
            label1.Location = new Point(12, 10);
            label1.Name = "label1";
            label1.Size = new Size(59, 13);
            label1.TabIndex = 0;
            label1.Text = "Templates:";
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(700, 297);
            Controls.Add(comboBox1);
            Controls.Add(label6);
            Controls.Add(textBox4);
            Controls.Add(label5);
            Controls.Add(textBox3);
            Controls.Add(label4);
            Controls.Add(textBox2);
            Controls.Add(label3);
            Controls.Add(button3);
            Controls.Add(button2);
            Controls.Add(button1);
            Controls.Add(textBox1);
            Controls.Add(label2);
            Controls.Add(listBox1);
            Controls.Add(label1);
            Name = "EmailTemplatesForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "EmailTemplatesForm";
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Assigning this property unhooks comboBox1_SelectedIndexChanged from the old combo box
        /// and hooks it to the new one, so the handler follows whichever control the field holds;
        /// the other control properties with handlers work the same way.
        /// </summary>
        private ComboBox comboBox1
        {
            [DebuggerNonUserCode]
            get
            {
                return _comboBox1;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate is made on each set, yet the -= still removes the one added
                // earlier, since delegates to the same method on the same instance compare equal.
                EventHandler value_SelectedIndexChanged = new EventHandler(comboBox1_SelectedIndexChanged);
                if (_comboBox1 != null)
                {
                    _comboBox1.SelectedIndexChanged -= value_SelectedIndexChanged;
                }
                _comboBox1 = value;
                if (_comboBox1 != null)
                {
                    _comboBox1.SelectedIndexChanged += value_SelectedIndexChanged;
                }
            }
        }

        private Label label6
        {
            [DebuggerNonUserCode]
            get
            {
                return _label6;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _label6 = value;
            }
        }

        private TextBox textBox4
        {
            [DebuggerNonUserCode]
            get
            {
                return _textBox4;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_TextChanged = new EventHandler(textBox4_TextChanged);
                if (_textBox4 != null)
                {
                    _textBox4.TextChanged -= value_TextChanged;
                }
                _textBox4 = value;
                if (_textBox4 != null)
                {
                    _textBox4.TextChanged += value_TextChanged;
                }
            }
        }

        private Label label5
        {
            [DebuggerNonUserCode]
            get
            {
                return _label5;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _label5 = value;
            }
        }

        private TextBox textBox3
        {
            [DebuggerNonUserCode]
            get
            {
                return _textBox3;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_TextChanged = new EventHandler(textBox3_TextChanged);
                if (_textBox3 != null)
                {
                    _textBox3.TextChanged -= value_TextChanged;
                }
                _textBox3 = value;
                if (_textBox3 != null)
                {
                    _textBox3.TextChanged += value_TextChanged;
                }
            }
        }

        private Label label4
        {
            [DebuggerNonUserCode]
            get
            {
                return _label4;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _label4 = value;
            }
        }

        private TextBox textBox2
        {
            [DebuggerNonUserCode]
            get
            {
                return _textBox2;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_TextChanged = new EventHandler(textBox2_TextChanged);
                if (_textBox2 != null)
                {
                    _textBox2.TextChanged -= value_TextChanged;
                }
                _textBox2 = value;
                if (_textBox2 != null)
                {
                    _textBox2.TextChanged += value_TextChanged;
                }
            }
        }

        private Label label3
        {
            [DebuggerNonUserCode]
            get
            {
                return _label3;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _label3 = value;
            }
        }
        private Button button3
        {
            [DebuggerNonUserCode]
            get
            {
                return _button3;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_Click = new EventHandler(button3_Click);
                if (_button3 != null)
                {
                    _button3.Click -= value_Click;
                }
                _button3 = value;
                if (_button3 != null)
                {
                    _button3.Click += value_Click;
                }
            }
        }
        private Button button2
        {
            [DebuggerNonUserCode]
            get
            {
                return _button2;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_Click = new EventHandler(button2_Click);
                if (_button2 != null)
                {
                    _button2.Click -= value_Click;
                }
                _button2 = value;
                if (_button2 != null)
                {
                    _button2.Click += value_Click;
                }
            }
        }

        private Button button1
        {
            [DebuggerNonUserCode]
            get
            {
                return _button1;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_Click = new EventHandler(button1_Click);
                if (_button1 != null)
                {
                    _button1.Click -= value_Click;
                }
                _button1 = value;
                if (_button1 != null)
                {
                    _button1.Click += value_Click;
                }
            }
        }
        private TextBox textBox1
        {
            [DebuggerNonUserCode]
            get
            {
                return _textBox1;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_TextChanged = new EventHandler(textBox1_TextChanged);
                if (_textBox1 != null)
                {
                    _textBox1.TextChanged -= value_TextChanged;
                }
                _textBox1 = value;
                if (_textBox1 != null)
                {
                    _textBox1.TextChanged += value_TextChanged;
                }
            }
        }

        private Label label2
        {
            [DebuggerNonUserCode]
            get
            {
                return _label2;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _label2 = value;
            }
        }

        /// <summary>
        /// Selecting in the list is what runs ShowET, so this handler is how the edit boxes learn
        /// which template to show.
        /// </summary>
        private ListBox listBox1
        {
            [DebuggerNonUserCode]
            get
            {
                return _listBox1;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_SelectedIndexChanged = new EventHandler(listBox1_SelectedIndexChanged);
                if (_listBox1 != null)
                {
                    _listBox1.SelectedIndexChanged -= value_SelectedIndexChanged;
                }
                _listBox1 = value;
                if (_listBox1 != null)
                {
                    _listBox1.SelectedIndexChanged += value_SelectedIndexChanged;
                }
            }
        }

        private Label label1
        {
            [DebuggerNonUserCode]
            get
            {
                return _label1;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _label1 = value;
            }
        }

        private IContainer components = null;

        /// <summary>
        /// The caller's collection, held by reference, so additions, deletions and edits made here
        /// are seen by the caller after the form closes. This form indexes it from 1: list entry 0
        /// is item 1.
        /// </summary>
        private AMEmailTemplates _EmailTemplates;

        /// <summary>
        /// Template now shown in the edit boxes, or null when nothing is selected; every
        /// TextChanged handler writes to it only when it is set.
        /// </summary>
        private AMEmailTemplate _et;

        /// <summary>
        /// Load is hooked and the collection stored before the form can be shown, so
        /// _EmailTemplates is set by the time EmailTemplatesForm_Load runs.
        /// </summary>
        public EmailTemplatesForm(ref AMEmailTemplates EmailTemplates)
        {
            Load += new EventHandler(EmailTemplatesForm_Load);
            InitializeComponent();
            _EmailTemplates = EmailTemplates;
        }

        /// <summary>
        /// Names are added in collection order so list position i matches item i + 1. Selecting
        /// entry 0 fires SelectedIndexChanged and so shows the first template; with no templates
        /// nothing is selected and ShowET is not run.
        /// </summary>
        private void EmailTemplatesForm_Load(object sender, EventArgs e)
        {
            foreach (AMEmailTemplate emailTemplate in _EmailTemplates)
            {
                listBox1.Items.Add(emailTemplate.TemplateName);
            }
            if (listBox1.Items.Count > 0)
            {
                listBox1.SelectedIndex = 0;
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowET();
        }
        private void ShowET()
        {
            bool bEnabled = listBox1.SelectedIndex > -1;
            textBox1.Enabled = bEnabled;
            button2.Enabled = bEnabled;
            textBox2.Enabled = bEnabled;
            textBox3.Enabled = bEnabled;
            textBox4.Enabled = bEnabled;
            comboBox1.Enabled = bEnabled;
            if (bEnabled)
            {
                // _et is set before the boxes are filled because each Text assignment fires its
                // TextChanged handler, which writes the value into _et; with the old template
                // still there it would take on the new one's fields. Example: with entry 2
                // selected, item 3 is loaded and its own values are written back to it unchanged.
                _et = this._EmailTemplates[listBox1.SelectedIndex + 1];
                textBox1.Text = _et.TemplateName;
                textBox2.Text = _et.SentTo;
                textBox3.Text = _et.Subject;
                textBox4.Text = _et.Body;
            }
            else
            {
                // For the same reason _et is nulled before the boxes are cleared, so the blanking
                // does not wipe the template shown last.
                _et = null;
                textBox1.Text = "";
                textBox2.Text = "";
                textBox3.Text = "";
                textBox4.Text = "";
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Deletes from the collection at index + 1 and from the list at the same position, then
        /// selects the entry now in that place or, if the last was removed, the one before.
        /// Example: with three entries and entry 2 removed, two remain and entry 1 is selected;
        /// removing the only entry selects -1, and ShowET clears and disables the edit boxes.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            int selectedIndex = listBox1.SelectedIndex;
            _EmailTemplates.Delete(selectedIndex + 1);
            listBox1.Items.RemoveAt(selectedIndex);
            if (selectedIndex >= listBox1.Items.Count)
            {
                listBox1.SelectedIndex = selectedIndex - 1;
                return;
            }
            listBox1.SelectedIndex = selectedIndex;
        }

        /// <summary>
        /// The name is built from Count after CreateNew, so with two templates the new one is
        /// Template #3; after deletions a name can repeat. Selecting the new last list entry runs
        /// ShowET, which reloads _et from collection item Count, so this relies on CreateNew
        /// placing the new template last.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            _et = _EmailTemplates.CreateNew();
            _et.TemplateName = "Template #" + _EmailTemplates.Count;
            listBox1.Items.Add(_et.TemplateName);
            listBox1.SelectedIndex = listBox1.Items.Count - 1;
        }
        /// <summary>
        /// Runs on every keystroke and also when ShowET fills or clears the box; the null check
        /// keeps the clearing from writing anywhere.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (_et != null)
            {
                _et.TemplateName = ((TextBox)sender).Text;
            }
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            if (_et != null)
            {
                _et.SentTo = ((TextBox)sender).Text;
            }
        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {
            if (_et != null)
            {
                _et.Subject = ((TextBox)sender).Text;
            }
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            if (_et != null)
            {
                _et.Body = ((TextBox)sender).Text;
            }
        }
        /// <summary>
        /// Paste puts the chosen token in place of the body's selected text, or at the caret when
        /// none is selected, and the resulting TextChanged stores the new body in _et; while no
        /// template is shown nothing is pasted.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_et != null)
            {
                textBox4.Paste(comboBox1.Text);
            }
        }
    }
}
