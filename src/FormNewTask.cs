using System;
using System.Windows.Forms;

namespace TimeTrax_2_3
{
    /// <summary>
    /// Asks for a task's name and adds it to the open project, which saves its file.
    /// </summary>
    public partial class FormNewTask : Form
    {
        public FormNewTask()
        {
            InitializeComponent();
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            // A name that is already there, in any case, is skipped by the task list.
            Project.Instance.SetNewTaskfromForm(taskNameTextBox.Text);
            this.Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
