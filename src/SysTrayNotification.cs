/*
 * Puts a stopwatch icon in the notification area and builds its right-click menu from the state of
 * the Project singleton. setContextMenu clears and refills the menu from the project name, task
 * list, loaded flag and timing flag. Handlers that change that state call Project first and then
 * setContextMenu so the menu matches. The constructor builds the menu once, so Project.Instance
 * must be usable before this class is created.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace TimeTrax_2_3
{
    /// <summary>
    /// Implements a *simple* notification tray icon.
    /// 
    /// Unfortunately, the default .NET NotifyIcon class does not
    /// have much in the way of quick and easy customisation; all
    /// you get is some rather basic support for having a context 
    /// menu and default callback action for double-clicking on 
    /// the icon (standard enough for some applications).
    /// 
    /// This class is intended to support the addition of custom 
    /// context menu items and actions.
    /// 
    /// The only additional extra we implement for context menu
    /// items, etc, is the ability to have menus that change
    /// dynamically depending on the state of the application.
    /// </summary>

    public class SysTrayNotification
    {

        private NotifyIcon notifyIcon = new NotifyIcon();
        /// <summary>
        /// Manifest resource name of the embedded icon; GetManifestResourceStream returns null if
        /// no resource has exactly this name.
        /// </summary>
        private const string STOPWATCH = "TimeTrax_2_3.StopWatch.ico";
        private ContextMenu menu = new ContextMenu();
        private MenuItem TasksMenu = new MenuItem("Tasks");
        /// <summary>
        /// Creates a new instance of tray icon object...
        /// </summary>
        public SysTrayNotification()
        {
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            Stream myStream = myAssembly.GetManifestResourceStream(STOPWATCH);
            notifyIcon.Icon = new Icon(myStream);
            
            setContextMenu();
        }

        //accessor
        public bool Visible
        {
            get { return notifyIcon.Visible; }
            set { notifyIcon.Visible = value; }
        }

        public void setContextMenu()
        {
            List<string> taskList = Project.Instance.GetTaskMenu();
            // Both menus are cleared first because this runs again after each state change;
            // without it every rebuild would append duplicate items.
            menu.MenuItems.Clear();
            TasksMenu.MenuItems.Clear();
            MenuItem newProjectItem = new MenuItem("New Project...", new System.EventHandler(NewProjectWindow));
            MenuItem openProjectItem = new MenuItem("Open Project...", new System.EventHandler(OpenProjectWindow));
            MenuItem menuItemSeparator = new MenuItem("-");
            MenuItem exitMenuItem = new MenuItem("Exit", new System.EventHandler(ExitProgram));
            MenuItem reportCenterItem = new MenuItem("Reports...", new System.EventHandler(OpenReportCenter));
            MenuItem currentProjectLabel = new MenuItem(Project.Instance.GetProjectName());
            MenuItem startItem = new MenuItem("Start Timing", new System.EventHandler(StartTiming));
            MenuItem stopItem = new MenuItem("Stop Timing", new System.EventHandler(StopTiming));
            foreach (string task in taskList)
            {
                MenuItem taskItem = new MenuItem(task, new System.EventHandler(this.TaskMenuChange));
                TasksMenu.MenuItems.Add(taskItem);
                // Ticks the task whose name equals the project's current task; if no name matches,
                // no task item is checked.
                if (taskItem.Text == Project.Instance.CurrentTask.Value)
                {
                    taskItem.Checked = true;
                }
            }
            // Project name, timing toggle, Tasks submenu and Reports appear only once a project is
            // loaded; New Project, Open Project and Exit are added in both cases.
            if (Project.Instance.IsLoaded())
            {
                currentProjectLabel.Enabled = false;
                menu.MenuItems.Add(currentProjectLabel);
                // The separator is cloned at each extra position so one MenuItem is not added to
                // more than one menu; the original is used once, before Exit.
                TasksMenu.MenuItems.Add(menuItemSeparator.CloneMenu());
                MenuItem newTask = new MenuItem("New Task...", new System.EventHandler(NewTaskWindow));
                TasksMenu.MenuItems.Add(newTask);
                // Only one of Start or Stop is shown, chosen by the timing state, and the rebuild
                // in StartTiming and StopTiming swaps them.
                if (Project.Instance.IsTiming())
                {
                    menu.MenuItems.Add(stopItem);
                }
                else
                {
                    menu.MenuItems.Add(startItem);
                }
                menu.MenuItems.Add(TasksMenu);
                menu.MenuItems.Add(reportCenterItem);
                menu.MenuItems.Add(menuItemSeparator.CloneMenu());
            }
            menu.MenuItems.Add(newProjectItem);
            menu.MenuItems.Add(openProjectItem);
            menu.MenuItems.Add(menuItemSeparator);
            menu.MenuItems.Add(exitMenuItem);
            notifyIcon.ContextMenu = menu;
        }

        public void NewProjectWindow(object sender, System.EventArgs e)
        {
            NewProject npw = new NewProject();
            npw.ShowDialog();
            setContextMenu();
        }

        public void NewTaskWindow(object sender, System.EventArgs e)
        {
            FormNewTask newTask = new FormNewTask();
            newTask.ShowDialog();
            setContextMenu();
        }

        public void OpenProjectWindow(object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog1.Filter = "TimeTrax Files|*.tt";
            openFileDialog1.RestoreDirectory = true;

            // A cancelled dialog leaves the project untouched; the menu is rebuilt either way.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (Project.Instance.IsLoaded())
                {
                    Project.Instance.ClearProject();
                }
                Project.Instance.SetFileName(openFileDialog1.FileName);
                Project.Instance.ReadFromFile();
            }

            setContextMenu();
        }

        public void OpenReportCenter(object sender, System.EventArgs e)
        {
            // Both Project calls run before the report window is created; Show opens it modeless,
            // so the tray menu stays usable while it is open.
            Project.Instance.TotalTime();
            Project.Instance.TimeByTask();
            reportCenter reports = new reportCenter();
            reports.Show();
        }

        public void TaskMenuChange(object sender, System.EventArgs e)
        {
            MenuItem newTaskItem = (MenuItem)sender;
            // Clears the check on every item in the Tasks submenu, including the separator and New
            // Task item, and updates checks in place instead of rebuilding the menu.
            foreach(MenuItem taskItem in TasksMenu.MenuItems)
            {
                if(taskItem.Checked)
                {
                    taskItem.Checked = false;
                }
            }
            newTaskItem.Checked = true;
            Project.Instance.SetCurrentTask(newTaskItem.Text);

            // When timing is running the project is asked to move the running timing to the new
            // task; otherwise only the current task changes.
            if (Project.Instance.IsTiming())
            {
                Project.Instance.SwapTaskWhileTiming();
            }
        }

        public void StartTiming(object sender, System.EventArgs e)
        {
            Project.Instance.StartTiming();
            setContextMenu();
        }

        public void StopTiming(object sender, System.EventArgs e)
        {
            Project.Instance.StopTiming();
            setContextMenu();
        }

        public void ExitProgram(object sender, System.EventArgs e)
        {
            // Running timing is stopped before the process exits; Dispose removes the icon, which
            // can otherwise stay in the tray until the mouse passes over it.
            if(Project.Instance.IsTiming())
            {
                Project.Instance.StopTiming();
            }
            notifyIcon.Dispose();
            Environment.Exit(0);
        }
    }
}
