/*
 * Lets the user browse and edit a collection of week schedule templates that the caller passes in.
 * On load, the preset names fill the list box in collection order, so list row i stands for
 * collection item i + 1. Selecting a row makes that template the current one (_w) and copies its
 * name and seven day strings into the text boxes. Every text box's TextChanged handler writes
 * straight back into _w, so edits change the collection at once, with no save step. Add and Remove
 * keep the list rows and the collection in step.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ANPRManagerSDKLib;

namespace Example3
{
    public partial class ScheduleTemplatesForm
    {
        /// <summary>
        /// The collection being edited. It is read and changed through 1-based positions.
        /// </summary>
        private AMWeekTablesOfActivity _wta;
        /// <summary>
        /// The template shown in the boxes. It is null when nothing is selected, which keeps the
        /// TextChanged handlers from writing anywhere.
        /// </summary>
        private AMWeekTableOfActivity _w;

        public ScheduleTemplatesForm(ref AMWeekTablesOfActivity wta)
        {
            Load += ScheduleTemplatesForm_Load;
            InitializeComponent();
            _wta = wta;
        }

        private void ScheduleTemplatesForm_Load(object sender, EventArgs e)
        {
            AMWeekTableOfActivity w;
            IEnumerator enumerator = null;
            try
            {
                enumerator = _wta.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    w = (AMWeekTableOfActivity)enumerator.Current;
                    listBox1.Items.Add(w.PresetName);
                }
            }
            finally
            {
                // The enumerator is disposed only if it implements IDisposable.
                if (enumerator is IDisposable disposable)
                    disposable.Dispose();
            }

            // Setting the index fires SelectedIndexChanged, which fills the boxes with the first
            // template.
            if (listBox1.Items.Count > 0)
                listBox1.SelectedIndex = 0;
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowWTA();
        }

        private void ShowWTA()
        {
            bool bEnabled = listBox1.SelectedIndex > -1;
            textBox1.Enabled = bEnabled;
            button2.Enabled = bEnabled;
            textBox11.Enabled = bEnabled;
            textBox12.Enabled = bEnabled;
            textBox13.Enabled = bEnabled;
            textBox14.Enabled = bEnabled;
            textBox15.Enabled = bEnabled;
            textBox16.Enabled = bEnabled;
            textBox17.Enabled = bEnabled;
            if (bEnabled)
            {
                // List rows start at 0 and collection positions at 1. For example, row 0 reads
                // item 1.
                _w = _wta[listBox1.SelectedIndex + 1];
                textBox1.Text = _w.PresetName;
                textBox11.Text = _w.Day[1];
                textBox12.Text = _w.Day[2];
                textBox13.Text = _w.Day[3];
                textBox14.Text = _w.Day[4];
                textBox15.Text = _w.Day[5];
                textBox16.Text = _w.Day[6];
                textBox17.Text = _w.Day[7];
            }
            else
            {
                // _w is cleared before the boxes are blanked, so the TextChanged events from the
                // blanking write nothing back.
                _w = null;
                textBox1.Text = "";
                textBox11.Text = "";
                textBox12.Text = "";
                textBox13.Text = "";
                textBox14.Text = "";
                textBox15.Text = "";
                textBox16.Text = "";
                textBox17.Text = "";
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Nothing is rolled back on close, because edits already went into the collection as
            // they were typed.
            Close();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (_w is not null)
                _w.PresetName = textBox1.Text;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // A row is always selected here, because ShowWTA disables this button when none is.
            int i = listBox1.SelectedIndex;
            _wta.Delete(i + 1);
            listBox1.Items.RemoveAt(i);
            // After removing row 2 of 3, Count is 2, so row 1 is selected. Removing the only row
            // gives i - 1 = -1, which leaves nothing selected.
            if (i >= listBox1.Items.Count)
                listBox1.SelectedIndex = i - 1;
            else
                listBox1.SelectedIndex = i;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            _w = _wta.CreateNew();
            // The number is the count after creation. For example, a third template is named
            // "preset #3".
            _w.PresetName = "preset #" + _wta.Count;
            listBox1.Items.Add(_w.PresetName);
            // Selecting the new last row runs ShowWTA, which loads _w from the collection at that
            // position.
            listBox1.SelectedIndex = listBox1.Items.Count - 1;
        }

        /// <summary>
        /// textBox11 through textBox17 sit beside the Monday through Sunday labels and write Day[1]
        /// through Day[7].
        /// </summary>
        private void textBox11_TextChanged(object sender, EventArgs e)
        {
            if (_w is not null)
                _w.Day[1] = ((TextBox)sender).Text;
        }

        private void textBox12_TextChanged(object sender, EventArgs e)
        {
            if (_w is not null)
                _w.Day[2] = ((TextBox)sender).Text;
        }

        private void textBox13_TextChanged(object sender, EventArgs e)
        {
            if (_w is not null)
                _w.Day[3] = ((TextBox)sender).Text;
        }

        private void textBox14_TextChanged(object sender, EventArgs e)
        {
            if (_w is not null)
                _w.Day[4] = ((TextBox)sender).Text;
        }

        private void textBox15_TextChanged(object sender, EventArgs e)
        {
            if (_w is not null)
                _w.Day[5] = ((TextBox)sender).Text;
        }

        private void textBox16_TextChanged(object sender, EventArgs e)
        {
            if (_w is not null)
                _w.Day[6] = ((TextBox)sender).Text;
        }

        private void textBox17_TextChanged(object sender, EventArgs e)
        {
            if (_w is not null)
                _w.Day[7] = ((TextBox)sender).Text;
        }
    }
}
