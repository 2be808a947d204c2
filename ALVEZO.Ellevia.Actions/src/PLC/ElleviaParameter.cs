using System;

namespace ALVEZO.Ellevia.PLC
{
    /// <summary>Parameter definition for actions.</summary>
    public static class ElleviaParameter
    {
        /// ACS server password
        public const string ACSData = "ACSData";
        /// ACS server name
        public const string ACSName = "ACSName";
        /// ACS server station number
        public const string ACSNo = "ACSNo";
        /// Area of Detection
        public const string ADArea = "ADArea";
        /// Cell in Detection File
        public const string ADCell = "ADCell";
        /// ATM server password
        public const string ATMData = "ATMData";
        /// ATM server name
        public const string ATMName = "ATMName";
        /// ATM server station number
        public const string ATMNo = "ATMNo";
        /// Flag that the event has been aborted
        public const string AbortFlag = "AbortFlag";
        /// Access result
        public const string AccessResult = "AccessResult";
        /// account number
        public const string Account = "Account";
        /// Action type
        public const string Actiontype = "Actiontype";
        /// The actual item quantity
        public const string ActualItemQty = "ActualItemQty";
        /// Alarm address
        public const string Address = "Address";
        /// Area of Alarm panel
        public const string AlarmArea = "AlarmArea";
        /// Identifier of an alarm
        public const string AlarmID = "AlarmID";
        /// GBAlarm Panel
        public const string AlarmPanelID = "AlarmPanelID";
        /// Current alarm status
        public const string AlarmStatus = "AlarmStatus";
        /// Allocated by GDR Backup File
        public const string AllocatedByGbf = "AllocatedByGbf";
        /// Allocated by Image File
        public const string AllocatedByImageFile = "AllocatedByImageFile";
        /// Allocated related to Total in GB
        public const string AllocatedCapacity = "AllocatedCapacity";
        public const string Alpha = "Alpha";
        /// Amount of cash
        public const string Amount = "Amount";
        public const string Area = "Area";
        /// Entered area ID
        public const string AreaEnteredID = "AreaEnteredID";
        /// Exited area ID
        public const string AreaExitedID = "AreaExitedID";
        /// Area ID
        public const string AreaID = "AreaID";
        /// Area
        public const string AreaName = "AreaName";
        /// CMS Area
        public const string AreaNumber = "AreaNumber";
        /// Area Type
        public const string AreaType = "AreaType";
        /// Alarm area state
        public const string ArmState = "ArmState";
        /// Armed
        public const string Armed = "Armed";
        public const string Article = "Article";
        public const string AssetID = "AssetID";
        /// Audio level value
        public const string AudioLevel = "AudioLevel";
        /// Audio datarate in MB/second
        public const string AudioMBPerSecond = "AudioMBPerSecond";
        /// Audio samples per second
        public const string AudioSamplesPerSecond = "AudioSamplesPerSecond";
        /// Autorepeat on/off
        public const string AutoRepeat = "AutoRepeat";
        /// Axle number
        public const string AxleNo = "AxleNo";
        /// Beginning of journal date and time
        public const string BOJDateTime = "BOJDateTime";
        /// Format of the backup file
        public const string BackupFormat = "BackupFormat";
        /// Bank code
        public const string BancCode = "BancCode";
        /// The bandwidth limit
        public const string BandWidthLimit = "BandWidthLimit";
        public const string BankNumber = "BankNumber";
        /// Barcode
        public const string Barcode = "Barcode";
        public const string Beta = "Beta";
        /// Body
        public const string Body = "Body";
        /// Display bounding box
        public const string BoundingBox = "BoundingBox";
        /// Brightness
        public const string Brightness = "Brightness";
        /// Name of cable
        public const string Cable = "Cable";
        /// Call type
        public const string Calltype = "Calltype";
        /// Identifer of a specified camera
        public const string Camera = "Camera";
        /// Camera parameters
        public const string CameraParameters = "CameraParameters";
        /// Name of camera profile
        public const string CameraProfile = "CameraProfile";
        /// Car Park Number
        public const string CarParkNo = "CarParkNo";
        /// Card number
        public const string CardNo = "CardNo";
        public const string CardNumber = "CardNumber";
        /// Cardholder entered
        public const string CardholderEntered = "CardholderEntered";
        /// Cashier station
        public const string CashierStation = "CashierStation";
        /// A classification,  e.g. AVI or security object category
        public const string Category = "Category";
        public const string Cc = "Cc";
        /// Logical identifier for one or more cells
        public const string CellID = "CellID";
        /// Type of change
        public const string ChangeKind = "ChangeKind";
        /// Channel
        public const string Channel = "Channel";
        /// Timestamp referring to channel
        public const string ChannelTime = "ChannelTime";
        /// Number of installed playback channels
        public const string Channels = "Channels";
        /// Number of cheques
        public const string Cheques = "Cheques";
        /// Name or current signed-in user
        public const string ClientAccount = "ClientAccount";
        /// Participating computer name
        public const string ClientHost = "ClientHost";
        /// Client application type
        public const string ClientType = "ClientType";
        /// Type of ClientVCA application
        public const string ClientVCAType = "ClientVCAType";
        /// Class name
        public const string ClsName = "ClsName";
        /// Number of coins
        public const string Coins = "Coins";
        /// Computer name of the communication server
        public const string CommServerHostName = "CommServerHostName";
        /// Common identifier for ATM and POS connection
        public const string CommonTrxnNo = "CommonTrxnNo";
        /// Generic CompanyCategory: type of host (banks, etc.)
        public const string CompanyCategory = "CompanyCategory";
        /// Name of institution
        public const string CompanyName = "CompanyName";
        /// Name and phone number of person to call if a problem occures
        public const string Contact = "Contact";
        /// Contrast
        public const string Contrast = "Contrast";
        /// Contrast threshold
        public const string ContrastThreshold = "ContrastThreshold";
        /// Current value of ContrastThreshold parameter
        public const string ContrastValue = "ContrastValue";
        /// GBAlarm Controller Type
        public const string ControlType = "ControlType";
        /// Counter
        public const string Counter = "Counter";
        /// Country code for e.g. POS/CRC
        public const string Country = "Country";
        public const string CurBest = "CurBest";
        /// Currency
        public const string Currency = "Currency";
        /// Identifier for the customer-specific currency
        public const string CurrencyID = "CurrencyID";
        /// Comfort cutlist
        public const string CutList = "CutList";
        /// Identifier for the recurring event
        public const string CycleID = "CycleID";
        /// Cycle name
        public const string CycleName = "CycleName";
        /// Advanced message data
        public const string Data = "Data";
        /// Alarm Events data type
        public const string DataType = "DataType";
        /// Database ring name
        public const string DatabaseRing = "DatabaseRing";
        /// Date of any kind
        public const string Date = "Date";
        /// Free field with different generic use
        public const string DateFieldA = "DateFieldA";
        /// Free field with different generic use
        public const string DateFieldB = "DateFieldB";
        public const string Debit = "Debit";
        /// Human-readable text
        public const string Description = "Description";
        /// Destination
        public const string Destination = "Destination";
        /// GBAlarm Destination Type
        public const string DestinationType = "DestinationType";
        /// Message payload
        public const string Details = "Details";
        /// Connected device
        public const string Device = "Device";
        /// Device address
        public const string DeviceAddress = "DeviceAddress";
        /// Logical identifier for the matching device
        public const string DeviceID = "DeviceID";
        public const string Difference = "Difference";
        /// Direction of movement
        public const string Direction = "Direction";
        /// Free field with different generic use
        public const string DoubleFieldA = "DoubleFieldA";
        /// Free field with different generic use
        public const string DoubleFieldB = "DoubleFieldB";
        /// Duration
        public const string Duration = "Duration";
        /// Duress
        public const string Duress = "Duress";
        /// Starting time offset relative to the record
        public const string EffectiveStartTime = "EffectiveStartTime";
        /// Elevator floor
        public const string ElevatorFloor = "ElevatorFloor";
        /// Enable synchronization
        public const string EnableSync = "EnableSync";
        /// Enabled
        public const string Enabled = "Enabled";
        /// End time
        public const string EndTime = "EndTime";
        /// Error class
        public const string ErrorClass = "ErrorClass";
        /// Code of the error that occurred
        public const string ErrorCode = "ErrorCode";
        /// Estimated required capacity
        public const string EstimatedRequiredCapacity = "EstimatedRequiredCapacity";
        /// Event code
        public const string EventCode = "EventCode";
        /// The event date/time
        public const string EventDateTime = "EventDateTime";
        /// Event identifier
        public const string EventID = "EventID";
        /// Event message
        public const string EventText = "EventText";
        /// Event category
        public const string EventTypeID = "EventTypeID";
        /// Time when database entry expires
        public const string ExpiringTime = "ExpiringTime";
        /// The export ID
        public const string ExportID = "ExportID";
        /// External system name
        public const string ExternalSystem = "ExternalSystem";
        /// Wiegand reader facility code
        public const string FacilityCode = "FacilityCode";
        /// Recording file ID
        public const string FileID = "FileID";
        /// Recording file index
        public const string FileIndex = "FileIndex";
        /// Name of a file
        public const string FileName = "FileName";
        /// Path name to file
        public const string FilePath = "FilePath";
        /// File size in bytes
        public const string FileSize = "FileSize";
        /// File size limit
        public const string FileSizeLimit = "FileSizeLimit";
        /// Special event filter
        public const string Filter = "Filter";
        /// Firmware
        public const string Firmware = "Firmware";
        /// Focus
        public const string Focus = "Focus";
        /// Unique key from reference database
        public const string ForeignKey = "ForeignKey";
        /// Free capacity of ring
        public const string FreeCapacity = "FreeCapacity";
        /// Recording mode
        public const string FullMode = "FullMode";
        /// Device Integer setting_in GEMOS
        public const string GEMOSint = "GEMOSint";
        /// Device Key setting_in GEMOS
        public const string GEMOSkey = "GEMOSkey";
        /// Device String parameter_in GEMOS
        public const string GEMOSstr = "GEMOSstr";
        /// Alarm event type i_VMX
        public const string GTectVMXAlarmType = "GTectVMXAlarmType";
        /// The replay group number
        public const string Group = "Group";
        /// Type of hardware module used
        public const string HardwareModule = "HardwareModule";
        public const string HasDifference = "HasDifference";
        public const string Hash = "Hash";
        /// Header data
        public const string HeaderData = "HeaderData";
        /// Height
        public const string Height = "Height";
        /// Computer name of the sending computer
        public const string Host = "Host";
        /// Windows host name
        public const string Hostname = "Hostname";
        /// Identifier
        public const string ID = "ID";
        /// Second identifier
        public const string ID2 = "ID2";
        /// Input number
        public const string Input = "Input";
        /// Input identifier
        public const string InputID = "InputID";
        /// Integer value available for action parameter setting
        public const string Int = "Int";
        /// Free field with different generic use
        public const string Int32FieldA = "Int32FieldA";
        /// Free field with different generic use
        public const string Int32FieldB = "Int32FieldB";
        /// Free field with different generic use
        public const string Int32FieldC = "Int32FieldC";
        /// Free field with different generic use
        public const string Int32FieldD = "Int32FieldD";
        /// Free field with different generic use
        public const string Int64FieldA = "Int64FieldA";
        /// Free field with different generic use
        public const string Int64FieldB = "Int64FieldB";
        /// Free field with different generic use
        public const string Int64FieldC = "Int64FieldC";
        /// Free field with different generic use
        public const string Int64FieldD = "Int64FieldD";
        /// Door communication system
        public const string IntercomData = "IntercomData";
        /// User-defined logical identifier for an interface
        public const string InterfaceID = "InterfaceID";
        /// User-defined name for an interface
        public const string InterfaceName = "InterfaceName";
        /// Interlace type
        public const string InterlaceType = "InterlaceType";
        /// An internal object handle
        public const string InternalHandle = "InternalHandle";
        /// An internal object state
        public const string InternalState = "InternalState";
        /// Card is readable
        public const string IsReadableCard = "IsReadableCard";
        /// Issue code
        public const string IssueCode = "IssueCode";
        /// Receipt Item information
        public const string Item = "Item";
        /// The order item quantity
        public const string ItemOrderQty = "ItemOrderQty";
        /// POS job context
        public const string JobID = "JobID";
        /// Job
        public const string JobNo = "JobNo";
        /// Type of jobs
        public const string JobType = "JobType";
        /// Key value for settings
        public const string Key = "Key";
        public const string LED = "LED";
        /// Weigh-in-Motion (WIM) lane number
        public const string LaneNo = "LaneNo";
        /// Weigh-in-Motion lane type
        public const string LaneType = "LaneType";
        /// Latitude
        public const string Latitude = "Latitude";
        /// LED time off [ms]
        public const string LedTimeOffMs = "LedTimeOffMs";
        /// LED time on [ms]
        public const string LedTimeOnMs = "LedTimeOnMs";
        /// Lenel host, port and access parameters
        public const string LenelData = "LenelData";
        public const string LicenceChanged = "LicenceChanged";
        /// Line 1
        public const string Line1 = "Line1";
        /// Line 2
        public const string Line2 = "Line2";
        /// Line 3
        public const string Line3 = "Line3";
        /// Line 4
        public const string Line4 = "Line4";
        /// Line 5
        public const string Line5 = "Line5";
        /// The actual line on printout
        public const string LineNumber = "LineNumber";
        /// Longitude
        public const string Longitude = "Longitude";
        /// Identifer of an LPS area
        public const string LpsAreaID = "LpsAreaID";
        /// Identifer of an LPS cell
        public const string LpsCellID = "LpsCellID";
        /// Enter/Leave
        public const string LpsStatus = "LpsStatus";
        /// Unique LPS identification number
        public const string LpsTagID = "LpsTagID";
        /// GMesh Machine Location
        public const string MachineLocation = "MachineLocation";
        /// Marker
        public const string Marker = "Marker";
        /// GWIM axle weight threshold
        public const string MaxAxleLoad = "MaxAxleLoad";
        /// Number of axles over GWIM threshold
        public const string MaxAxleNo = "MaxAxleNo";
        /// Already maximized or is being maximized
        public const string Maximize = "Maximize";
        /// Message text
        public const string Message = "Message";
        /// Code of the message
        public const string MessageCode = "MessageCode";
        public const string Method = "Method";
        public const string Mode = "Mode";
        /// Type of operation taken in the database
        public const string ModificationType = "ModificationType";
        public const string Modus = "Modus";
        /// A name of some kind
        public const string Name = "Name";
        /// End session and start new transaction record
        public const string NewTransaction = "NewTransaction";
        /// Only video recording
        public const string NoAudioRecording = "NoAudioRecording";
        /// No recording at all (dummy mode)
        public const string NoRecordingAtAll = "NoRecordingAtAll";
        /// Only audio recording
        public const string NoVideoRecording = "NoVideoRecording";
        /// Note
        public const string Note = "Note";
        /// Note
        public const string Notes = "Notes";
        /// Message to a subscriber
        public const string Notification = "Notification";
        public const string Number = "Number";
        /// Number of files
        public const string NumberOfFiles = "NumberOfFiles";
        public const string ObjectDirection = "ObjectDirection";
        /// GMesh Current object information path name
        public const string ObjectInfo = "ObjectInfo";
        /// GMesh File name
        public const string ObjectPath = "ObjectPath";
        public const string OldestItem = "OldestItem";
        /// Type of Operation performed
        public const string Operation = "Operation";
        /// The total number of operations
        public const string OperationCount = "OperationCount";
        /// Code for operation errors
        public const string OperationErrorCode = "OperationErrorCode";
        /// The actual index
        public const string OperationIndex = "OperationIndex";
        /// Mode of operation
        public const string OperationMode = "OperationMode";
        /// The operation start time
        public const string OperationStartTime = "OperationStartTime";
        /// The operation stop time
        public const string OperationStopTime = "OperationStopTime";
        /// Operational date
        public const string OperationalDate = "OperationalDate";
        public const string Order = "Order";
        public const string OtherData = "OtherData";
        /// Output number
        public const string Output = "Output";
        /// Output identifier
        public const string OutputID = "OutputID";
        /// Point of sale (POS)
        public const string POSName = "POSName";
        /// Alarm POST
        public const string POST = "POST";
        /// Alarm panel
        public const string Panel = "Panel";
        /// Logical identifier of an alarm panel
        public const string PanelID = "PanelID";
        /// An individual action parameter
        public const string Param = "Param";
        /// Set of individual action parameters
        public const string Parameter = "Parameter";
        /// Set of parameters
        public const string ParameterSet = "ParameterSet";
        public const string PassingOfRiskType = "PassingOfRiskType";
        /// Password
        public const string Password = "Password";
        /// Allocated in percent
        public const string PercentAllocated = "PercentAllocated";
        /// Allocated by GDR Backup File in percent
        public const string PercentAllocatedByGbf = "PercentAllocatedByGbf";
        /// Allocated by Image File in percent
        public const string PercentAllocatedByImageFile = "PercentAllocatedByImageFile";
        /// Percent ring free
        public const string PercentFree = "PercentFree";
        /// Photo step
        public const string Photostep = "Photostep";
        /// Captured image with this time date
        public const string PictureTime = "PictureTime";
        /// Angle of axis of the plate rectangle
        public const string PlateAngle = "PlateAngle";
        /// Height of plate rectangle
        public const string PlateHeight = "PlateHeight";
        /// Registration number in ASCII format
        public const string PlateNo = "PlateNo";
        /// Width of the plate rectangle
        public const string PlateWidth = "PlateWidth";
        /// Current play mode
        public const string PlayMode = "PlayMode";
        /// Playback speed
        public const string PlaySpeed = "PlaySpeed";
        /// Player ID
        public const string PlayerID = "PlayerID";
        /// Identifier for the AVI plaza
        public const string PlazaNo = "PlazaNo";
        /// Port number
        public const string Port = "Port";
        /// The screen position of a floating instrument
        public const string Position = "Position";
        /// The MPEG preview length
        public const string PreHistoryLength = "PreHistoryLength";
        /// Price of a quantity
        public const string Price = "Price";
        /// Price per unit
        public const string PricePerUnit = "PricePerUnit";
        /// Directive to an application to retrieve or display data from a primary network channel
        public const string PrimaryChannel = "PrimaryChannel";
        /// Primary Windows host name
        public const string PrimaryServer = "PrimaryServer";
        /// Profile name
        public const string Profile = "Profile";
        /// Synchronisation step of the POS unit
        public const string Progress = "Progress";
        /// Number of the pump
        public const string PumpNo = "PumpNo";
        /// A Wiegand card reader
        public const string ReaderID = "ReaderID";
        /// The name of a reader used
        public const string ReaderName = "ReaderName";
        /// The reason specified
        public const string Reason = "Reason";
        /// Recording depth
        public const string RecordingDepth = "RecordingDepth";
        /// Length of recording history
        public const string RecordingLength = "RecordingLength";
        /// Height of the rectangle of moving objects
        public const string RectangleHeight = "RectangleHeight";
        /// Width of the rectangle of moving objects
        public const string RectangleWidth = "RectangleWidth";
        /// Code why a transaction is rejected
        public const string RejectReason = "RejectReason";
        /// TransactionReport: transfer type
        public const string ReportData = "ReportData";
        /// Required capacity available
        public const string RequiredCapacityAvailable = "RequiredCapacityAvailable";
        /// Estimation factor for required capacity of ring
        public const string RequiredCapacityFactor = "RequiredCapacityFactor";
        /// A resource used to access an object
        public const string ResourceID = "ResourceID";
        /// Ressource Kind
        public const string ResourceKind = "ResourceKind";
        /// Restriction code
        public const string Restriction = "Restriction";
        /// Maximum capacity of ring
        public const string RingCapacity = "RingCapacity";
        /// RuleId from GCoreServer
        public const string RuleId = "RuleId";
        /// Rule name
        public const string RuleName = "RuleName";
        /// Rule type
        public const string RuleType = "RuleType";
        /// POS: safebag information
        public const string SafebagInfo = "SafebagInfo";
        /// SCS: safebag number
        public const string SafebagNo = "SafebagNo";
        /// Saturation
        public const string Saturation = "Saturation";
        public const string Scanner = "Scanner";
        public const string ScannerID = "ScannerID";
        /// Device scene number
        public const string Scene = "Scene";
        /// Identifier for a stored scene
        public const string SceneStoreID = "SceneStoreID";
        /// Name of a stored scene
        public const string SceneStoreName = "SceneStoreName";
        /// Alarm output schedule
        public const string Schedule = "Schedule";
        /// Directive to an application to retrieve or display data from a secondary network channel
        public const string SecondaryChannel = "SecondaryChannel";
        public const string SecondaryDevice = "SecondaryDevice";
        /// Secondary Windows host name
        public const string SecondaryServer = "SecondaryServer";
        /// Selection begin
        public const string SelectionBegin = "SelectionBegin";
        /// Selection end
        public const string SelectionEnd = "SelectionEnd";
        /// Recordset selection mode
        public const string SelectionMode = "SelectionMode";
        /// ON if movements outside detection area
        public const string SensitiveAreaEnabled = "SensitiveAreaEnabled";
        /// Trigger device
        public const string Sensor = "Sensor";
        /// Identifier for any video analytics type
        public const string SensorType = "SensorType";
        /// Identifier for a compound event
        public const string SequenceID = "SequenceID";
        /// Serial number of peripheral
        public const string Serial = "Serial";
        public const string SerialNumber = "SerialNumber";
        /// Server name
        public const string Server = "Server";
        public const string SetupChanged = "SetupChanged";
        /// Identification of a particular production order
        public const string Shipment = "Shipment";
        /// ON if text shall be shown on the display
        public const string ShowText = "ShowText";
        /// Normalised signal factor setting
        public const string SignalNorm = "SignalNorm";
        /// Type of background noise used as a signal
        public const string SignalType = "SignalType";
        /// Device from which the action originated
        public const string Source = "Source";
        public const string SourceType = "SourceType";
        /// Best AVI vehicle speed
        public const string Speed = "Speed";
        /// Alpha speed from AVI
        public const string SpeedAlpha = "SpeedAlpha";
        /// Beta speed from AVI
        public const string SpeedBeta = "SpeedBeta";
        /// Trigger point for start of the recording
        public const string StartHintID = "StartHintID";
        /// Start time
        public const string StartTime = "StartTime";
        /// State code
        public const string State = "State";
        public const string Status = "Status";
        /// Step index of transaction answer
        public const string StepID = "StepID";
        public const string SterileZoneNumber = "SterileZoneNumber";
        public const string StopHintID = "StopHintID";
        /// Stop time
        public const string StopTime = "StopTime";
        /// Setting: picture stretch mode
        public const string StretchMode = "StretchMode";
        /// String value available for action parameter setting
        public const string String = "String";
        /// Free field with different generic use
        public const string StringFieldA = "StringFieldA";
        /// Free field with different generic use
        public const string StringFieldB = "StringFieldB";
        /// Free field with different generic use
        public const string StringFieldC = "StringFieldC";
        /// Free field with different generic use
        public const string StringFieldD = "StringFieldD";
        /// Event subtype
        public const string SubType = "SubType";
        public const string Subcell = "Subcell";
        /// Sub folder name
        public const string Subfolder = "Subfolder";
        /// Message subject
        public const string Subject = "Subject";
        /// A success return code (0 or 1)
        public const string Success = "Success";
        /// Symbol height
        public const string SymHeight = "SymHeight";
        public const string TAN1 = "TAN1";
        public const string TAN2 = "TAN2";
        /// RFID tag ID
        public const string TagID = "TagID";
        /// Dial plan target working place
        public const string TargetWorkingPlace = "TargetWorkingPlace";
        /// Temperature
        public const string Temperature = "Temperature";
        /// Current value of temperature parameter
        public const string TemperatureValue = "TemperatureValue";
        /// Trading location
        public const string TerminalName = "TerminalName";
        /// Text
        public const string Text = "Text";
        /// Time of any kind
        public const string Time = "Time";
        /// Ending Time
        public const string TimeEnd = "TimeEnd";
        /// Total time
        public const string TimeInSec = "TimeInSec";
        /// Identifier for a time range
        public const string TimeRange = "TimeRange";
        /// Removed, added, or modified time range in SetupChanged
        public const string TimeRangeChanged = "TimeRangeChanged";
        /// User-supplied date/time
        public const string TimeStamp = "TimeStamp";
        /// Timestamp of first event
        public const string TimeStamp1 = "TimeStamp1";
        /// Timestamp of last event
        public const string TimeStamp2 = "TimeStamp2";
        /// Time to elapse before completion
        public const string Timeout = "Timeout";
        /// Timer identifier
        public const string TimerID = "TimerID";
        /// Name
        public const string TimerName = "TimerName";
        /// Timer start message
        public const string TimerStart = "TimerStart";
        public const string To = "To";
        /// Identifier for the AVI gate
        public const string TollGateNumber = "TollGateNumber";
        /// Total value
        public const string Total = "Total";
        public const string TotalCapacity = "TotalCapacity";
        /// Total size of recording
        public const string TotalFileSize = "TotalFileSize";
        public const string TotalSize = "TotalSize";
        /// Total weight of vehicle
        public const string TotalWeight = "TotalWeight";
        /// TransactionReport: SCS tour ID
        public const string TourID = "TourID";
        /// TransactionReport: cash tour name
        public const string TourName = "TourName";
        /// TransactionReport: cash tour number
        public const string TourNumber = "TourNumber";
        /// Identifier for the Weighing-In-Motion detector track from WIM to AVI
        public const string TrackID = "TrackID";
        /// Identifer of a traffic lane
        public const string TrafficLane = "TrafficLane";
        public const string TranscactionID = "TranscactionID";
        public const string TroubleCode = "TroubleCode";
        public const string TrxnNo = "TrxnNo";
        /// Type of object
        public const string Type = "Type";
        /// Type identifier
        public const string TypeID = "TypeID";
        /// A URL
        public const string URL = "URL";
        public const string Units = "Units";
        public const string Updated = "Updated";
        public const string User = "User";
        /// Free field with different generic use
        public const string User1 = "User1";
        /// Free field with different generic use
        public const string User2 = "User2";
        /// User ID of user 1
        public const string UserID = "UserID";
        public const string UserID1 = "UserID1";
        public const string UserID2 = "UserID2";
        /// User program data
        public const string UserParam = "UserParam";
        /// Name of user
        public const string Username = "Username";
        /// VMD cycle percentage
        public const string VMDCycle = "VMDCycle";
        /// Name of group
        public const string VMDGroup = "VMDGroup";
        /// VMD zone percentage
        public const string VMDZone = "VMDZone";
        /// Float value available for action parameter setting
        public const string Value = "Value";
        /// Main stream video datarate in MB/second
        public const string VideoMBPerSecond = "VideoMBPerSecond";
        /// Video samples per second
        public const string VideoSamplesPerSecond = "VideoSamplesPerSecond";
        /// G-VIEW
        public const string Viewer = "Viewer";
        /// Identifier for a virtual fence line in the field of vision
        public const string VirtualFenceNumber = "VirtualFenceNumber";
        /// Warning signal
        public const string Warning = "Warning";
        /// Total weight information
        public const string Weight = "Weight";
        /// Width
        public const string Width = "Width";
        /// Windows error number
        public const string WindowsError = "WindowsError";
        /// Windows shutdown
        public const string WindowsShutdown = "WindowsShutdown";
        /// GMesh Working place
        public const string WorkingPlace = "WorkingPlace";
        public const string WriteWaitTimesPercent = "WriteWaitTimesPercent";
        /// Rectangle X-coordinate
        public const string X = "X";
        /// XML message
        public const string XMLInfo = "XMLInfo";
        /// Rectangle Y-coordinate
        public const string Y = "Y";
        public const string Z = "Z";
        /// Identifier for an IO area
        public const string ZoneID = "ZoneID";
        /// Position index
        public const string ZoneIndex = "ZoneIndex";
        /// Symbolic name
        public const string ZoneName = "ZoneName";
        /// Place code
        public const string ZonePlace = "ZonePlace";
        /// Zone rectangle in percent
        public const string ZoneRect = "ZoneRect";
        /// Type of state
        public const string ZoneState = "ZoneState";
        /// Zoom setting
        public const string Zoom = "Zoom";
        /// Zoom direction
        public const string ZoomDirection = "ZoomDirection";

