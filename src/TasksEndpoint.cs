/*
 * Builds and returns a fixed in-memory list of four sample tasks, each with its own newly created
 * status object.
 */
using System;
using System.Collections.Generic;
using TaskApp.Services.Model;

namespace TaskApp.Services
{
    public class TasksEndpoint
    {
        /// <summary>
        /// Builds a new list on every call, so changes a caller makes never carry into later
        /// results.
        /// </summary>
        public List<Task> GetAllTasks()
        {
            var tasks = new List<Task>();

            // Severity rises from 1 to 3 across the samples; DateTime.Now is read once per task,
            // so the timestamps may differ slightly.
            tasks.Add(new Task { Id = 1, Title = "Task1", CurrentStatus = new Status { Severity = 1, StatusMessage = "Going Smoothly" }, DoneDate = DateTime.Now });
            tasks.Add(new Task { Id = 2, Title = "Task2", CurrentStatus = new Status { Severity = 1, StatusMessage = "Going Smoothly" }, DoneDate = DateTime.Now });
            tasks.Add(new Task { Id = 3, Title = "Task3", CurrentStatus = new Status { Severity = 2, StatusMessage = "Not so much bad status" }, DoneDate = DateTime.Now });
            tasks.Add(new Task { Id = 4, Title = "Task4", CurrentStatus = new Status { Severity = 3, StatusMessage = "Some bad status" }, DoneDate = DateTime.Now });

            return tasks;
        }
    }
}
