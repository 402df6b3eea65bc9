using Microsoft.VisualBasic.CompilerServices;
namespace Example3
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ScheduleTemplatesForm : System.Windows.Forms.Form
    {
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        [System.Runtime.CompilerServices.AccessedThroughProperty("textBox17")]
        private System.Windows.Forms.TextBox _textBox17;
        [System.Runtime.CompilerServices.AccessedThroughProperty("textBox16")]
        private System.Windows.Forms.TextBox _textBox16;
        [System.Runtime.CompilerServices.AccessedThroughProperty("label22")]
        private System.Windows.Forms.Label _label22;
        [System.Runtime.CompilerServices.AccessedThroughProperty("label23")]
        private System.Windows.Forms.Label _label23;
        [System.Runtime.CompilerServices.AccessedThroughProperty("groupBox1")]
        private System.Windows.Forms.GroupBox _groupBox1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("textBox15")]
        private System.Windows.Forms.TextBox _textBox15;
        [System.Runtime.CompilerServices.AccessedThroughProperty("label21")]
        private System.Windows.Forms.Label _label21;
        [System.Runtime.CompilerServices.AccessedThroughProperty("textBox14")]
        private System.Windows.Forms.TextBox _textBox14;
        [System.Runtime.CompilerServices.AccessedThroughProperty("label20")]
        private System.Windows.Forms.Label _label20;
        [System.Runtime.CompilerServices.AccessedThroughProperty("textBox13")]
        private System.Windows.Forms.TextBox _textBox13;
        [System.Runtime.CompilerServices.AccessedThroughProperty("label19")]
        private System.Windows.Forms.Label _label19;
        [System.Runtime.CompilerServices.AccessedThroughProperty("textBox12")]
        private System.Windows.Forms.TextBox _textBox12;
        [System.Runtime.CompilerServices.AccessedThroughProperty("label18")]
        private System.Windows.Forms.Label _label18;
        [System.Runtime.CompilerServices.AccessedThroughProperty("textBox11")]
        private System.Windows.Forms.TextBox _textBox11;
        [System.Runtime.CompilerServices.AccessedThroughProperty("label17")]
        private System.Windows.Forms.Label _label17;
        [System.Runtime.CompilerServices.AccessedThroughProperty("button3")]
        private System.Windows.Forms.Button _button3;
        [System.Runtime.CompilerServices.AccessedThroughProperty("button2")]
        private System.Windows.Forms.Button _button2;
        [System.Runtime.CompilerServices.AccessedThroughProperty("button1")]
        private System.Windows.Forms.Button _button1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("textBox1")]
        private System.Windows.Forms.TextBox _textBox1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("label2")]
        private System.Windows.Forms.Label _label2;
        [System.Runtime.CompilerServices.AccessedThroughProperty("listBox1")]
        private System.Windows.Forms.ListBox _listBox1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("label1")]
        private System.Windows.Forms.Label _label1;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            textBox17 = new System.Windows.Forms.TextBox();
            textBox16 = new System.Windows.Forms.TextBox();
            _label22 = new System.Windows.Forms.Label();
            _label23 = new System.Windows.Forms.Label();
            _groupBox1 = new System.Windows.Forms.GroupBox();
            textBox15 = new System.Windows.Forms.TextBox();
            _label21 = new System.Windows.Forms.Label();
            textBox14 = new System.Windows.Forms.TextBox();
            _label20 = new System.Windows.Forms.Label();
            textBox13 = new System.Windows.Forms.TextBox();
            _label19 = new System.Windows.Forms.Label();
            textBox12 = new System.Windows.Forms.TextBox();
            _label18 = new System.Windows.Forms.Label();
            textBox11 = new System.Windows.Forms.TextBox();
            _label17 = new System.Windows.Forms.Label();
            button3 = new System.Windows.Forms.Button();
            button2 = new System.Windows.Forms.Button();
            button1 = new System.Windows.Forms.Button();
            textBox1 = new System.Windows.Forms.TextBox();
            _label2 = new System.Windows.Forms.Label();
            listBox1 = new System.Windows.Forms.ListBox();
            _label1 = new System.Windows.Forms.Label();
            _groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // textBox17
            // 
            _textBox17.Location = new System.Drawing.Point(100, 168);
            _textBox17.Name = "textBox17";
            _textBox17.Size = new System.Drawing.Size(221, 20);
            _textBox17.TabIndex = 13;
            // 
            // textBox16
            // 
            _textBox16.Location = new System.Drawing.Point(100, 142);
            _textBox16.Name = "textBox16";
            _textBox16.Size = new System.Drawing.Size(221, 20);
            _textBox16.TabIndex = 11;
            // 
            // label22
            // 
            _label22.AutoSize = true;
            _label22.Location = new System.Drawing.Point(6, 145);
            _label22.Name = "label22";
            _label22.Size = new System.Drawing.Size(52, 13);
            _label22.TabIndex = 10;
            _label22.Text = "Saturday:";
            // 
            // label23
            // 
            _label23.AutoSize = true;
            _label23.Location = new System.Drawing.Point(6, 171);
            _label23.Name = "label23";
            _label23.Size = new System.Drawing.Size(46, 13);
            _label23.TabIndex = 12;
            _label23.Text = "Sunday:";
            // 
            // groupBox1
            // 
            _groupBox1.Controls.Add(_textBox17);
            _groupBox1.Controls.Add(_label23);
            _groupBox1.Controls.Add(_textBox16);
            _groupBox1.Controls.Add(_label22);
            _groupBox1.Controls.Add(_textBox15);
            _groupBox1.Controls.Add(_label21);
            _groupBox1.Controls.Add(_textBox14);
            _groupBox1.Controls.Add(_label20);
            _groupBox1.Controls.Add(_textBox13);
            _groupBox1.Controls.Add(_label19);
            _groupBox1.Controls.Add(_textBox12);
            _groupBox1.Controls.Add(_label18);
            _groupBox1.Controls.Add(_textBox11);
            _groupBox1.Controls.Add(_label17);
            _groupBox1.Location = new System.Drawing.Point(193, 53);
            _groupBox1.Name = "groupBox1";
            _groupBox1.Size = new System.Drawing.Size(327, 202);
            _groupBox1.TabIndex = 4;
            _groupBox1.TabStop = false;
            _groupBox1.Text = "Week Schedule";
            // 
            // textBox15
            // 
            _textBox15.Location = new System.Drawing.Point(100, 116);
            _textBox15.Name = "textBox15";
            _textBox15.Size = new System.Drawing.Size(221, 20);
            _textBox15.TabIndex = 9;
            // 
            // label21
            // 
            _label21.AutoSize = true;
            _label21.Location = new System.Drawing.Point(6, 119);
            _label21.Name = "label21";
            _label21.Size = new System.Drawing.Size(38, 13);
            _label21.TabIndex = 8;
            _label21.Text = "Friday:";
            // 
            // textBox14
            // 
            _textBox14.Location = new System.Drawing.Point(100, 90);
            _textBox14.Name = "textBox14";
            _textBox14.Size = new System.Drawing.Size(221, 20);
            _textBox14.TabIndex = 7;
            // 
            // label20
            // 
            _label20.AutoSize = true;
            _label20.Location = new System.Drawing.Point(6, 93);
            _label20.Name = "label20";
            _label20.Size = new System.Drawing.Size(54, 13);
            _label20.TabIndex = 6;
            _label20.Text = "Thursday:";
            // 
            // textBox13
            // 
            _textBox13.Location = new System.Drawing.Point(100, 64);
            _textBox13.Name = "textBox13";
            _textBox13.Size = new System.Drawing.Size(221, 20);
            _textBox13.TabIndex = 5;
            // 
            // label19
            // 
            _label19.AutoSize = true;
            _label19.Location = new System.Drawing.Point(6, 67);
            _label19.Name = "label19";
            _label19.Size = new System.Drawing.Size(67, 13);
            _label19.TabIndex = 4;
            _label19.Text = "Wednesday:";
            // 
            // textBox12
            // 
            _textBox12.Location = new System.Drawing.Point(100, 38);
            _textBox12.Name = "textBox12";
            _textBox12.Size = new System.Drawing.Size(221, 20);
            _textBox12.TabIndex = 3;
            // 
            // label18
            // 
            _label18.AutoSize = true;
            _label18.Location = new System.Drawing.Point(6, 41);
            _label18.Name = "label18";
            _label18.Size = new System.Drawing.Size(51, 13);
            _label18.TabIndex = 2;
            _label18.Text = "Tuesday:";
            // 
            // textBox11
            // 
            _textBox11.Location = new System.Drawing.Point(100, 12);
            _textBox11.Name = "textBox11";
            _textBox11.Size = new System.Drawing.Size(221, 20);
            _textBox11.TabIndex = 1;
            // 
            // label17
            // 
            _label17.AutoSize = true;
            _label17.Location = new System.Drawing.Point(6, 15);
            _label17.Name = "label17";
            _label17.Size = new System.Drawing.Size(48, 13);
            _label17.TabIndex = 0;
            _label17.Text = "Monday:";
            // 
            // button3
            // 
            _button3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            _button3.Location = new System.Drawing.Point(445, 261);
            _button3.Name = "button3";
            _button3.Size = new System.Drawing.Size(75, 23);
            _button3.TabIndex = 7;
            _button3.Text = "Close";
            _button3.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            _button2.Location = new System.Drawing.Point(110, 261);
            _button2.Name = "button2";
            _button2.Size = new System.Drawing.Size(75, 23);
            _button2.TabIndex = 6;
            _button2.Text = "Remove";
            _button2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            _button1.Location = new System.Drawing.Point(29, 261);
            _button1.Name = "button1";
            _button1.Size = new System.Drawing.Size(75, 23);
            _button1.TabIndex = 5;
            _button1.Text = "Add new";
            _button1.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            _textBox1.Location = new System.Drawing.Point(293, 27);
            _textBox1.Name = "textBox1";
            _textBox1.Size = new System.Drawing.Size(221, 20);
            _textBox1.TabIndex = 3;
            // 
            // label2
            // 
            _label2.AutoSize = true;
            _label2.Location = new System.Drawing.Point(190, 30);
            _label2.Name = "label2";
            _label2.Size = new System.Drawing.Size(69, 13);
            _label2.TabIndex = 2;
            _label2.Text = "Preset name:";
            // 
            // listBox1
            // 
            _listBox1.FormattingEnabled = true;
            _listBox1.Location = new System.Drawing.Point(29, 30);
            _listBox1.Name = "listBox1";
            _listBox1.Size = new System.Drawing.Size(155, 225);
            _listBox1.TabIndex = 1;
            // 
            // label1
            // 
            _label1.AutoSize = true;
            _label1.Location = new System.Drawing.Point(29, 14);
            _label1.Name = "label1";
            _label1.Size = new System.Drawing.Size(107, 13);
            _label1.TabIndex = 0;
            _label1.Text = "Schedule Templates:";
            // 
            // ScheduleTemplatesForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(545, 296);
            Controls.Add(_groupBox1);
            Controls.Add(_button3);
            Controls.Add(_button2);
            Controls.Add(_button1);
            Controls.Add(_textBox1);
            Controls.Add(_label2);
            Controls.Add(_listBox1);
            Controls.Add(_label1);
            Name = "ScheduleTemplatesForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "ScheduleTemplatesForm";
            _groupBox1.ResumeLayout(false);
            _groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.TextBox textBox17
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _textBox17;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_TextChanged = new System.EventHandler(textBox17_TextChanged);
                if (_textBox17 != null)
                {
                    _textBox17.TextChanged -= value_TextChanged;
                }

                _textBox17 = value;
                if (_textBox17 != null)
                {
                    _textBox17.TextChanged += value_TextChanged;
                }
            }
        }

        private System.Windows.Forms.TextBox textBox16
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _textBox16;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_TextChanged = new System.EventHandler(textBox16_TextChanged);
                if (_textBox16 != null)
                {
                    _textBox16.TextChanged -= value_TextChanged;
                }

                _textBox16 = value;
                if (_textBox16 != null)
                {
                    _textBox16.TextChanged += value_TextChanged;
                }
            }
        }

        private System.Windows.Forms.Label label22
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _label22;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _label22 = value;
            }
        }

        private System.Windows.Forms.Label label23
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _label23;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _label23 = value;
            }
        }

        private System.Windows.Forms.GroupBox groupBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _groupBox1;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _groupBox1 = value;
            }
        }

        private System.Windows.Forms.TextBox textBox15
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _textBox15;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_TextChanged = new System.EventHandler(textBox15_TextChanged);
                if (_textBox15 != null)
                {
                    _textBox15.TextChanged -= value_TextChanged;
                }

                _textBox15 = value;
                if (_textBox15 != null)
                {
                    _textBox15.TextChanged += value_TextChanged;
                }
            }
        }

        private System.Windows.Forms.Label label21
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _label21;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _label21 = value;
            }
        }

        private System.Windows.Forms.TextBox textBox14
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _textBox14;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_TextChanged = new System.EventHandler(textBox14_TextChanged);
                if (_textBox14 != null)
                {
                    _textBox14.TextChanged -= value_TextChanged;
                }

                _textBox14 = value;
                if (_textBox14 != null)
                {
                    _textBox14.TextChanged += value_TextChanged;
                }
            }
        }

        private System.Windows.Forms.Label label20
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _label20;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _label20 = value;
            }
        }

        private System.Windows.Forms.TextBox textBox13
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _textBox13;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_TextChanged = new System.EventHandler(textBox13_TextChanged);
                if (_textBox13 != null)
                {
                    _textBox13.TextChanged -= value_TextChanged;
                }

                _textBox13 = value;
                if (_textBox13 != null)
                {
                    _textBox13.TextChanged += value_TextChanged;
                }
            }
        }

        private System.Windows.Forms.Label label19
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _label19;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _label19 = value;
            }
        }

        private System.Windows.Forms.TextBox textBox12
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _textBox12;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_TextChanged = new System.EventHandler(textBox12_TextChanged);
                if (_textBox12 != null)
                {
                    _textBox12.TextChanged -= value_TextChanged;
                }

                _textBox12 = value;
                if (_textBox12 != null)
                {
                    _textBox12.TextChanged += value_TextChanged;
                }
            }
        }

        private System.Windows.Forms.Label label18
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _label18;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _label18 = value;
            }
        }

        private System.Windows.Forms.TextBox textBox11
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _textBox11;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_TextChanged = new System.EventHandler(textBox11_TextChanged);
                if (_textBox11 != null)
                {
                    _textBox11.TextChanged -= value_TextChanged;
                }

                _textBox11 = value;
                if (_textBox11 != null)
                {
                    _textBox11.TextChanged += value_TextChanged;
                }
            }
        }

        private System.Windows.Forms.Label label17
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _label17;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _label17 = value;
            }
        }

        private System.Windows.Forms.Button button3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _button3;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_Click = new System.EventHandler(button3_Click);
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

        private System.Windows.Forms.Button button2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _button2;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_Click = new System.EventHandler(button2_Click);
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

        private System.Windows.Forms.Button button1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _button1;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_Click = new System.EventHandler(button1_Click);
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

        private System.Windows.Forms.TextBox textBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _textBox1;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_TextChanged = new System.EventHandler(textBox1_TextChanged);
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

        private System.Windows.Forms.Label label2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _label2;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _label2 = value;
            }
        }

        private System.Windows.Forms.ListBox listBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _listBox1;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_SelectedIndexChanged = new System.EventHandler(listBox1_SelectedIndexChanged);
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

        private System.Windows.Forms.Label label1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _label1;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _label1 = value;
            }
        }
    }
}
