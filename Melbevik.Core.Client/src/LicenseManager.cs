/*
 * Mirrors the server's license state on the client. Requests to add a license are serialized and
 * sent through the driver. Each new-state event from the driver replaces the local licence values
 * with the contents of a LicenseManagerDto.
 */
using Melbevik.Common;
using Melbevik.Interaction.DataTransferObjects;
using Melbevik.Interaction;
using Newtonsoft.Json;

namespace Melbevik.Core.Client
{
	internal class LicenseManager : LicenseManagerBase
	{
		public LicenseManager()
		{
			LogLevel = Flekosoft.Common.Logging.LogRecordLevel.Critical;
			EntityLicensesEditable.LogLevel = Flekosoft.Common.Logging.LogRecordLevel.Critical;
		}

		#region Network

		private IClientSideDataTransferDriver _dataTransferDriver;

		internal void SetDataTransferDriver(IClientSideDataTransferDriver dataTransferDriver)
		{
			_dataTransferDriver = dataTransferDriver;

			_dataTransferDriver.NewLicenseStateEvent += _dataTransferDriver_NewLicenseStateEvent;
		}

		private void _dataTransferDriver_NewLicenseStateEvent(object sender, StateSyncEventArgs e)
		{
			ParseNewState(e.StateString);
		}

		/// <summary>
		/// Only sends the indented AddLicenseDto JSON. This method itself changes no local state;
		/// the local values change only when ParseNewState handles a state event.
		/// </summary>
		public override void AddLicense(string license)
		{
			string stateString = JsonConvert.SerializeObject(new AddLicenseDto
			{
				License = license
			}, Formatting.Indented);
			_dataTransferDriver.SendAddLicense(stateString);
		}

		private void ParseNewState(string newState)
		{
			LicenseManagerDto newStateObj = JsonConvert.DeserializeObject<LicenseManagerDto>(newState);
			ComputerId = newStateObj.ComputerId;
			IsDemoMode = newStateObj.IsDemoMode;
			ValidUntil = newStateObj.ValidUntil;

			// The list is rebuilt from scratch, so entries absent from the new state disappear.
			EntityLicensesEditable.Clear();

			foreach (EntityLicenseDto entityLicenseDto in newStateObj.EntityLicenses)
			{
				// Entries are keyed by the text of EntityType, and all five fields are copied from
				// the DTO.
				EntityLicensesEditable.Add(entityLicenseDto.EntityType.ToString(), new EntityLicense
				{
					Name = entityLicenseDto.Name,
					MaxInstancesAmount = entityLicenseDto.MaxInstancesAmount,
					InstancesUsed = entityLicenseDto.InstancesUsed,
					ValidUntil = entityLicenseDto.ValidUntil,
					EntityType = entityLicenseDto.EntityType
				});
			}
			// These notifications are raised only after every field and entry has been replaced.
			OnPropertyChanged("ComputerId");
			OnPropertyChanged("EntityLicenses");
		}
		#endregion
	}
}
