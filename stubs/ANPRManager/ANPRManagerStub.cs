// Stand-in for the recognition manager's COM server, which runs cameras, lanes and barriers and is
// not rebuilt here. Under Mono, Interaction.CreateObject finds its database class by ProgId. It
// keeps the week tables and email templates in the data file AMDatabase.xml in the working
// directory; the members that nothing in the project calls throw NotSupportedException.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using ANPRManagerSDKLib;

namespace ANPRManagerStub
{
    [ProgId("ANPRManagerSDK.AMDatabase")]
    public class Database : AMDatabase
    {
        public const string DataFile = "AMDatabase.xml";

        /// <summary>
        /// Reads what the data file holds; with no file yet the collections are empty. Nothing reads
        /// the actions and colours, so they come back null.
        /// </summary>
        public void Load(out AMActions actions, out AMColors colors, out AMWeekTablesOfActivity WeekTablesOfActivity, out AMEmailTemplates EmailTemplates)
        {
            XElement data = File.Exists(DataFile) ? XElement.Load(DataFile) : new XElement("database");
            WeekTablesOfActivity = new WeekTables();
            foreach (XElement element in data.Elements("weekTable"))
            {
                AMWeekTableOfActivity table = WeekTablesOfActivity.CreateNew();
                table.PresetName = (string)element.Element("name");
                int day = 1;
                foreach (XElement text in element.Elements("day"))
                    table.Day[day++] = text.Value;
            }

            EmailTemplates = new EmailTemplates();
            foreach (XElement element in data.Elements("emailTemplate"))
            {
                AMEmailTemplate template = EmailTemplates.CreateNew();
                template.TemplateName = (string)element.Element("name");
                template.SentTo = (string)element.Element("sentTo");
                template.Subject = (string)element.Element("subject");
                template.Body = (string)element.Element("body");
            }
            actions = null;
            colors = null;
        }

        public void Save(AMActions actions, AMColors colors, AMWeekTablesOfActivity WeekTablesOfActivity, AMEmailTemplates EmailTemplates)
        {
            new XElement("database",
                WeekTablesOfActivity.Cast<AMWeekTableOfActivity>().Select(table => new XElement("weekTable",
                    new XElement("name", table.PresetName),
                    Enumerable.Range(1, 7).Select(day => new XElement("day", table.Day[day])))),
                EmailTemplates.Cast<AMEmailTemplate>().Select(template => new XElement("emailTemplate",
                    new XElement("name", template.TemplateName),
                    new XElement("sentTo", template.SentTo),
                    new XElement("subject", template.Subject),
                    new XElement("body", template.Body)))).Save(DataFile);
        }

        public void Export(string exportFilePath, ref int percenOfComlited, ref bool canContinue) => throw new NotSupportedException();

        public void Import(out AMActions actions, out AMColors colors, out AMWeekTablesOfActivity WeekTablesOfActivity, out AMEmailTemplates EmailTemplates, string importFilePath, ref int percenOfComlited, ref bool canContinue) => throw new NotSupportedException();

        public void Search(AMSearchFilter filter, out AMRecognationResults results, out int countWithoutSkipAndSelectCount) => throw new NotSupportedException();

        public void ExportSearch(AMSearchFilter filter, string exportFilePath) => throw new NotSupportedException();
    }

    /// <summary>
    /// A collection of the server's: items in the order they were made, counted from 1.
    /// </summary>
    public class Items<T> : IEnumerable
    {
        private readonly List<T> _Items = new List<T>();
        private readonly Func<T> _Create;

        protected Items(Func<T> create)
        {
            _Create = create;
        }

        public IEnumerator GetEnumerator() => _Items.GetEnumerator();

        public T this[int index] => _Items[index - 1];

        public int Count => _Items.Count;

        public T CreateNew()
        {
            T item = _Create();
            _Items.Add(item);
            return item;
        }

        public void Delete(int index) => _Items.RemoveAt(index - 1);

        public T FindById(int ID) => throw new NotSupportedException();
    }

    public class WeekTables : Items<AMWeekTableOfActivity>, AMWeekTablesOfActivity
    {
        public WeekTables() : base(() => new WeekTable()) { }
    }

    public class WeekTable : AMWeekTableOfActivity, AMWeekTableDays
    {
        private readonly string[] _Days = { "", "", "", "", "", "", "" };

        public string PresetName { get; set; } = "";

        public AMWeekTableDays Day => this;

        public string this[int day]
        {
            get => _Days[day - 1];
            set => _Days[day - 1] = value;
        }
    }

    public class EmailTemplates : Items<AMEmailTemplate>, AMEmailTemplates
    {
        public EmailTemplates() : base(() => new EmailTemplate()) { }
    }

    public class EmailTemplate : AMEmailTemplate
    {
        public string TemplateName { get; set; } = "";
        public string SentTo { get; set; } = "";
        public string Subject { get; set; } = "";
        public string Body { get; set; } = "";
    }
}
