/*
 * Runs as the hosted background service that wires logging, the server core, persistence and
 * plugins together at construction, then logs the demo licence status every five minutes until
 * shutdown. The constructor first registers four outputs on the process-wide Logger and only then
 * writes anything. It then gives the core a SignalR-backed transfer driver, installs the XML
 * serialization factories, loads saved data and starts the plugins, in that order. The core and
 * every plugin share the same driver instance, and Dispose tears down the driver, the core, both
 * custom outputs and the global logger.
 */
using Flekosoft.Common;
using Flekosoft.Common.Logging;
using Melbevik.Apps.Service.Hubs;
using Melbevik.Common;
using Melbevik.Core.Server;
using Melbevik.Core.Server.Serialization.Xml;
using Melbevik.Interaction;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Reflection;
using Melbevik.Core.Server.Serialization;

namespace Melbevik.Apps.Service
{
	public class MelbevikCoreWorker : BackgroundService
	{
		private readonly LoggerWorkerLoggerOutput<MelbevikCoreWorker> _workerLoggerOutput;
		private readonly HubContextLoggerOutput _hubContextLoggerOutput;
		private readonly MelbevikServerCore _melbevikCore;
		private readonly ServerSideDataTransferDriver _dataTransferDriver;

		public MelbevikCoreWorker(ILogger<MelbevikCoreWorker> logger, IHubContext<MelbevikServerHub> hubContext, MelbevikServerCore melbevikCore)
        {
			var currentProcess = System.Diagnostics.Process.GetCurrentProcess();
			// The log, error and data folders all sit beside the executable. For an executable in
			// /srv/app, for example, the log goes to /srv/app/Logs/log.txt.
			var basePath = Path.GetDirectoryName(currentProcess.MainModule.FileName);
			var pathToFile = basePath + Path.DirectorySeparatorChar + "Logs" + Path.DirectorySeparatorChar + "log.txt";
			var pathToErrors = basePath + Path.DirectorySeparatorChar + "Errors" + Path.DirectorySeparatorChar + "error.txt";
			Logger.Instance.LoggerOutputs.Add(new LoggerFileOutput(pathToFile){LogLevel = LogRecordLevel.DebugInternal});
			Logger.Instance.LoggerOutputs.Add(new LoggerFileOutput(pathToErrors){LogLevel = LogRecordLevel.Error});
			_workerLoggerOutput = new LoggerWorkerLoggerOutput<MelbevikCoreWorker>(logger);
			Logger.Instance.LoggerOutputs.Add(_workerLoggerOutput);
			_hubContextLoggerOutput = new HubContextLoggerOutput(hubContext);
			Logger.Instance.LoggerOutputs.Add(_hubContextLoggerOutput);


			Logger.Instance.AppendLog(new LogRecord(DateTime.Now,
				new List<string>() { "*****************************Application start*****************************" },
				LogRecordLevel.Info));

			var version = "G-Core/SmartphoneConnect Service";
			// Only debug builds add the DEBUG tag and lower the host logger output to
			// DebugInternal. Release builds leave that output's level unchanged.
			if (Flekosoft.Common.Assembly.IsAssemblyDebugBuild(System.Reflection.Assembly.GetExecutingAssembly()))
			{
				version = version + " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version?.ToString() + " " + "DEBUG";
				_workerLoggerOutput.LogLevel = LogRecordLevel.DebugInternal;
			}
			else
			{
				version = version + " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version?.ToString();
			}

			Logger.Instance.AppendLog(new LogRecord(DateTime.Now,
				new List<string>() { version },
				LogRecordLevel.Info));

			Logger.Instance.AppendLog(new LogRecord(DateTime.Now,
				new List<string>() { $"LogLevel: {_workerLoggerOutput.LogLevel}" },
				LogRecordLevel.Info));

			_melbevikCore = melbevikCore;
			_dataTransferDriver = new ServerSideDataTransferDriver(hubContext);
			// The driver is set before deserialization and plugin start, so both run with the
			// driver already in place.
			_melbevikCore.SetDataTransferDriver(_dataTransferDriver);

			var dataContainerPath = $"{basePath}{Path.DirectorySeparatorChar}Data{Path.DirectorySeparatorChar}";

			// Each factory receives the shared Data folder plus the core's concrete collection and
			// plugin manager. The casts throw InvalidCastException if the core exposes other
			// implementations.
			_melbevikCore.SerializationManager.SetAreaCollectionSerializationFactory(new AreaCollectionSerializationFactoryXml(dataContainerPath,
				(AreaCollection)_melbevikCore.CollectionsHolder.AreaCollection, (PluginManager)_melbevikCore.PluginManager));
			_melbevikCore.SerializationManager.SetScannerCollectionSerializationFactory(new ScannerCollectionSerializationFactoryXml(dataContainerPath,
				(ScannerCollection)_melbevikCore.CollectionsHolder.ScannerCollection, (PluginManager)_melbevikCore.PluginManager));
			_melbevikCore.SerializationManager.SetCameraCollectionSerializationFactory(new CameraCollectionSerializationFactoryXml(dataContainerPath,
				(CameraCollection)_melbevikCore.CollectionsHolder.CameraCollection, (PluginManager)_melbevikCore.PluginManager));
			_melbevikCore.SerializationManager.SetOperatorCollectionSerializationFactory(new OperatorCollectionSerializationFactoryXml(dataContainerPath,
				(OperatorCollection)_melbevikCore.CollectionsHolder.OperatorCollection, (PluginManager)_melbevikCore.PluginManager));

			// This loads all four collections through the factories registered just above, so
			// those four calls have to come first.
			_melbevikCore.SerializationManager.Deserialize();

            // Every external integration plugin gets the same read-only pair: the collections
            // holder first and the transfer driver second.
            var param = new List<object>() {_melbevikCore.CollectionsHolder, _dataTransferDriver}.AsReadOnly();
            var plugins = _melbevikCore.PluginManager.GetExternalSystemIntegrationPlugins();

            foreach (var plugin in plugins)
            {
                plugin.GetInstance(param);
            }
            // The core is marked started only after data is loaded and the plugins are
            // instantiated.
            _melbevikCore.IsStarted = true;
        }

