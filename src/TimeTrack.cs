/*
 * One timed span for one task, with DateTime.MinValue in StartTime or EndTime meaning that end is
 * not set. A track is new with no start, timing with a start but no end, and closed once an end is
 * set; StartTiming and StopTiming check these states before setting each end. It also writes
 * itself as a track element for the project file and reports its duration.
 */
using System;

namespace TimeTrax_2_3
{
    public class TimeTrack
    {
        /// <summary>
        /// Stays -1 until a task id is set.
        /// </summary>
        public int TaskId = -1;
        public DateTime StartTime = DateTime.MinValue;
        public DateTime EndTime = DateTime.MinValue;

        #region TimeSet

        public void setStartTime()
        {
            StartTime = DateTime.Now;
        }

        public void setStartTime(DateTime t)
        {
            StartTime = t;
        }

        public void setEndTime()
        {
            EndTime = DateTime.Now;
        }

        public void setEndTime(DateTime t)
        {
            EndTime = t;
        }

        #endregion

        #region TaskSet

        public void Task()
        {
            TaskId = Project.Instance.CurrentTask.Key;
        }

        public void setTaskId(int tid)
        {
            TaskId = tid;
        }

        public int getTaskId()
        {
            return TaskId;
        }

        #endregion

        #region Test
        // State Check

        public bool IsTiming()
        {
            // Example: a start at 9:00 with EndTime still MinValue gives true; once StopTiming
            // sets an end, it gives false.
            if (StartTime > DateTime.MinValue && EndTime == DateTime.MinValue)
            {
                return true;
            }

            return false;
        }

        public bool IsClosed()
        {
            if (EndTime != DateTime.MinValue)
            {
                return true;
            }

            return false;
        }

        public bool IsNew()
        {
            if (StartTime == DateTime.MinValue)
            {
                return true;
            }

            return false;
        }

        #endregion

        #region Actions 

        // Actions
        public void StartTiming()
        {
            // Allows a start only when StartTime is still MinValue.
            if (!IsNew())
            {
                throw new Exception("Can't start timing on a timer already in use.");
            }

            setStartTime();
        }

        public void StopTiming()
        {
            // Checks only that a start exists, so calling it on a closed track sets EndTime again
            // to now.
            if (IsNew())
            {
                throw new Exception("Cannot stop timing on a timer that isn't started.");
            }

            setEndTime();
        }

        #endregion

        #region XML

        public string ToXML()
        {
            string TarNewLine = Environment.NewLine;
            string OutXml = "\t\t\t\t<track taskid=\"" + TaskId + "\" ";
            // Times use the current culture's default format, the same one ReadFromFile parses
            // back.
            OutXml = OutXml + "start=\"" + StartTime.ToString() + "\" end=\"" + EndTime.ToString() + "\" />" + TarNewLine;
            return OutXml;
        }

        #endregion

        #region Math

        /// <summary>
        /// On a track with no end, EndTime is MinValue and the result is negative.
        /// </summary>
        public TimeSpan GetTime()
        {
            return EndTime.Subtract(StartTime);
        }

        /// <summary>
        /// Counts from the start to now, for a track that is still open.
        /// </summary>
        public TimeSpan GetTimeToNow()
        {
            return DateTime.Now.Subtract(StartTime);
        }

        #endregion

        #region Debug

        public void ToConsole()
        {
            Console.WriteLine("\tTrack:");
            Console.WriteLine("\t\tStart: {0} End{1} Task{2}",
                                StartTime.ToString(),
                                EndTime.ToString(),
                                TaskId.ToString());
        }


        #endregion
    }
}
