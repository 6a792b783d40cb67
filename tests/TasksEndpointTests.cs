/*
 * Tests the tasks endpoint two ways: through an in-memory test server calling GET /tasks, and
 * directly, checking that changing one returned list does not affect the next call.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http.Json;
using Microsoft.AspNetCore.Mvc.Testing;
using TaskApp.Services.Model;
using Xunit;

namespace TaskApp.Services.Tests
{
    public class TasksEndpointTests
    {
        /// <summary>
        /// The return type is written out in full because Task here means the model type.
        /// </summary>
        [Fact]
        public async System.Threading.Tasks.Task GetTasksServesAllFourTasks()
        {
            using var factory = new WebApplicationFactory<Program>();
            var tasks = await factory.CreateClient().GetFromJsonAsync<List<Task>>("/tasks");

            // Each task is flattened to one string, so order and contents are checked in a single
            // assertion.
            Assert.Equal(
                new[] { "1 Task1 1 Going Smoothly", "2 Task2 1 Going Smoothly", "3 Task3 2 Not so much bad status", "4 Task4 3 Some bad status" },
                tasks.Select(t => $"{t.Id} {t.Title} {t.CurrentStatus.Severity} {t.CurrentStatus.StatusMessage}"));
        }

        [Fact]
        public void ChangingReturnedListLeavesNextCallWhole()
        {
            var endpoint = new TasksEndpoint();
            var first = endpoint.GetAllTasks();
            first.RemoveAt(0);
            first[0].Title = "Changed";

            // Both the removal and the rename must be absent from this second list.
            var next = endpoint.GetAllTasks();

            Assert.Equal(4, next.Count);
            Assert.Equal("Task2", next[1].Title);
        }
    }
}
