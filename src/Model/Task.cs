/*
 * Describes a task by id and title, carrying its status and a completion timestamp.
 */
using System;

namespace TaskApp.Services.Model
{
    public class Task
    {
        public int Id { get; set; }

        public string Title { get; set; }

        public Status CurrentStatus { get; set; }

        public DateTime DoneDate { get; set; }
    }
}
