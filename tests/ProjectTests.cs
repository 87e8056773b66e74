/*
 * Tests that drive the shared Project directly. They check how task ids are assigned, how time is
 * summed from saved tracks and from a running span, and that a written file reads back unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using TimeTrax_2_3;
using Xunit;
using static TimeTrax_2_3.Tests.Helpers;

namespace TimeTrax_2_3.Tests
{
    public class ProjectTests
    {
        [Fact]
        public void NewTaskIdIsOneAboveTheLargest()
        {
            // Ids become 0, 1 and 7, so the new task must get 8 (largest plus one), not 3 (the
            // count).
            Load(TwoTasks.Replace("id=\"2\"", "id=\"7\""));
            Project.Instance.SetNewTaskfromForm("Testing");
            Assert.Equal("Testing", Project.Instance.GetTaskByIndex(8));
        }

        [Fact]
        public void TotalTimeCountsTheRunningSpanAndTimeByTaskOnlyListedTasks()
        {
            // One track for task 1 lasts 60 minutes, and one for task 9 lasts 15 minutes, but task
            // 9 is not in the task list.
            Load(TwoTasks.Replace("<data></data>", "<data><entry>" +
                "<track taskid=\"1\" start=\"2026-01-05T09:00:00\" end=\"2026-01-05T10:00:00\" />" +
                "<track taskid=\"9\" start=\"2026-01-05T10:00:00\" end=\"2026-01-05T10:15:00\" />" +
                "</entry></data>"));
            // TotalTime keeps the unlisted task's time: 60 + 15 = 75 minutes.
            Assert.Equal(TimeSpan.FromMinutes(75), Project.Instance.TotalTime());

            Project.Instance.StartTiming();
            Thread.Sleep(20);
            // While timing, TotalTime adds the running span, so after the sleep it is above 75
            // minutes.
            Assert.True(Project.Instance.TotalTime() > TimeSpan.FromMinutes(75));
            Dictionary<int, TimeSpan> byTask = Project.Instance.TimeByTask();
            Project.Instance.StopTiming();

            Assert.Equal(new[] { 0, 1, 2 }, byTask.Keys);
            // Task 9's 15 minutes are dropped, and every value is exact, so TimeByTask leaves out
            // the running span.
            Assert.Equal(new[] { TimeSpan.Zero, TimeSpan.FromHours(1), TimeSpan.Zero }, byTask.Values);
        }

        [Fact]
        public void SavedProjectOpensAgainAsItWas()
        {
            string file = TempFile();
            Project.Instance.ClearProject();
            // A non-ASCII name and an ampersand check that writing and reading keep such text
            // intact.
            Project.Instance.SetName("Caf\u00e9");
            Project.Instance.SetFileName(file);
            Project.Instance.SetNewTaskfromForm("R&D");
            Project.Instance.SetNewTaskfromForm("Design");
            DateTime start = new DateTime(2026, 1, 5, 9, 0, 0);
            foreach (int minutes in new[] { 30, 45 })
            {
                Entry entry = new Entry();
                TimeTrack track = new TimeTrack();
                track.setTaskId(minutes == 30 ? 1 : 2);
                track.setStartTime(start);
                // The extra 7 seconds make the round trip keep seconds, giving 00:30:07 and
                // 00:45:07.
                track.setEndTime(start.AddMinutes(minutes).AddSeconds(7));
                entry.AddTrack(track);
                Project.Instance.getEntries().Add(entry);
            }
            Project.Instance.WriteToFile();

            Project.Instance.ClearProject();
            Project.Instance.SetFileName(file);
            Project.Instance.ReadFromFile();

            Assert.Equal("Caf\u00e9", Project.Instance.GetProjectName());
            Assert.Equal(new[] { "R&D", "Design" }, Project.Instance.GetTaskMenu());
            Assert.Equal(2, Project.Instance.getEntries().Count);
            // The start time must parse back equal to the value written.
            Assert.Equal(start, Project.Instance.getEntries()[1].GetTracks()[0].StartTime);
            Assert.Equal(new[] { TimeSpan.Parse("00:30:07"), TimeSpan.Parse("00:45:07") }, Project.Instance.TimeByTask().Values);
        }
    }
}
