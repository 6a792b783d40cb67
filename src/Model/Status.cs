/*
 * Pairs a numeric severity with a message describing a task's state.
 */
namespace TaskApp.Services.Model
{
    public class Status
    {
        public int Severity { get; set; }

        public string StatusMessage { get; set; }
    }
}
