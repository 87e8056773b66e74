/*
 * Tests that drive SysTrayNotification and the dialogs through their handlers and private fields.
 * They check how the tray menu is built before and after a project loads. They also check what
 * StopTiming saves when tasks are picked or the project is swapped, and what the New Project and
 * New Task forms write.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using TimeTrax_2_3;
using Xunit;
using static TimeTrax_2_3.Tests.Helpers;

namespace TimeTrax_2_3.Tests
{
    public class TrayTests
    {
        [Fact]
        public void MenuOffersProjectItemsOnlyOnceAProjectIsLoaded()
        {
            Project.Instance.ClearProject();
            SysTrayNotification tray = new SysTrayNotification();
            ContextMenu menu = Field<ContextMenu>(tray, "menu");
            // With no project loaded, the constructor builds only the items that need no project.
            Assert.Equal(new[] { "New Project...", "Open Project...", "-", "Exit" }, Texts(menu));

            Load(TwoTasks);
            // The menu must be rebuilt after a load, and the earlier reference still shows the new
            // items, so the same ContextMenu is refilled.
            tray.setContextMenu();
            // The first item is the project name taken from the file, and item 1 is the timing
            // toggle.
            Assert.Equal(new[] { "Kitchen", "Start Timing", "Tasks", "Reports...", "-", "New Project...", "Open Project...", "-", "Exit" }, Texts(menu));
            // Task names appear in id order, followed by a separator and New Task....
            Assert.Equal(new[] { "Default", "Design", "Code review", "-", "New Task..." }, Texts(Field<MenuItem>(tray, "TasksMenu")));
        }

        [Fact]
        public void StoppedTimingSavesOneTrackUnderThePickedTask()
        {
            Load(TwoTasks);
            SysTrayNotification tray = new SysTrayNotification();
            MenuItem tasks = Field<MenuItem>(tray, "TasksMenu");
            // Item 2 is "Code review" with id 2, so a task picked before timing applies to the
            // next track.
            tray.TaskMenuChange(tasks.MenuItems[2], EventArgs.Empty);

            tray.StartTiming(null, EventArgs.Empty);
            // The toggle's text flips to Stop Timing while timing runs.
            Assert.Equal("Stop Timing", Texts(Field<ContextMenu>(tray, "menu"))[1]);
            tray.StopTiming(null, EventArgs.Empty);

            Assert.Equal("Start Timing", Texts(Field<ContextMenu>(tray, "menu"))[1]);
            // StopTiming saves to the project file itself, with no explicit write, and FileName is
            // read by reflection.
            XmlNodeList tracks = Saved(Field<string>(Project.Instance, "FileName")).SelectNodes("//entry/track");
            Assert.Single(tracks);
            Assert.Equal("2", tracks[0].Attributes["taskid"].Value);
        }

        [Fact]
        public void PickingAnotherTaskWhileTimingSplitsTheEntry()
        {
            Load(TwoTasks);
            SysTrayNotification tray = new SysTrayNotification();
            MenuItem tasks = Field<MenuItem>(tray, "TasksMenu");
            tray.StartTiming(null, EventArgs.Empty);
            // Timing starts on task 0, then Design (id 1) is picked mid-run.
            tray.TaskMenuChange(tasks.MenuItems[1], EventArgs.Empty);
            // Only the picked task stays checked.
            Assert.Equal(new[] { false, true, false }, tasks.MenuItems.Cast<MenuItem>().Take(3).Select(i => i.Checked));
            tray.StopTiming(null, EventArgs.Empty);

            XmlDocument saved = Saved(Field<string>(Project.Instance, "FileName"));
            Assert.Single(saved.SelectNodes("//entry"));
            // Switching closes the running track and opens another in the same entry, so the file
            // holds one entry with tracks 0 then 1.
            Assert.Equal(new[] { "0", "1" }, saved.SelectNodes("//entry/track").Cast<XmlNode>().Select(t => t.Attributes["taskid"].Value));
        }

        [Fact]
        public void OpeningAnotherProjectWhileTimingLeavesTheOldTracksBehind()
        {
            Load(TwoTasks);
            SysTrayNotification tray = new SysTrayNotification();
            tray.StartTiming(null, EventArgs.Empty);
            tray.TaskMenuChange(Field<MenuItem>(tray, "TasksMenu").MenuItems[2], EventArgs.Empty);
            // This loads a second temporary file while the first project is still timing.
            Load(TwoTasks.Replace("Kitchen", "Garden"));
            tray.StartTiming(null, EventArgs.Empty);
            tray.StopTiming(null, EventArgs.Empty);

            XmlNodeList tracks = Saved(Field<string>(Project.Instance, "FileName")).SelectNodes("//entry/track");
            Assert.Single(tracks);
            // Only a task 0 track is saved, so neither the earlier tracks nor the earlier task
            // pick carry into the new file.
            Assert.Equal("0", tracks[0].Attributes["taskid"].Value);
        }

        [Fact]
        public void NewProjectFormReplacesTheOpenProjectAndWritesItsFile()
        {
            Load(TwoTasks);
            string file = TempFile();
            NewProject form = new NewProject();
            Type(form, "nameTextBox", "Kitchen remodel");
            Type(form, "fileTextBox", file);
            Press(form, "createButton");

            XmlDocument saved = Saved(file);
            Assert.Equal("Kitchen remodel", saved.SelectSingleNode("//project").Attributes["name"].Value);
            // The new file holds just the Default task at id 0, and none of the loaded project's
            // tasks.
            Assert.Equal("Default", saved.SelectSingleNode("//task[@id='0']").Attributes["name"].Value);
            Assert.Single(saved.SelectNodes("//task"));
            // A tray built afterwards shows the new name, so the form replaced what
            // Project.Instance holds.
            SysTrayNotification tray = new SysTrayNotification();
            Assert.Equal(new[] { "Kitchen remodel", "Start Timing", "Tasks", "Reports..." }, Texts(Field<ContextMenu>(tray, "menu")).Take(4));
        }

        [Fact]
        public void NewTaskFormAddsANameOnceInAnyCase()
        {
            Load(TwoTasks);
            // The second name differs only in case, and the test expects a single addition.
            foreach (string name in new[] { "Testing", "testing" })
            {
                FormNewTask form = new FormNewTask();
                Type(form, "taskNameTextBox", name);
                Press(form, "addButton");
            }

            SysTrayNotification tray = new SysTrayNotification();
            Assert.Equal(new[] { "Default", "Design", "Code review", "Testing", "-", "New Task..." }, Texts(Field<MenuItem>(tray, "TasksMenu")));
            XmlDocument saved = Saved(Field<string>(Project.Instance, "FileName"));
            // The new task gets id 3 (largest 2 plus one) and is saved to the file at once.
            Assert.Equal("Testing", saved.SelectSingleNode("//task[@id='3']").Attributes["name"].Value);
            Assert.Equal(4, saved.SelectNodes("//task").Count);
        }

        [Fact]
        public void ReportShowsEachTasksTimeAndTheTotal()
        {
            // Task 1 gets 60 minutes and task 2 gets 30 minutes, while task 0 has no tracks.
            Load(TwoTasks.Replace("<data></data>", "<data><entry>" +
                "<track taskid=\"1\" start=\"2026-01-05T09:00:00\" end=\"2026-01-05T10:00:00\" />" +
                "<track taskid=\"2\" start=\"2026-01-05T10:00:00\" end=\"2026-01-05T10:30:00\" />" +
                "</entry></data>"));
            // The constructor fills the controls without the form being shown.
            reportCenter report = new reportCenter();

            Assert.Equal("Kitchen", report.Controls.Find("projectNameLabel", true)[0].Text);
            ListView tasks = (ListView)report.Controls.Find("tasksListView", true)[0];
            // Each row shows the task name and its time as hh:mm:ss, and tasks with no tracks show
            // 00:00:00.
            Assert.Equal(new[] { "Default 00:00:00", "Design 01:00:00", "Code review 00:30:00" },
                tasks.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text));
            // 60 + 30 minutes gives 01:30:00.
            Assert.Equal("Total: 01:30:00", report.Controls.Find("totalTimeLabel", true)[0].Text);
        }
    }
}
