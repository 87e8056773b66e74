/*
 * Groups the TimeTrack records of one entry, summing their times overall or for one task id, and
 * writes them as an entry XML element or to the console. Each method walks the same private list
 * in the order AddTrack filled it, so every output lists tracks in that order.
 */
using System;
using System.Collections.Generic;


namespace TimeTrax_2_3
{
    public class Entry 
    {
        private List<TimeTrack> Tracks = new List<TimeTrack>();

        public void AddTrack(TimeTrack t)
        {
            Tracks.Add(t);
        }

        public TimeSpan GetTotalTime()
        {
            TimeSpan totalTime = new TimeSpan();
            foreach(TimeTrack t in Tracks)
            {
                totalTime += t.GetTime();
            }
            return totalTime;
        }

        public List<TimeTrack> GetTracks() 
        {
            // Returns a new list so callers can add or remove items without changing this entry;
            // the TimeTrack objects themselves are shared, not copied.
            List<TimeTrack> times = new List<TimeTrack>();
            
            foreach (TimeTrack t in Tracks)
            {
                times.Add(t);
            }

            return times;
        }

        public TimeSpan GetTimeByTask(int taskId)
        {
            TimeSpan TimeByTask = new TimeSpan(0);
            foreach(TimeTrack t in Tracks)
            {
                if(t.getTaskId() == taskId)
                {
                    TimeByTask += t.GetTime();
                }
            }
            return TimeByTask;
        }

        public string ToXML()
        {
            string lb = System.Environment.NewLine;
            string buffer = "\t\t\t<entry>" + lb;
            foreach (TimeTrack t in Tracks)
            {
                buffer += t.ToXML();
            }
            buffer += "\t\t\t</entry>" + lb;
            return buffer;
        }

        public void ToConsole()
        {
            Console.WriteLine("Entry:");
            foreach(TimeTrack t in Tracks)
            {
                t.ToConsole();
            }
        }
    }     
}
