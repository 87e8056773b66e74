/*
 * Keeps a project's tasks as a map from integer id to name, along with the current task as an
 * id-name pair. New names get the largest existing id plus one, while the two-argument overload
 * stores a given id as is. Lookups go either way between id and name, falling back to id 0 and the
 * name Default when nothing matches. The same map feeds the tray menu names, a zeroed per-task
 * time table and the tasks XML block.
 */
using System;
using System.Collections.Generic;

namespace TimeTrax_2_3
{
    internal class TasksList
    {
        /// <summary>
        /// Starts as id 0 with a null name until set.
        /// </summary>
        public KeyValuePair<int, string> CurrentTask = new KeyValuePair<int,string>();
        private Dictionary<int, string> Tasks = new Dictionary<int,string>();

        public bool AddTask(string taskname)
        {
            // Names are compared case-insensitively, so adding Coding when CODING exists returns
            // false and changes nothing.
            if (HasTask(taskname))
            {
                return false;
            }

            // Example: with ids 1 and 4 the new id is 5; with no tasks it is 1, since the search
            // starts at 0.
            int id = GetBiggestIndex();
            id++;
            Tasks.Add(id, taskname);
            return true;
        }

        public Dictionary<int, TimeSpan> GetMathTable()
        {
            Dictionary<int, TimeSpan> set = new Dictionary<int, TimeSpan>();
            foreach (KeyValuePair<int, string> kvp in Tasks)
            {
                set.Add(kvp.Key, new TimeSpan());
            }
            return set;
        }

        public bool AddTask(int i, string taskname)
        {
            // No duplicate check here; Dictionary.Add throws ArgumentException if the id is
            // already present.
            Tasks.Add(i, taskname);
            return true;
        }

        private bool HasTask(string n)
        {
            string upper = n.ToUpper();
            foreach (KeyValuePair<int, string> kvp in Tasks) 
            {
                if (kvp.Value.ToUpper() == upper)
                {
                    return true;
                }
            }
            return false;
        }

        public KeyValuePair<int, string> GetByString(string s)
        {
            foreach(KeyValuePair<int, string> kvp in Tasks)
            {
                // Exact, case-sensitive match; a hit also sets the project's current task, while a
                // miss leaves it alone and returns a Default pair with id 0.
                if(kvp.Value == s)
                {
                    Project.Instance.CurrentTask = kvp;
                    return kvp;
                }
            }
            return new KeyValuePair<int, string>(0, "Default");
        }
        
        private int GetBiggestIndex()
        {
            int i = 0;
            foreach (KeyValuePair<int, string> kvp in Tasks)
            {
                if ( i < kvp.Key)
                {
                    i = kvp.Key;
                }
            }
            return i;
        }

        public List<string> AsMenu()
        {
            List<string> items = new List<string>();
            foreach(KeyValuePair<int, string> kvp in Tasks)
            {
                items.Add(kvp.Value);
            }
            return items;
        }

        public void ToConsole()
        {
            Console.WriteLine("Tasks:");
            foreach(KeyValuePair<int, string> t in Tasks)
            {
                Console.WriteLine("\t{0}: {1}", t.Key, t.Value);
            }
        }

        public KeyValuePair<int, string> ChangeCurrentTask(string t)
        {
            foreach(KeyValuePair<int, string> a in Tasks)
            {
                // If no name matches, CurrentTask keeps its previous value and that is returned.
                if(t == a.Value)
                {
                    CurrentTask = a;
                }
            }
            return CurrentTask;
        }

        public string ToXML()
        {
            string lb = System.Environment.NewLine;
            string buffer = "";
            buffer += "\t\t<tasks>" + lb;

            // An empty map still writes one Default task with id 0, matching the fallback used by
            // the lookups.
            if (Tasks.Count == 0)
            {
                buffer += ("\t\t\t<task id=\"0\" name=\"Default\" />" + lb);
            }
            else
            {
                foreach (KeyValuePair<int, string> t in Tasks)
                {
                    buffer += ("\t\t\t<task id=\"" + t.Key + "\" name=\"" + System.Security.SecurityElement.Escape(t.Value) + "\" />" + lb);
                }
            }
            buffer += "\t\t</tasks>" + lb;

            return buffer;
        }
        
        public string GetByIndex(int i)
        {
            foreach(KeyValuePair<int, string> kvp in Tasks)
            {
                if(kvp.Key == i)
                {
                    return kvp.Value;
                }
            }
            return "Default";
        }
    }


}
