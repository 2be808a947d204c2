/*
 * Keeps an area's scanner registration strings, unregistration strings and camera GUID list, and
 * mirrors the area's state to and from a client data-transfer driver as JSON. A local change to a
 * list, or a call to SendCurrentState, raises PropertyChangedInternal. Once SetDataTransferDriver
 * has subscribed to that event, each one becomes a JSON object holding Guid plus the changed
 * property, sent through SendAreaChanges. Incoming AreaChangedEvent messages are parsed and
 * dropped unless their Guid matches this area. Scalar properties are then updated through
 * CheckAndUpdateProperty and lists reconciled through SyncCollection, which ends with
 * OnPropertyChanged rather than OnPropertyChangedInternal.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Flekosoft.Common;
using Flekosoft.Common.Collection;
using Melbevik.Common;
using Melbevik.Common.Interfaces;
using Melbevik.Interaction;
using Melbevik.Interaction.DataTransferObjects;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Melbevik.Core.Client
{
	internal class Area : Entity, IArea
	{
		/// <summary>
		/// Gets the parent collection.
		/// </summary>
		/// <value>The parent collection.</value>
		public EntityCollection<IArea> ParentCollection { get; }

		#region IArea Members

		/// <summary>
		/// Gets the scanner registration matches.
		/// </summary>
		/// <value>The scanner registration matches.</value>
		public ListCollection<string> RegistrationStrings { get; }

		/// <summary>
		/// Gets the scanner unregistration matches.
		/// </summary>
		/// <value>The scanner unregistration matches.</value>
		public ListCollection<string> UnRegistrationStrings { get; }

		public ListCollection<Guid> CameraList { get; }

		/// <summary>
		/// Checks the scanner registration strings.
		/// </summary>
		/// <param name="value">The value to match with one of the area's registration strings.</param>
		/// <returns>
		///   <c>true</c> if the value matches one of the registration strings; otherwise, <c>false</c>.
		/// </returns>
		public bool CheckRegistrationStrings(string value)
		{
			// A disabled area matches nothing, even when the value is in the list.
			if (!IsEnabled)
			{
				return false;
			}
			return RegistrationStrings.Contains(value);
		}

		/// <summary>
		/// Checks the scanner unregistration strings.
		/// </summary>
		/// <param name="value">The value to match with one of the area's unregistration strings.</param>
		/// <returns>
		///   <c>true</c> if the value matches one of the unregistration strings; otherwise, <c>false</c>.
		/// </returns>
		public bool CheckUnRegistrationStrings(string value)
		{
			if (!IsEnabled)
			{
				return false;
			}
			return UnRegistrationStrings.Contains(value);
		}

		#endregion

		#region Construction and Destruction

		/// <summary>
		/// The default name is "Area {guid}". Each of the three lists is a SilentListCollection
		/// whose CollectionChanged is forwarded to OnPropertyChangedInternal under the list's
		/// property name.
		/// </summary>
		internal Area(Guid guid, AreaCollection parentCollection) : base(guid, true, string.Format("Area {0}", guid))
		{
			LogLevel = Flekosoft.Common.Logging.LogRecordLevel.Critical;

			ParentCollection = parentCollection;

			SilentListCollection<string> scannerRegistrationStringsEditable = new SilentListCollection<string>(
				string.Format("Registration strings of {0}", this), false);
			scannerRegistrationStringsEditable.LogLevel = Flekosoft.Common.Logging.LogRecordLevel.Verbose;
			RegistrationStrings = scannerRegistrationStringsEditable;

			// Every local add or remove on this list raises
			// PropertyChangedInternal("RegistrationStrings"), which is sent once a driver is set.
			RegistrationStrings.CollectionChanged += RegistrationStrings_CollectionChanged;

			SilentListCollection<string> scannerUnRegistrationStringsEditable = new SilentListCollection<string>(
				string.Format("UnRegistration strings of {0}", this), false);
			scannerUnRegistrationStringsEditable.LogLevel = Flekosoft.Common.Logging.LogRecordLevel.Verbose;
			UnRegistrationStrings = scannerUnRegistrationStringsEditable;
			UnRegistrationStrings.CollectionChanged += UnRegistrationStrings_CollectionChanged;

			SilentListCollection<Guid> cameraCollectionEditable = new SilentListCollection<Guid>(
				string.Format("Camera collection of {0}", this), false);
			cameraCollectionEditable.LogLevel = Flekosoft.Common.Logging.LogRecordLevel.Verbose;
			CameraList = cameraCollectionEditable;
			CameraList.CollectionChanged += CameraCollection_CollectionChanged;
		}

		#endregion

		public override string ToString()
		{
			return string.Format("Area \"{0}\" ({1})", Name, Guid);
		}

		#region Network data transfer

		private IClientSideDataTransferDriver _dataTransferDriver;

		/// <summary>
		/// SendCurrentState sends nothing until this has run, because the sending handler is only
		/// subscribed here.
		/// </summary>
		internal void SetDataTransferDriver(IClientSideDataTransferDriver dataTransferDriver)
		{
			_dataTransferDriver = dataTransferDriver;
			_dataTransferDriver.AreaChangedEvent += _dataTransferDriver_ChangedEvent;
			PropertyChangedInternal += Area_PropertyChangedInternal;
		}

		private void Area_PropertyChangedInternal(object sender, PropertyChangedEventArgs e)
		{
			// Every outgoing message carries Guid so receivers can filter it to this area, e.g.
			// {"Guid": "...", "IsEnabled": false}.
			JObject result = new JObject {{"Guid", new JValue(Guid)}};

			JToken token = null;
			switch (e.PropertyName)
			{
				case "Name":
				case "Comment":
				case "IsEnabled":
				{
					// Reads the public property named by the event. A name with no matching
					// property gives a JSON null value.
					PropertyInfo property = GetType().GetProperty(e.PropertyName);
					token = new JValue(property?.GetValue(this));
					break;
				}
				case "CameraList":
				{
					// Copies the list so the JArray holds a snapshot of the current contents.
					token = new JArray(new System.Collections.Generic.List<Guid>(CameraList.AsReadOnly()));
					break;
				}
				case "RegistrationStrings":
				{
					token = new JArray(new System.Collections.Generic.List<string>(RegistrationStrings.AsReadOnly()));
					break;
				}
				case "UnRegistrationStrings":
				{
					token = new JArray(new System.Collections.Generic.List<string>(UnRegistrationStrings.AsReadOnly()));
					break;
				}
			}

			// For a property name not handled above, the token stays null and a message with only
			// Guid is still sent.
			if (token != null)
			{
				result.Add(e.PropertyName, token);
			}

			string jsonString = result.ToString(Formatting.Indented);
			_dataTransferDriver.SendAreaChanges(jsonString);
		}

		/// <summary>
		/// Raises the event once for each of the six properties, so six separate messages go to the
		/// driver.
		/// </summary>
		internal void SendCurrentState()
		{
			OnPropertyChangedInternal("Name");
			OnPropertyChangedInternal("Comment");
			OnPropertyChangedInternal("IsEnabled");

			OnPropertyChangedInternal("CameraList");

			OnPropertyChangedInternal("RegistrationStrings");
			OnPropertyChangedInternal("UnRegistrationStrings");
		}

		/// <summary>
		/// Makes the named list hold the same items as the incoming JSON array. For example, local
		/// [a, b] and incoming [b, c] removes a, adds c and raises one OnPropertyChanged. A missing
		/// key, a non-array value or an unknown property leaves the list unchanged.
		/// </summary>
		private void SyncCollection<T>(JObject state, string propertyName)
		{
			if (state.ContainsKey(propertyName))
			{
				System.Collections.Generic.List<T> removeList = new System.Collections.Generic.List<T>();
				JArray collection = state.GetValue(propertyName) as JArray;
				if (collection == null)
				{
					return;
				}
				PropertyInfo property = GetType().GetProperty(propertyName);
				if (property == null)
				{
					return;
				}
				// The cast relies on the property holding a SilentListCollection<T>, as the
				// constructor sets up for all three lists.
				SilentListCollection<T> propertyCollection = (SilentListCollection<T>)property.GetValue(this);
				bool changed = false;
				foreach (object item in propertyCollection)
				{
					if (!collection.Any(token => Equals(token.ToObject<T>(), item)))
					{
						removeList.Add((T)item);
						changed = true;
					}
				}
				// Removals are gathered first and applied after the loop, because removing while
				// enumerating the same collection would change it mid-iteration.
				foreach (T t in removeList)
				{
					propertyCollection.SilentRemove(t);
				}
				foreach (JToken token in collection)
				{
					// Contains is checked against the list as it grows, so a value repeated in the
					// array is added only once.
					if (!propertyCollection.Contains(token.ToObject<T>()))
					{
						propertyCollection.SilentAdd(token.ToObject<T>());
						changed = true;
					}
				}

				if (changed)
				{
					OnPropertyChanged(propertyName);
				}
			}
		}

		private void _dataTransferDriver_ChangedEvent(object sender, StateSyncEventArgs e)
		{
			// JObject.Parse throws on malformed text, and the Guid cast needs a value convertible
			// to Guid.
			JObject state = JObject.Parse(e.StateString);
			if (!state.ContainsKey("Guid"))
			{
				return;
			}
			Guid messageGuid = (Guid)state.GetValue("Guid");
			if (messageGuid != Guid)
			{
				return;
			}

			// Each helper skips properties absent from the message, so a partial update changes
			// only the keys it contains.
			CheckAndUpdateProperty(state, "Name");
			CheckAndUpdateProperty(state, "Comment");
			CheckAndUpdateProperty(state, "IsEnabled");
			SyncCollection<Guid>(state, "CameraList");
			SyncCollection<string>(state, "RegistrationStrings");
			SyncCollection<string>(state, "UnRegistrationStrings");
		}

		private void CameraCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			OnPropertyChangedInternal("CameraList");
		}

		private void UnRegistrationStrings_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			OnPropertyChangedInternal("UnRegistrationStrings");
		}

		private void RegistrationStrings_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			OnPropertyChangedInternal("RegistrationStrings");
		}

		#endregion
	}
}