        /// <summary>Parameters for generic fields.</summary>
        public static class Generic
        {
            /// <summary>General event info</summary>
            public const string GeneralEventInfo = "GeneralEventInfo";
            /// <summary>Name or current signed-in user</summary>
            public const string ClientAccount = "ClientAccount";
            /// <summary>Participating computer name</summary>
            public const string ClientHost = "ClientHost";
            /// <summary>Client application type</summary>
            public const string ClientType = "ClientType";
            /// <summary>Comment</summary>
            public const string Comment = "Comment";
            /// <summary>Free field with different generic use</summary>
            public const string DateFieldA = "DateFieldA";
            /// <summary>Free field with different generic use</summary>
            public const string DateFieldB = "DateFieldB";
            /// <summary>Free field with different generic use</summary>
            public const string DoubleFieldA = "DoubleFieldA";
            /// <summary>Free field with different generic use</summary>
            public const string DoubleFieldB = "DoubleFieldB";
            /// <summary>Free field with different generic use</summary>
            public const string Int32FieldA = "Int32FieldA";
            /// <summary>Free field with different generic use</summary>
            public const string Int32FieldB = "Int32FieldB";
            /// <summary>Free field with different generic use</summary>
            public const string Int32FieldC = "Int32FieldC";
            /// <summary>Free field with different generic use</summary>
            public const string Int32FieldD = "Int32FieldD";
            /// <summary>Free field with different generic use</summary>
            public const string Int64FieldA = "Int64FieldA";
            /// <summary>Free field with different generic use</summary>
            public const string Int64FieldB = "Int64FieldB";
            /// <summary>Free field with different generic use</summary>
            public const string Int64FieldC = "Int64FieldC";
            /// <summary>Free field with different generic use</summary>
            public const string Int64FieldD = "Int64FieldD";
            /// <summary>Name of the PLC server generating the event</summary>
            public const string PLCServer = "PLCServer";
            /// <summary>Display item for special client service</summary>
            public const string SpecialService = "SpecialService";
            /// <summary>Free field with different generic use</summary>
            public const string StringFieldA = "StringFieldA";
            /// <summary>Free field with different generic use</summary>
            public const string StringFieldB = "StringFieldB";
            /// <summary>Free field with different generic use</summary>
            public const string StringFieldC = "StringFieldC";
            /// <summary>Free field with different generic use</summary>
            public const string StringFieldD = "StringFieldD";
            /// <summary>The user name </summary>
            public const string StringFieldFirstUser = "StringFieldFirstUser";
            /// <summary>Second user name</summary>
            public const string StringFieldSecondUser = "StringFieldSecondUser";
            /// <summary>Computer name of the host</summary>
            public const string StringFieldWindowsHost = "StringFieldWindowsHost";
            /// <summary>The Windows user name</summary>
            public const string StringFieldWindowsUser = "StringFieldWindowsUser";
            /// <summary>Target PLC server</summary>
            public const string TargetPLCServer = "TargetPLCServer";
            /// <summary>Free field with different generic use</summary>
            public const string User1 = "User1";
            /// <summary>Free field with different generic use</summary>
            public const string User2 = "User2";
        }
    }
}
