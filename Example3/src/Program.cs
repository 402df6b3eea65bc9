using System;
using ANPRManagerSDKLib;
using Microsoft.VisualBasic;

namespace Example3
{
    static class Program
    {
        /// <summary>
        /// Loads the server's week tables and email templates, lets the two dialogs edit them and
        /// saves them back.
        /// </summary>
        [STAThread]
        static void Main()
        {
            AMDatabase database = (AMDatabase)Interaction.CreateObject("ANPRManagerSDK.AMDatabase");
            database.Load(out AMActions actions, out AMColors colors, out AMWeekTablesOfActivity weekTables, out AMEmailTemplates emailTemplates);
            new ScheduleTemplatesForm(ref weekTables).ShowDialog();
            new EmailTemplatesForm(ref emailTemplates).ShowDialog();
            database.Save(actions, colors, weekTables, emailTemplates);
        }
    }
}
