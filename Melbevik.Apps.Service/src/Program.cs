/*
 * Runs the web host as a service or as a console app. Outside console mode it first sets the
 * working directory to the executable's folder, then adds a fallback assembly resolver, builds and
 * runs the host, and logs any failure with exit code 1.
 */
using Flekosoft.Common.Logging;
using Melbevik.Apps.Service;
using Microsoft.AspNetCore;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;


namespace Melbevik.Apps.Service
{
	public class Program
	{
		public static void Main(string[] args)
		{
			// Service mode is assumed unless a debugger is attached or --console is passed.
			var isService = !(Debugger.IsAttached || args.Contains("--console"));

			if (isService)
			{
				var processModule = System.Diagnostics.Process.GetCurrentProcess().MainModule;
				if (processModule != null)
				{
					var pathToExe = processModule.FileName;
					var pathToContentRoot = Path.GetDirectoryName(pathToExe);
					// CreateHostBuilder reads appsettings.json from the current directory, so this
					// must happen before the host is built.
					Directory.SetCurrentDirectory(pathToContentRoot);
				}
			}

			var context = AssemblyLoadContext.Default;

			context.Resolving += Context_Resolving;

			try
			{
				CreateHostBuilder(args).Build().Run();
			}
			catch (Exception ex)
			{
				Logger.Instance.AppendException(ex);
				Environment.ExitCode = 1;
			}
			finally
			{
				// Removed in finally so the handler is detached even when the host throws.
				context.Resolving -= Context_Resolving;
			}

			Logger.Instance.Dispose();
		}

		public static IHostBuilder CreateHostBuilder(string[] args) {
			var config = new ConfigurationBuilder()
				.SetBasePath(Directory.GetCurrentDirectory())
				.AddJsonFile("appsettings.json", false)
				.Build();
			return Host.CreateDefaultBuilder(args)
				.UseWindowsService()
				.ConfigureWebHostDefaults(webBuilder =>
				{
					webBuilder.UseStartup<Startup>().UseUrls($"http://{config.GetValue<string>("AllowedHosts")}:{config.GetValue<int>("Host:Port")}");
				});
		}

		private static Assembly Context_Resolving(AssemblyLoadContext arg1, AssemblyName arg2)
		{
			var filename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, $"{arg2.Name}.dll");
			try
			{
				// Satellite resource assemblies are not loaded from the base directory; returning
				// null lets the load fail as usual.
				if (filename.EndsWith(".resources.dll"))
				{
					return null;
				}
				return arg1.LoadFromAssemblyPath(filename);
			}
			catch (Exception e)
			{
				Logger.Instance.AppendException(e);
			}
			return null;
		}
	}
}
