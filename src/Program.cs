/*
 * Starts a web app whose GET /tasks route returns a new endpoint's tasks.
 */
using Microsoft.AspNetCore.Builder;
using TaskApp.Services;

var app = WebApplication.Create(args);
app.MapGet("/tasks", () => new TasksEndpoint().GetAllTasks());
app.Run();
