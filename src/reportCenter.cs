using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TimeTrax_2_3
{
    /// <summary>
    /// Shows the open project's name, its total time and the time spent on each task.
    /// </summary>
    public partial class reportCenter : Form
    {
        public reportCenter()
        {
            InitializeComponent();

            projectNameLabel.Text = Project.Instance.GetProjectName();
            // TotalTime counts a timing still running, so the total is live when the window opens.
            totalTimeLabel.Text = "Total: " + Project.Instance.TotalTime().ToString();
            foreach (KeyValuePair<int, TimeSpan> kvp in Project.Instance.TimeByTask())
            {
                ListViewItem taskItem = new ListViewItem(Project.Instance.GetTaskByIndex(kvp.Key));
                taskItem.SubItems.Add(kvp.Value.ToString());
                tasksListView.Items.Add(taskItem);
            }
        }
    }
}
