/*
 * Drives the schedule-template and email-template dialogs against a real database object whose
 * data file lives in a fresh temporary working directory. Each test seeds records, reloads them
 * through Open, and hands the loaded collection by reference to a form. It then clicks buttons and
 * types into controls as a user would, saves that same collection, and reopens the file to check
 * what was persisted. The fields hold the most recently loaded collections, so every Save and form
 * call works on the instances from the last Open.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ANPRManagerSDKLib;
using Example3;
using Microsoft.VisualBasic;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The two dialogs as Main joins them: the server's database from CreateObject (here the
    /// stand-in, whose data file sits in the working directory), its collections loaded, the form
    /// shown and driven as a user does.
    /// </summary>
    public class TemplateFormsTests : IDisposable
    {
        private readonly string _OldDirectory = Environment.CurrentDirectory;
        /// <summary>
        /// xUnit creates a new class instance for each test, so each test gets its own empty
        /// directory and starts with no data file.
        /// </summary>
        private readonly string _Directory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private AMWeekTablesOfActivity _WeekTables;
        private AMEmailTemplates _EmailTemplates;

        public TemplateFormsTests()
        {
            Directory.CreateDirectory(_Directory);
            Environment.CurrentDirectory = _Directory;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _OldDirectory;
            // Deleting recursively also removes the data file the test wrote.
            Directory.Delete(_Directory, true);
        }

        private AMDatabase Open()
        {
            AMDatabase database = (AMDatabase)Interaction.CreateObject("ANPRManagerSDK.AMDatabase");
            // Only the week tables and email templates are kept; the actions and colors outputs
            // are discarded.
            database.Load(out AMActions actions, out AMColors colors, out _WeekTables, out _EmailTemplates);
            return database;
        }

        private void Seed(params string[] names)
        {
            AMDatabase database = Open();
            foreach (string name in names)
            {
                _WeekTables.CreateNew().PresetName = name;
                _EmailTemplates.CreateNew().TemplateName = name;
            }
            database.Save(null, null, _WeekTables, _EmailTemplates);
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // The search descends into nested containers, and Single throws when a name matches no
            // control or several, so a renamed control fails the test at once.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static string[] Days(AMWeekTableOfActivity table)
        {
            // Days are read at indexes 1 through 7, not 0 through 6.
            return Enumerable.Range(1, 7).Select(day => table.Day[day]).ToArray();
        }

        [Fact]
        public void ScheduleTemplatesAreListedAddedEditedAndRemovedAndSaved()
        {
            Seed("Workdays", "Night");
            AMDatabase database = Open();
            // The form receives the field by reference, so its edits land in the same collection
            // that is saved after the form closes.
            using (ScheduleTemplatesForm form = new ScheduleTemplatesForm(ref _WeekTables))
            {
                // Showing the form raises its Load event and creates control handles, so list
                // filling and selection handlers have run before the asserts.
                form.Show();
                ListBox list = Find<ListBox>(form, "listBox1");
                Assert.Equal(new[] { "Workdays", "Night" }, list.Items.Cast<string>());
                Assert.Equal("Workdays", Find<TextBox>(form, "textBox1").Text);

                // With two seeded presets, Add creates the third one, captioned "preset #3", and
                // selects it.
                Find<Button>(form, "button1").PerformClick();
                Assert.Equal("preset #3", list.Items[2]);
                Assert.Equal(2, list.SelectedIndex);
                Assert.Equal("preset #3", Find<TextBox>(form, "textBox1").Text);
                Find<TextBox>(form, "textBox1").Text = "Weekend";
                // The seven day boxes are named textBox11 through textBox17, for days 1 to 7.
                for (int day = 1; day <= 7; day++)
                    Find<TextBox>(form, "textBox1" + day).Text = "day " + day;

                list.SelectedIndex = 0;
                // Removing Workdays at index 0 leaves the selection at 0, which now holds Night,
                // so the edit boxes reload Night's values.
                Find<Button>(form, "button2").PerformClick();
                // The list keeps the caption the new preset had when it was added, even though its
                // name is now "Weekend".
                Assert.Equal(new[] { "Night", "preset #3" }, list.Items.Cast<string>());
                Assert.Equal(0, list.SelectedIndex);
                Assert.Equal("Night", Find<TextBox>(form, "textBox1").Text);
            }
            database.Save(null, null, _WeekTables, _EmailTemplates);

            Open();
            Assert.Equal(new[] { "Night", "Weekend" }, _WeekTables.Cast<AMWeekTableOfActivity>().Select(table => table.PresetName));
            // Index 2 is the second of only two tables, so the collection's indexer counts from 1.
            Assert.Equal(new[] { "day 1", "day 2", "day 3", "day 4", "day 5", "day 6", "day 7" }, Days(_WeekTables[2]));
        }

        [Fact]
        public void EmailTemplatesAreListedAddedEditedAndRemovedAndSaved()
        {
            Seed("Alert", "Report");
            AMDatabase database = Open();
            using (EmailTemplatesForm form = new EmailTemplatesForm(ref _EmailTemplates))
            {
                form.Show();
                ListBox list = Find<ListBox>(form, "listBox1");
                Assert.Equal(new[] { "Alert", "Report" }, list.Items.Cast<string>());

                Find<Button>(form, "button1").PerformClick();
                Assert.Equal("Template #3", list.Items[2]);
                Assert.Equal(2, list.SelectedIndex);
                Find<TextBox>(form, "textBox1").Text = "Wanted";
                Find<TextBox>(form, "textBox2").Text = "guard@example.org";
                Find<TextBox>(form, "textBox3").Text = "Plate seen";
                TextBox body = Find<TextBox>(form, "textBox4");
                // Position 5 is the caret between the two spaces, so the field that comboBox1
                // entry 3 inserts lands there and gives "Seen [STATION] today".
                body.Text = "Seen  today";
                body.SelectionStart = 5;
                Find<ComboBox>(form, "comboBox1").SelectedIndex = 3;
                Assert.Equal("Seen [STATION] today", body.Text);

                list.SelectedIndex = 1;
                // Removing Report leaves index 1 selected, which now holds the new template, so
                // its edited name "Wanted" reappears in the name box.
                Find<Button>(form, "button2").PerformClick();
                Assert.Equal(new[] { "Alert", "Template #3" }, list.Items.Cast<string>());
                Assert.Equal(1, list.SelectedIndex);
                Assert.Equal("Wanted", Find<TextBox>(form, "textBox1").Text);
            }
            database.Save(null, null, _WeekTables, _EmailTemplates);

            Open();
            AMEmailTemplate template = _EmailTemplates[2];
            Assert.Equal(2, _EmailTemplates.Count);
            // The stored fields reflect the text typed into the boxes, not the list caption.
            Assert.Equal(new[] { "Wanted", "guard@example.org", "Plate seen", "Seen [STATION] today" }, new[] { template.TemplateName, template.SentTo, template.Subject, template.Body });
        }

        [Fact]
        public void RemovingTheLastItemSelectsTheOneBeforeAndRemovingTheOnlyOneEmptiesAndDisablesTheBoxes()
        {
            Seed("first", "second");
            Open();
            using (ScheduleTemplatesForm form = new ScheduleTemplatesForm(ref _WeekTables))
            {
                form.Show();
                ListBox list = Find<ListBox>(form, "listBox1");
                list.SelectedIndex = 1;
                // Removing the last entry moves the selection back one place, to index 0.
                Find<Button>(form, "button2").PerformClick();
                Assert.Equal(0, list.SelectedIndex);
                Assert.Equal("first", Find<TextBox>(form, "textBox1").Text);

                // Editing a day box just before the final removal checks that removal still clears
                // it.
                Find<TextBox>(form, "textBox17").Text = "off";
                Find<Button>(form, "button2").PerformClick();
                Assert.Equal(0, _WeekTables.Count);
                Assert.Equal(-1, list.SelectedIndex);
                // These are the name box and the first and last day boxes.
                foreach (string name in new[] { "textBox1", "textBox11", "textBox17" })
                {
                    Assert.Equal("", Find<TextBox>(form, name).Text);
                    Assert.False(Find<TextBox>(form, name).Enabled);
                }
                // With nothing left to remove, the remove button is disabled as well.
                Assert.False(Find<Button>(form, "button2").Enabled);
            }
            using (EmailTemplatesForm form = new EmailTemplatesForm(ref _EmailTemplates))
            {
                form.Show();
                // Selecting the second template and removing twice empties the collection: the
                // first removal selects the remaining template, and the second removes it.
                Find<ListBox>(form, "listBox1").SelectedIndex = 1;
                Find<Button>(form, "button2").PerformClick();
                Find<Button>(form, "button2").PerformClick();
                Assert.Equal(0, _EmailTemplates.Count);
                Assert.False(Find<TextBox>(form, "textBox4").Enabled);
                Assert.False(Find<ComboBox>(form, "comboBox1").Enabled);
                Assert.Equal("", Find<TextBox>(form, "textBox1").Text);
            }
        }
    }
}
