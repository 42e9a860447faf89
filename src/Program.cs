/*
 * Hosts the controllers over a SQLite TaskSchedulerDbContext whose connection string is read from
 * configuration under TaskScheduler.
 */
using Microsoft.EntityFrameworkCore;
using Rendanix.TaskScheduler;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllers();
builder.Services.AddDbContext<TaskSchedulerDbContext>(options => options.UseSqlite(builder.Configuration.GetConnectionString("TaskScheduler")));

var app = builder.Build();
// The context is scoped, so a scope is needed; EnsureCreated builds the tables only when the
// database has none.
using (var scope = app.Services.CreateScope())
    scope.ServiceProvider.GetRequiredService<TaskSchedulerDbContext>().Database.EnsureCreated();
app.MapControllers();
app.Run();
