/*
 * Exposes a fixed set of display and log texts as static read-only properties, each a one-line
 * getter that returns the member of Properties.CommonStrings named after it. Nothing is stored
 * here: every read goes straight to Properties.CommonStrings, so callers get whatever that member
 * yields at the moment of the call. The class does no formatting, concatenation or fallback of its
 * own, so any composing of these texts happens in the calling code.
 */
namespace LanviRio.Integration.Localization.Strings
{
	/// <summary>
	/// Only static members are declared, so callers reach every text through the type name; an
	/// instance would expose nothing.
	/// </summary>
	public class CommonString
	{
		/// <summary>
		/// Each property has no backing field or setter. Adding a text takes a member in
		/// Properties.CommonStrings and a getter here that follows the same pattern, because the
		/// reference must resolve for this file to compile.
		/// </summary>
		public static string LogConnected
		{
			get { return Properties.CommonStrings.Log_Connected; }
		}
		public static string LogError
		{
			get { return Properties.CommonStrings.Log_Error; }
		}

		public static string LogDalriRioActionReceived
		{
			get { return Properties.CommonStrings.Log_DalriRio_ActionReceived; }
		}

		public static string LogDalriRioAdded
		{
			get { return Properties.CommonStrings.Log_DalriRio_Added; }
		}

		public static string LogDalriRioCantFindCamera
		{
			get { return Properties.CommonStrings.Log_DalriRio_CantFindCamera; }
		}

		public static string LogDalriRioConnected
		{
			get { return Properties.CommonStrings.Log_DalriRio_Connected; }
		}

		public static string LogDalriRioDisabled
		{
			get { return Properties.CommonStrings.Log_DalriRio_Disabled; }
		}

		public static string LogDalriRioDisconnected
		{
			get { return Properties.CommonStrings.Log_DalriRio_Disconnected; }
		}

		public static string LogDalriRioEnabled
		{
			get { return Properties.CommonStrings.Log_DalriRio_Enabled; }
		}

		public static string LogDalriRioRemoved
		{
			get { return Properties.CommonStrings.Log_DalriRio_Removed; }
		}

		public static string LogDalriRioSendAction
		{
			get { return Properties.CommonStrings.Log_DalriRio_SendAction; }
		}

		public static string LogDalriRioSetupChanged
		{
			get { return Properties.CommonStrings.Log_DalriRio_SetupChanged; }
		}

		/// <summary>
		/// Property and resource names in this group share the Connectino form, so references to
		/// either side must match it exactly as written.
		/// </summary>
		public static string LogDalriRioConnectinoFailAborted
		{
			get { return Properties.CommonStrings.Log_DalriRio_ConnectinoFail_Aborted; }
		}

		public static string LogDalriRioConnectinoFailAlreadyLoggedIn
		{
			get { return Properties.CommonStrings.Log_DalriRio_ConnectinoFail_AlreadyLoggedIn; }
		}

		public static string LogDalriRioConnectinoFailLoginRequired
		{
			get { return Properties.CommonStrings.Log_DalriRio_ConnectinoFail_LoginRequired; }
		}

		public static string LogDalriRioConnectinoFailRemoteConnectionLimitExceeded
		{
			get { return Properties.CommonStrings.Log_DalriRio_ConnectinoFail_RemoteConnectionLimitExceeded; }
		}

		public static string LogDalriRioConnectinoFailRemoteLicenceLimitExceeded
		{
			get { return Properties.CommonStrings.Log_DalriRio_ConnectinoFail_RemoteLicenceLimitExceeded; }
		}

		public static string LogDalriRioConnectinoFailRemoteTcpError
		{
			get { return Properties.CommonStrings.Log_DalriRio_ConnectinoFail_RemoteTcpError; }
		}

		public static string LogDalriRioConnectinoFailRemoteUnknownUser
		{
			get { return Properties.CommonStrings.Log_DalriRio_ConnectinoFail_RemoteUnknownUser; }
		}

		public static string LogDalriRioConnectinoFailUnknownError
		{
			get { return Properties.CommonStrings.Log_DalriRio_ConnectinoFail_UnknownError; }
		}

		public static string LogDalriRioConnectinoFailWarningMax
		{
			get { return Properties.CommonStrings.Log_DalriRio_ConnectinoFail_WarningMax; }
		}

		public static string LogDalriRioConnectinoFailCertInvalid
		{
			get { return Properties.CommonStrings.Log_DalriRio_ConnectinoFail_CertInvalid; }
		}

		/// <summary>
		/// This reads the unprefixed AllreadyExist key, separate from LicenseLogAllreadyExist
		/// further down, which reads a License_Log_ key; the two can return different text.
		/// </summary>
		public static string AllreadyExist
		{
			get { return Properties.CommonStrings.AllreadyExist; }
		}

		/// <summary>
		/// Connected reads a different key from LogConnected at the top, so the display text and
		/// the log text may differ.
		/// </summary>
		public static string Connected
		{
			get { return Properties.CommonStrings.Connected; }
		}