		/// <summary>
		/// Outside demo mode nothing is logged, and once ValidUntil has passed the message becomes
		/// an Error record. The hh specifier shows only the hours component, so 1 day 2 h 5 min
		/// left prints as 02:05:00.
		/// </summary>
		private void UpdateDemoModeLabel()
		{
			if (_melbevikCore.LicenseManager.IsDemoMode)
			{
				var dateTimeNow = DateTime.Now;
				var timeLeft = _melbevikCore.LicenseManager.ValidUntil - dateTimeNow;
				if (timeLeft.TotalMilliseconds > 0)
				{
					Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>() { "Demo mode. " + timeLeft.ToString(@"hh\:mm\:ss") + " left" }, LogRecordLevel.Info));
				}
				else
				{
					Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>() { "Demo mode has expired. Please restart an application." }, LogRecordLevel.Error));
				}
			}
		}

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
			while (!stoppingToken.IsCancellationRequested)
			{
				try
				{
					UpdateDemoModeLabel();
					// Waits 300000 ms (five minutes) between checks. Cancellation ends the wait
					// early with TaskCanceledException.
					await Task.Delay(300000, stoppingToken);

					if (stoppingToken.IsCancellationRequested)
					{
						break;
					}
				} 
				catch (TaskCanceledException)
				{
					// After cancellation the while condition is false, so logging here is followed
					// by an exit from the loop.
					Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>() { "Main process worker task was canceled" }, LogRecordLevel.Info));
				}
				catch (Exception e)
				{
					// Any other exception is logged and printed, but the loop continues, so one
					// failing check does not stop the worker.
					Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>() { e.Message, e.StackTrace }, LogRecordLevel.Error));
					Console.WriteLine(e);
				}
			}
        }

        public override void Dispose()
        {
            // The order is driver first, then the core, then the two outputs, and the global
            // Logger last, after the outputs it holds.
            _dataTransferDriver.Dispose();
            _melbevikCore.Dispose();
            _workerLoggerOutput.Dispose();
            _hubContextLoggerOutput.Dispose();
            Logger.Instance.Dispose();
        }
    }
}
