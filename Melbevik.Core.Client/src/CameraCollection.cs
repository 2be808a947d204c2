/*
 * Mirrors the area collection for cameras. Camera state strings from the driver are parsed as JSON
 * and applied with SyncListCollection. Each local CollectionChanged is serialized by
 * GenerateChangesJson and passed to SendCameraCollectionsChanges.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Melbevik.Common;
using Melbevik.Common.Interfaces;
using Melbevik.Interaction;
using Newtonsoft.Json.Linq;

namespace Melbevik.Core.Client
{
	/// <summary>
	/// Holds all cameras.
	/// </summary>
	internal class CameraCollection : EntityCollection<ICamera>
	{
		private readonly List<ICamera> _updateList = new List<ICamera>();

		#region Construction and Destruction

		internal CameraCollection() : base("Camera collection")
		{
			LogLevel = Flekosoft.Common.Logging.LogRecordLevel.Critical;
		}

		#endregion

		#region Network data transfer

		private IClientSideDataTransferDriver _dataTransferDriver;

		/// <summary>
		/// Handlers are attached only here, so nothing is sent before a driver is set. Calling this
		/// again would attach a second pair of handlers.
		/// </summary>
		internal void SetDataTransferDriver(IClientSideDataTransferDriver dataTransferDriver)
		{
			_dataTransferDriver = dataTransferDriver;
			_dataTransferDriver.CameraCollectionChangedEvent += _dataTransferDriver_CollectionChangedEvent;
			CollectionChanged += Collection_CollectionChanged;
		}

		private void _dataTransferDriver_CollectionChangedEvent(object sender, StateSyncEventArgs e)
		{
			JObject state = JObject.Parse(e.StateString);
			SyncListCollection(state);
		}


		private void Collection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			string jsonString = GenerateChangesJson(e);
			_dataTransferDriver.SendCameraCollectionsChanges(jsonString);
		}

		protected override bool InternalAdd(Guid key, ICamera value)
		{
			Camera scanner = value as Camera;
			// The cast passes the driver only to Camera instances. The driver is the field's value
			// at add time, which is null before SetDataTransferDriver.
			scanner?.SetDataTransferDriver(_dataTransferDriver);

			return base.InternalAdd(key, value);
		}
		#endregion

		#region CoreEntities Members

		public override void InternalAddNew(Guid guid)
		{
			// Naming uses Count + 1, so with three cameras present the new one becomes Camera 4.
			Add(guid, new Camera(guid, this) { Name = string.Format("Camera {0}", Count + 1) });
		}

		public override void InternalSilentAddNew(Guid guid)
		{
			// Bypasses Add and leaves Name unset.
			InternalAdd(guid, new Camera(guid, this));
		}

		#endregion
	}
}