		public static string DialogNameAddDalriRio
		{
			get { return Properties.CommonStrings.Dialog_Name_AddDalriRio; }
		}

		public static string Disable
		{
			get { return Properties.CommonStrings.Disable; }
		}

		public static string Disabled
		{
			get { return Properties.CommonStrings.Disabled; }
		}

		public static string Disconnected
		{
			get { return Properties.CommonStrings.Disconnected; }
		}

		public static string Enable
		{
			get { return Properties.CommonStrings.Enable; }
		}

		public static string Error
		{
			get { return Properties.CommonStrings.Error; }
		}

		public static string NeedToRestartDialogCaption
		{
			get { return Properties.CommonStrings.NeedToRestartDialog_Caption; }
		}

		public static string NeedToRestartDialogText
		{
			get { return Properties.CommonStrings.NeedToRestartDialog_Text; }
		}

		public static string Reconnecting
		{
			get { return Properties.CommonStrings.Reconnecting; }
		}

		public static string Remove
		{
			get { return Properties.CommonStrings.Remove; }
		}

		public static string RemoveDalriRio
		{
			get { return Properties.CommonStrings.RemoveDalriRio; }
		}

		public static string UnknownAction
		{
			get { return Properties.CommonStrings.UnknownAction; }
		}

		public static string Other
		{
			get { return Properties.CommonStrings.Other; }
		}

		#region license

		/// <summary>
		/// Within the license region every property reads a License_-prefixed key, and all but
		/// LicenseOpenDialogString read License_Log_ keys.
		/// </summary>
		public static string LicenseLogEmpty
		{
			get { return Properties.CommonStrings.License_Log_Empty; }
		}

		public static string LicenseLogAdded
		{
			get { return Properties.CommonStrings.License_Log_Added; }
		}

		public static string LicenseLogAddError
		{
			get { return Properties.CommonStrings.License_Log_AddError; }
		}

		public static string LicenseLogRemoved
		{
			get { return Properties.CommonStrings.License_Log_Removed; }
		}

		public static string LicenseLogAllreadyExist
		{
			get { return Properties.CommonStrings.License_Log_AllreadyExist; }
		}

		public static string LicenseLogLoadError
		{
			get { return Properties.CommonStrings.License_Log_LoadError; }
		}

		public static string LicenseLogSaveError
		{
			get { return Properties.CommonStrings.License_Log_SaveError; }
		}

		public static string LicenseOpenDialogString
		{
			get { return Properties.CommonStrings.License_OpenDialogString; }
		}

		/// <summary>
		/// The property name differs from the key it reads (License_Log_OpeningLicFile), so a
		/// search for callers by the key name will not find the references to this property.
		/// </summary>
		public static string IcenseLogOpeningLicFile
		{
			get { return Properties.CommonStrings.License_Log_OpeningLicFile; }
		}

		public static string LicenseLogLicFileLoadOk
		{
			get { return Properties.CommonStrings.License_Log_LicFileLoadOk; }
		}

		public static string LicenseLogLicFileLoadFail
		{
			get { return Properties.CommonStrings.License_Log_LicFileLoadFail; }
		}

		public static string LicenseLogSaveOk
		{
			get { return Properties.CommonStrings.License_Log_SaveOk; }
		}

		public static string LicenseLogSaveFail
		{
			get { return Properties.CommonStrings.License_Log_SaveFail; }
		}

		#endregion

		/// <summary>
		/// From here to the end of the class the keys carry no Log_ or License_ prefix, and most of
		/// them match their property names exactly.
		/// </summary>
		public static string StartListening
		{
			get { return Properties.CommonStrings.StartListening; }
		}

		public static string StopListening
		{
			get { return Properties.CommonStrings.StopListening; }
		}

		/// <summary>
		/// The key here is written in a lowercase, underscored form while the property uses
		/// PascalCase, so the two names must be kept in step by hand.
		/// </summary>
		public static string ProgramAllreadyRunnded
		{
			get { return Properties.CommonStrings.Program_allready_runnded; }
		}

		public static string Server
		{
			get { return Properties.CommonStrings.Server; }
		}

		public static string Client
		{
			get { return Properties.CommonStrings.Client; }
		}

		public static string Listening
		{
			get { return Properties.CommonStrings.Listening; }
		}

		public static string Stopped
		{
			get { return Properties.CommonStrings.Stopped; }
		}
		public static string Delete
		{
			get { return Properties.CommonStrings.Delete; }
		}

		/// <summary>
		/// These three getters read keys identical to their property names. Renaming the resource
		/// member breaks this file, and renaming the property breaks its callers.
		/// </summary>
		public static string GScene
		{
			get { return Properties.CommonStrings.GScene; }
		}

		public static string GViewClient
		{
			get { return Properties.CommonStrings.GViewClient; }
		}

		public static string GViewWindow
		{
			get { return Properties.CommonStrings.GViewWindow; }
		}
	}
}
