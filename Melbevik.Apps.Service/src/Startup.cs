/*
 * Configures the web host with one shared server core, SignalR with detailed errors, Basic
 * authentication against a single admin account, the background worker and the hub endpoint.
 */
using Melbevik.Apps.Service.Hubs;
using Melbevik.Core.Server;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace Melbevik.Apps.Service
{
	public class Startup
	{
		public void ConfigureServices(IServiceCollection services)
		{
			services.AddSingleton(typeof(MelbevikServerCore));
			services.AddSignalR(o =>
			{
				o.EnableDetailedErrors = true;
			});
			// Both credentials come from environment variables, and each falls back to a built-in
			// value when its variable is unset.
			var adminUsername = System.Environment.GetEnvironmentVariable("MELBEVIK_ADMIN_USERNAME") ?? "Sysadmin";
			var adminPassword = System.Environment.GetEnvironmentVariable("MELBEVIK_ADMIN_PASSWORD") ?? "PASSWORD_PLACEHOLDER";
			services.AddAuthentication("Basic")
				.AddBasicAuthentication(credentials => System.Threading.Tasks.Task.FromResult(credentials.username == adminUsername && credentials.password == adminPassword));
			services.AddHostedService<MelbevikCoreWorker>();
		}

		public void Configure(IApplicationBuilder app, IWebHostEnvironment env)
		{
			if (env.IsDevelopment())
			{
				app.UseDeveloperExceptionPage();
			}

			// Routing must come before authentication and authorization, and both must come before
			// the endpoints, so the hub sees the authenticated user.
			app.UseRouting();
			app.UseAuthentication();
			app.UseAuthorization();
			app.UseEndpoints(endpoints =>
			{
				endpoints.MapHub<MelbevikServerHub>("/MelbevikServer");
			});
		}
	}
}
