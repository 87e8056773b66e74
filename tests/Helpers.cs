/*
 * Test helpers that give each test a fresh project and a way to inspect it. They write XML to a
 * temporary file and load it into the shared Project in the same order Open Project... uses. They
 * also read saved files back as XML and reach dialogs and private fields by name.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using TimeTrax_2_3;
using Xunit;

// Project.Instance is one object for the whole process, so the tests take turns with it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TimeTrax_2_3.Tests
{
    static class Helpers
    {
        /// <summary>
        /// Three tasks with ids 0 to 2 and an empty data element, which tests swap out to insert
        /// tracks.
        /// </summary>
        public const string TwoTasks =
            "<TimeTrax><project name=\"Kitchen\"><tasks>" +
            "<task id=\"0\" name=\"Default\" /><task id=\"1\" name=\"Design\" /><task id=\"2\" name=\"Code review\" />" +
            "</tasks><data></data></project></TimeTrax>";

        public static string TempFile()
        {
            // Each call returns a new random path, and nothing here deletes it.
            return Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".tt");
        }

        /// <summary>Opens a project file as Open Project... does, from a fresh state.</summary>
        public static void Load(string xml)
        {
            string file = TempFile();
            File.WriteAllText(file, xml);
            // Clearing first lets the load begin from the fresh state described above.
            Project.Instance.ClearProject();
            Project.Instance.SetFileName(file);
            Project.Instance.ReadFromFile();
        }

        public static XmlDocument Saved(string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            return doc;
        }

        public static T Field<T>(object owner, string name)
        {
            // Throws NullReferenceException when no private instance field has that name, because
            // GetField then returns null.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static string[] Texts(Menu menu)
        {
            // Separator items appear here as "-".
            return menu.MenuItems.Cast<MenuItem>().Select(i => i.Text).ToArray();
        }

        public static void Type(Form form, string textBox, string text)
        {
            // Searches nested controls too and takes the first match, so a wrong name throws.
            form.Controls.Find(textBox, true)[0].Text = text;
        }

        public static void Press(Form form, string button)
        {
            // The form must be visible, because PerformClick does nothing while the button cannot
            // be selected.
            form.Show();
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }
    }
}
