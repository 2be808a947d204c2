/*
 * Keeps the client's set of areas in step with the server through a data transfer driver. Area
 * state strings arriving from the driver are parsed as JSON and merged by SyncListCollection.
 * Local collection changes are turned into a JSON change set and sent back.
 */
using System;
using System.Collections.Specialized;
using Melbevik.Common;
using Melbevik.Common.Interfaces;
using Melbevik.Interaction;
using Newtonsoft.Json.Linq;

namespace Melbevik.Core.Client
{
	/// <summary>
	/// Collection class holding all areas.
	/// </summary>
	internal class AreaCollection : EntityCollection<IArea>
	{
		#region Construction and Destruction

		internal AreaCollection() : base("Area collection")
		{
			LogLevel = Flekosoft.Common.Logging.LogRecordLevel.Critical;
		}

		#endregion

		#region Network data transfer

		private IClientSideDataTransferDriver _dataTransferDriver;

		internal void SetDataTransferDriver(IClientSideDataTransferDriver dataTransferDriver)
		{
			_dataTransferDriver = dataTransferDriver;
			_dataTransferDriver.AreaCollectionChangedEvent += _dataTransferDriver_CollectionChangedEvent;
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
			_dataTransferDriver.SendAreaCollectionsChanges(jsonString);
		}

		protected override bool InternalAdd(Guid key, IArea value)
		{
			Area scanner = value as Area;
			// The driver is whatever _dataTransferDriver holds at this moment, so
			// SetDataTransferDriver should run before areas are added. Values that are not Area
			// are stored without a driver.
			scanner?.SetDataTransferDriver(_dataTransferDriver);

			return base.InternalAdd(key, value);
		}
		#endregion

		#region CoreEntities Members

		public override void InternalAddNew(Guid guid)
		{
			// The default name counts from the current size: with two areas present, the new one
			// is named Area 3.
			Add(guid, new Area(guid, this) { Name = string.Format("Area {0}", Count + 1) });
		}

		public override void InternalSilentAddNew(Guid guid)
		{
			// Goes straight to InternalAdd instead of Add and sets no default name, but the new
			// Area still receives the driver there.
			InternalAdd(guid, new Area(guid, this));
		}

		#endregion
	}
}
