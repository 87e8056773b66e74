/*
 * Holds one time-tracking project as a single shared instance: its name, task list, finished
 * entries and the entry and track now being timed. StartTiming, SwapTaskWhileTiming and StopTiming
 * move the open TimeTrack into CurrentEntry and then into Entries, so a track is kept only once it
 * is swapped or stopped. Adding a task or stopping saves the whole project as XML to FileName
 * through WriteToFile, and ReadFromFile fills the same fields back from that file. TotalTime and
 * TimeByTask sum the stored entries, and TotalTime also counts the open track up to now.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Windows.Forms;

namespace TimeTrax_2_3
{
    public sealed class Project
    {
        #region Singleton
        /// <summary>
        /// Created once when the type is first used; with the private constructor, every caller
        /// shares this one object through Instance.
        /// </summary>
        private static readonly Project instance = new Project();

        private Project() { }

        public static Project Instance
        {
            get
            {
                return instance;
            }
        }

        #endregion
        //General Project Info
        private string ProjectName { set; get; }
        private TasksList Tasks = new TasksList();
        private string FileName = string.Empty;
        /// <summary>
        /// Finished entries only; the entry in progress stays in CurrentEntry until StopTiming adds
        /// it here.
        /// </summary>
        private List<Entry> Entries = new List<Entry>();

        /// <summary>
        /// Gathers the tracks of the session in progress; each task swap adds one, and StopTiming
        /// moves the entry into Entries and replaces it.
        /// </summary>
        private Entry CurrentEntry = new Entry();
        private TimeTrack CurrentTimeTrack = new TimeTrack();

        /// <summary>
        /// Task given to tracks started from now on; (0, "Default") is also what ClearProject
        /// restores.
        /// </summary>
        public KeyValuePair<int, string> CurrentTask = new KeyValuePair<int, string>(0, "Default");

        #region Setters & Getters

        public string GetProjectName()
        {
            return ProjectName;
        }
        #endregion
        #region Tasks

        /// <summary>
        /// Saves right after adding, so the file holds the new task even before any time is tracked
        /// on it.
        /// </summary>
        public void SetNewTaskfromForm(string n)
        {
            Tasks.AddTask(n);
            WriteToFile();
        }

        #endregion

        #region Timing

        public bool IsTiming()
        {
            if (CurrentTimeTrack.IsTiming())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// TimeTrack.StartTiming throws if the track already has a start time, so this only works
        /// on a fresh track, such as the one StopTiming leaves behind.
        /// </summary>
        public void StartTiming()
        {
            CurrentTimeTrack.StartTiming();
            CurrentTimeTrack.setTaskId(CurrentTask.Key);
        }

        /// <summary>
        /// Changes only the task for later tracks; an open track keeps its id until
        /// SwapTaskWhileTiming closes it.
        /// </summary>
        public void SetCurrentTask(string n)
        {
            CurrentTask = Tasks.GetByString(n);
        }

        /// <summary>
        /// Closes the open track under its old task and opens a new one under CurrentTask, so time
        /// before and after the swap is split between the two tasks within one entry. Nothing is
        /// written to the file here.
        /// </summary>
        public void SwapTaskWhileTiming()
        {
            CurrentTimeTrack.StopTiming();
            CurrentEntry.AddTrack(CurrentTimeTrack);
            CurrentTimeTrack = new TimeTrack();
            CurrentTimeTrack.setTaskId(CurrentTask.Key);
            CurrentTimeTrack.StartTiming();
        }

        /// <summary>
        /// Ends the session: the last track joins CurrentEntry, the entry joins Entries, a fresh
        /// track and entry replace them, and the project is saved. The new track carries the task
        /// id but no start time, so StartTiming can run on it.
        /// </summary>
        public void StopTiming()
        {
            CurrentTimeTrack.StopTiming();
            CurrentEntry.AddTrack(CurrentTimeTrack);
            Entries.Add(CurrentEntry);
            CurrentTimeTrack = new TimeTrack();
            CurrentTimeTrack.setTaskId(CurrentTask.Key);
            CurrentEntry = new Entry();
            WriteToFile();
        }

        #endregion

        public void ToConsole()
        {
            Console.WriteLine("Project File: " + FileName);
            Console.WriteLine("Project:\t{0}", ProjectName);
            Tasks.ToConsole();
            foreach (Entry e in Entries)
            {
                e.ToConsole();
            }
        }

        #region GenSetters

        public void SetName(string Pname)
        {
            this.ProjectName = Pname;
        }

        public void SetFileName(string Path)
        {
            FileName = Path;
        }

        #endregion

        #region ProjRelated

        public List<string> GetTaskMenu()
        {
            return Tasks.AsMenu();
        }

        /// <summary>
        /// True only when a file name is set and that file exists; the empty name left by
        /// ClearProject gives false.
        /// </summary>
        public bool IsLoaded()
        {
            if (FileName != null && File.Exists(FileName))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds the whole document as one string, the tasks and then a data element holding each
        /// entry's XML, and overwrites FileName with it. On a write error the user may choose
        /// Retry, which calls this method again, or Cancel, which returns false.
        /// </summary>
        public bool WriteToFile()
        {
            string TarNewLine = Environment.NewLine;
            string OutXml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + TarNewLine;
            OutXml = OutXml + "<TimeTrax>" + TarNewLine;
            // Escape turns characters such as & and quotes into entities so the name stays a valid
            // attribute value.
            OutXml = OutXml + "\t<project name=\"" + System.Security.SecurityElement.Escape(this.ProjectName) + "\">" + TarNewLine;
            OutXml += Tasks.ToXML();
            OutXml = OutXml + "\t\t<data>" + TarNewLine;
            foreach (Entry e in Entries)
            {
                OutXml += e.ToXML();
            }
            OutXml = OutXml + "\t\t</data>" + TarNewLine;
            OutXml = OutXml + "\t</project>" + TarNewLine;
            OutXml += "</TimeTrax>";

            try
            {
                using (TextWriter tw = new StreamWriter(FileName))
                {
                    tw.Write(OutXml);
                }
            }
            catch (Exception e)
            {
                if (MessageBox.Show(
                    "TimeTrax encountered an error trying to write to " + FileName + ". TimeTrax says: " + e.Message,
                    "File Writing Error",
                    MessageBoxButtons.RetryCancel,
                    MessageBoxIcon.Error) == DialogResult.Retry)
                {
                    return WriteToFile();
                }
                else
                {
                    return false;
                }
            }

            return true;


        }

        /// <summary>
        /// Puts every field back to its starting value, giving an empty project with no file name.
        /// </summary>
        public void ClearProject()
        {
            ProjectName = string.Empty;
            Tasks = new TasksList();
            FileName = string.Empty;
            Entries = new List<Entry>();
            CurrentEntry = new Entry();
            CurrentTimeTrack = new TimeTrack();
            CurrentTask = new KeyValuePair<int, string>(0, "Default");
        }

        /// <summary>
        /// Adds the file's project name, tasks and entries to whatever is already held; nothing is
        /// removed first, so calling it after ClearProject gives a project holding only the file's
        /// data.
        /// </summary>
        public void ReadFromFile()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(FileName);
            XmlNodeList projectNodes = doc.SelectNodes("//project");
            foreach (XmlNode node in projectNodes)
            {
                // If there are several project elements, the name of the last one is kept.
                Instance.ProjectName = node.Attributes["name"].Value;
            }
            XmlNodeList taskNodes = doc.SelectNodes("//task");
            foreach (XmlNode node in taskNodes)
            {
                int id = int.Parse(node.Attributes["id"].Value);
                string taskName = node.Attributes["name"].Value;
                Tasks.AddTask(id, taskName);
            }
            XmlNodeList entryNodes = doc.SelectNodes("//entry");
            foreach (XmlNode node in entryNodes)
            {
                Entry newEntry = new Entry();
                // Every child of an entry is read as a track and must have start, end and taskid
                // attributes; a missing one makes the lookup return null and the Value access
                // throws.
                for (int i = 0; i < node.ChildNodes.Count; i++)
                {
                    XmlNode trackNode = node.ChildNodes[i];
                    TimeTrack track = new TimeTrack();
                    // DateTime.Parse reads the strings TimeTrack.ToXML wrote with
                    // DateTime.ToString, both using the current culture.
                    track.setStartTime(DateTime.Parse(trackNode.Attributes["start"].Value));
                    track.setEndTime(DateTime.Parse(trackNode.Attributes["end"].Value));
                    Console.WriteLine(trackNode.Attributes["end"].Value);
                    track.setTaskId(int.Parse(trackNode.Attributes["taskid"].Value));
                    newEntry.AddTrack(track);
                }
                Instance.Entries.Add(newEntry);
            }
            this.ToConsole();
        }

        #endregion

        #region ProjPart

        /// <summary>
        /// Sums the stored entries and, while a track is open, adds its elapsed time up to now.
        /// </summary>
        public TimeSpan TotalTime()
        {
            TimeSpan totalTime = new TimeSpan();
            foreach (Entry en in Entries)
            {
                totalTime = totalTime + en.GetTotalTime();
            }
            if (Instance.IsTiming())
            {
                totalTime = totalTime + CurrentTimeTrack.GetTimeToNow();
            }
            return totalTime;
        }

        #endregion

        #region Time By

        //This part got pretty messy.
        //It gets a unique task count based on the tasks list, then for each of those task, go through the Entries and tally up total time.


        public Dictionary<int, TimeSpan> TimeByTask()
        {
            // The task table supplies the task ids to report; its values are not read, each id
            // gets a fresh sum. Example: task 1 with 10 minutes in one entry and 5 in another
            // gives output[1] = 00:15:00, and a task with no tracks gets zero.
            Dictionary<int, TimeSpan> TaskTable = Tasks.GetMathTable();
            Dictionary<int, TimeSpan> output = new Dictionary<int, TimeSpan>();
            foreach (KeyValuePair<int, TimeSpan> kvp in TaskTable)
            {
                TimeSpan taskTime = new TimeSpan(0);
                foreach (Entry e in Entries)
                {
                    taskTime = taskTime + e.GetTimeByTask(kvp.Key);
                    Console.WriteLine(kvp.Key + "--" + taskTime);
                }
                output.Add(kvp.Key, taskTime);
            }

            return output;
        }

        #endregion

        #region Entries

        /// <summary>
        /// Returns the live list itself, so callers that change it change the project.
        /// </summary>
        public List<Entry> getEntries()
        {
            return Entries;
        }

        public string GetTaskByIndex(int i)
        {
            return Tasks.GetByIndex(i);
        }
        #endregion   
    }
}
