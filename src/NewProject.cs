using System;
using System.Windows.Forms;

namespace TimeTrax_2_3
{
    /// <summary>
    /// Asks for a new project's name and the .tt file to keep it in, and writes that file.
    /// </summary>
    public partial class NewProject : Form
    {
        public NewProject()
        {
            InitializeComponent();
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog1.Filter = "TimeTrax Files|*.tt";
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                fileTextBox.Text = saveFileDialog1.FileName;
            }
        }

        private void createButton_Click(object sender, EventArgs e)
        {
            // The open project is cleared first, as Open Project does before it loads another file.
            if (Project.Instance.IsLoaded())
            {
                Project.Instance.ClearProject();
            }
            Project.Instance.SetName(nameTextBox.Text);
            Project.Instance.SetFileName(fileTextBox.Text);
            Project.Instance.WriteToFile();
            this.Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
