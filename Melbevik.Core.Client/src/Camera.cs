using System;
using System.ComponentModel;
using System.Reflection;
using Flekosoft.Common;
using Melbevik.Common;
using Melbevik.Common.Interfaces;
using Melbevik.Interaction;
using Melbevik.Interaction.DataTransferObjects;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Melbevik.Core.Client
{
	internal class Camera : Entity, ICamera
	{
		/// <summary>
		/// Gets the parent collection.
		/// </summary>
		/// <value>The parent collection.</value>
		public EntityCollection<ICamera> ParentCollection { get; }

		#region ICamera Members

		/// <summary>
		/// Gets or sets the registration string.
		/// </summary>
		/// <value>The registration string.</value>
		public string RegistrationString
		{
			get => _registrationString;
			set
			{
				if (_registrationString != value)
				{
					_registrationString = value;
					OnPropertyChangedInternal("RegistrationString");
				}
			}
		}

		/// <summary>
		/// Gets or sets the un registration string.
		/// </summary>
		/// <value>The un registration string.</value>
		public string UnRegistrationString
		{
			get => _unRegistrationString;
			set
			{
				if (_unRegistrationString != value)
				{
					_unRegistrationString = value;
					OnPropertyChangedInternal("UnRegistrationString");
				}
			}
		}

		/// <summary>
		/// Checks the scanner registration string.
		/// </summary>
		/// <param name="value">The value to match with the scanner's registration string.</param>
		/// <returns>
		///   <c>true</c> if the value matches the registration string; otherwise, <c>false</c>.
		/// </returns>
		public bool CheckRegistrationString(string value)
		{
			if (!IsEnabled)
			{
				return false;
			}
			return string.Equals(RegistrationString, value);
		}

		/// <summary>
		/// Checks the scanner unregistration string.
		/// </summary>
		/// <param name="value">The value to match with the scanner's unregistration string.</param>
		/// <returns>
		///   <c>true</c> if the value matches the unregistration string; otherwise, <c>false</c>.
		/// </returns>
		public bool CheckUnRegistrationString(string value)
		{
			if (!IsEnabled)
			{
				return false;
			}
			return string.Equals(UnRegistrationString, value);
		}

		#endregion

		private string _registrationString = string.Empty;
		private string _unRegistrationString = string.Empty;

		#region Construction and Destruction

		internal Camera(Guid guid, CameraCollection parentCollection) : base(guid, true, string.Format("Camera {0}", guid))
		{
			ParentCollection = parentCollection;
			LogLevel = Flekosoft.Common.Logging.LogRecordLevel.Critical;
		}

		#endregion

		public override string ToString()
		{
			return string.Format("Camera \"{0}\" ({1})", Name, Guid);
		}

		#region Network data transfer

		private IClientSideDataTransferDriver _dataTransferDriver;

		internal void SetDataTransferDriver(IClientSideDataTransferDriver dataTransferDriver)
		{
			_dataTransferDriver = dataTransferDriver;
			_dataTransferDriver.CameraChangedEvent += _dataTransferDriver_ChangedEvent;
			PropertyChangedInternal += Camera_PropertyChangedInternal;
		}

		private void Camera_PropertyChangedInternal(object sender, PropertyChangedEventArgs e)
		{
			JObject result = new JObject { { "Guid", new JValue(Guid) } };

			JToken token = null;
			switch (e.PropertyName)
			{
				case "Name":
				case "Comment":
				case "IsEnabled":
				case "RegistrationString":
				case "UnRegistrationString":
				{
					token = new JValue(GetType().GetProperty(e.PropertyName)?.GetValue(this));
					break;
				}
			}

			if (token != null)
			{
				result.Add(e.PropertyName, token);
			}

			string jsonString = result.ToString(Formatting.Indented);
			_dataTransferDriver.SendCameraChanges(jsonString);
		}

		private void _dataTransferDriver_ChangedEvent(object sender, StateSyncEventArgs e)
		{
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

			CheckAndUpdateProperty(state, "Name");
			CheckAndUpdateProperty(state, "Comment");
			CheckAndUpdateProperty(state, "IsEnabled");
			CheckAndUpdateProperty(state, "RegistrationString");
			CheckAndUpdateProperty(state, "UnRegistrationString");
		}

		internal void SendCurrentState()
		{
			OnPropertyChangedInternal("Name");
			OnPropertyChangedInternal("Comment");
			OnPropertyChangedInternal("IsEnabled");
			OnPropertyChangedInternal("RegistrationString");
			OnPropertyChangedInternal("UnRegistrationString");
		}

		#endregion
	}
}
