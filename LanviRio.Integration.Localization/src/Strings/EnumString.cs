/*
 * Exposes each translated text as a static read-only property named without underscores. Every
 * getter forwards straight to the matching EnumStrings member and stores nothing, so each read
 * asks EnumStrings again. The class holds no state and needs no setup or call order. Entries fall
 * into groups by key: yes, no and none values, the IV_event_ texts, the PropertyName_IV_ setting
 * names, the PropertyValue_IV_ option labels, and a closing set of names, statuses and modes.
 */
namespace LanviRio.Integration.Localization.Strings
{
    using LanviRio.Integration.Localization.Properties;

    /// <summary>
    /// The Enum String class.
    /// Localized wrappers for strings.
    /// </summary>
    public static class EnumString
    {
        #region Static Properties

        /// <summary>
        ///  Gets  Unknown.
        /// </summary>
        public static string Unknown
        {
            get
            {
                // Since the text is translated, code that compares stored data against it only
                // matches while the same culture is in effect.
                return EnumStrings.Unknown;
            }
        }

        /// <summary>
        /// Gets  Property Value False.
        /// </summary>
        public static string PropertyValueFalse
        {
            get
            {
                // The same resource BooleanTypeConverter.ConvertTo shows for false, so text built
                // from this property matches what the editor displays for a false setting.
                return EnumStrings.PropertyValue_false;
            }
        }

        /// <summary>
        ///  Gets  Property Value True.
        /// </summary>
        public static string PropertyValueTrue
        {
            get
            {
                // The resource BooleanTypeConverter.ConvertFrom compares against: only a string
                // equal to this, case included, converts back to true.
                return EnumStrings.PropertyValue_true;
            }
        }

        /// <summary>
        ///  Gets  Property Value None.
        /// </summary>
        public static string PropertyValueNone
        {
            get
            {
                // Neither converter in EnumAnnotations reads this key directly, though any
                // Localized attribute given the key PropertyValue_None resolves to this same text.
                return EnumStrings.PropertyValue_None;
            }
        }

        /// <summary>
        ///  Gets  Iv Event Object Left.
        /// </summary>
        public static string IvEventObjectLeft
        {
            get
            {
                // Every wrapper here is named by removing the underscores from the EnumStrings
                // member and capitalising each part, so IV_event_ObjectLeft becomes
                // IvEventObjectLeft; new entries keep to that rule.
                return EnumStrings.IV_event_ObjectLeft;
            }
        }

        /// <summary>
        /// Gets  Iv Event Object Removed.
        /// </summary>
        public static string IvEventObjectRemoved
        {
            get
            {
                // Nothing is cached in this class, so if EnumStrings yields a different text
                // later, callers see it on their next read.
                return EnumStrings.IV_event_ObjectRemoved;
            }
        }

        /// <summary>
        /// Gets  Iv Event Object Entered.
        /// </summary>
        public static string IvEventObjectEntered
        {
            get
            {
                // Entered and exited events each have their own key, while the log setting name
                // further down covers both under
                // PropertyName_IV_ShowObjectEnteredExitedEventsInLog.
                return EnumStrings.IV_event_ObjectEntered;
            }
        }

        /// <summary>
        ///  Gets  Iv Event Object Exited.
        /// </summary>
        public static string IvEventObjectExited
        {
            get
            {
                // Returned without trimming or formatting, exactly as EnumStrings gives it.
                return EnumStrings.IV_event_ObjectExited;
            }
        }

       /// <summary>
        ///  Gets  Iv Event Object Lost.
        /// </summary>
        public static string IvEventObjectLost
        {
            get
            {
                // Matched by key name with PropertyName_IV_SendLostObjectEvents near the end; no
                // show-in-log name for lost objects exists among these keys.
                return EnumStrings.IV_event_ObjectLost;
            }
        }

       /// <summary>
        ///  Gets  Iv Event Line Crossed.
        /// </summary>
        public static string IvEventLineCrossed
        {
            get
            {
                // Line-cross events come in three forms, this one without direction and the In and
                // Out variants below, each a separate key needing its own translation.
                return EnumStrings.IV_event_LineCrossed;
            }
        }

       /// <summary>
        ///  Gets  Iv Event Line Crossed In.
        /// </summary>
        public static string IvEventLineCrossedIn
        {
            get
            {
                return EnumStrings.IV_event_LineCrossedIn;
            }
        }

       /// <summary>
        ///  Gets  Iv Event Line Crossed Out.
        /// </summary>
        public static string IvEventLineCrossedOut
        {
            get
            {
                return EnumStrings.IV_event_LineCrossedOut;
            }
        }

        /// <summary>
        ///  Gets  Property Changed IV.
        /// </summary>
        public static string PropertyChangedIv
        {
            get
            {
                // A different resource from PropertyChanged_IV_simple further down; both are
                // forwarded the same way and nothing here chooses between them.
                return EnumStrings.PropertyChanged_IV;
            }
        }

        /// <summary>
        /// Gets  Property Name Iv Camera Field Of View.
        /// </summary>
        public static string PropertyNameIvCameraFieldOfView
        {
            get
            {
                // A getter is not a compile-time constant, so this text cannot be passed to
                // LocalizedDisplayNameAttribute; those attributes take the resource key as a
                // string and resolve it themselves.
                return EnumStrings.PropertyName_IV_CameraFieldOfView;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Camera View.
        /// </summary>
        public static string PropertyNameIvCameraView
        {
            get
            {
                // Its option labels are the three PropertyValue_IV_CameraView_ entries below.
                return EnumStrings.PropertyName_IV_CameraView;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Ghost Object Suppression Enabled.
        /// </summary>
        public static string PropertyNameIvGhostObjectSuppressionEnabled
        {
            get
            {
                // The enabled flag and the time name below are separate keys; no rule ties them
                // together here.
                return EnumStrings.PropertyName_IV_GhostObjectSuppressionEnabled;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Ghost Suppression Time.
        /// </summary>
        public static string PropertyNameIvGhostSuppressionTime
        {
            get
            {
                return EnumStrings.PropertyName_IV_GhostSuppressionTime;
            }
        }

        /// <summary>
        /// Gets  Property Name Iv Is Advancd Extractor Enabled.
        /// </summary>
        public static string PropertyNameIvIsAdvancdExtractorEnabled
        {
            get
            {
                return EnumStrings.PropertyName_IV_IsAdvancdExtractorEnabled;
            }
        }

        /// <summary>
        /// Gets  Property Name Iv Is Object Left Enabled.
        /// </summary>
        public static string PropertyNameIvIsObjectLeftEnabled
        {
            get
            {
                // The Is...Enabled, Send...Events, Show...EventsInLog and Show... names for left
                // and removed objects are separate keys, each wrapped once here.
                return EnumStrings.PropertyName_IV_IsObjectLeftEnabled;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Is Object Removed Enabled.
        /// </summary>
        public static string PropertyNameIvIsObjectRemovedEnabled
        {
            get
            {
                return EnumStrings.PropertyName_IV_IsObjectRemovedEnabled;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Learn Stationary Objects.
        /// </summary>
        public static string PropertyNameIvLearnStationaryObjects
        {
            get
            {
                // This name and its speed variant below resolve independently; translating one
                // does not change the other.
                return EnumStrings.PropertyName_IV_LearnStationaryObjects;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Learn Stationary Objects Speed.
        /// </summary>
        public static string PropertyNameIvLearnStationaryObjectsSpeed
        {
            get
            {
                // If a translation for this key is missing, the lookup inside EnumStrings decides
                // what comes back, not this wrapper.
                return EnumStrings.PropertyName_IV_LearnStationaryObjectsSpeed;
            }
        }

        /// <summary>
        /// Gets  Property Name Iv Minimum Object Area.
        /// </summary>
        public static string PropertyNameIvMinimumObjectArea
        {
            get
            {
                // Forwarded as text only; this class defines no range or unit for the value it
                // names.
                return EnumStrings.PropertyName_IV_MinimumObjectArea;
            }
        }

        /// <summary>
        /// Gets Property Name Iv Min Time Between Events.
        /// </summary>
        public static string PropertyNameIvMinTimeBetweenEvents
        {
            get
            {
                return EnumStrings.PropertyName_IV_MinTimeBetweenEvents;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Min Time For Left Event.
        /// </summary>
        public static string PropertyNameIvMinTimeForLeftEvent
        {
            get
            {
                return EnumStrings.PropertyName_IV_MinTimeForLeftEvent;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Min Time For Removed Event.
        /// </summary>
        public static string PropertyNameIvMinTimeForRemovedEvent
        {
            get
            {
                // Paired with the left-event time name above; each resolves on its own at read
                // time.
                return EnumStrings.PropertyName_IV_MinTimeForRemovedEvent;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Object Doubt.
        /// </summary>
        public static string PropertyNameIvObjectDoubt
        {
            get
            {
                return EnumStrings.PropertyName_IV_ObjectDoubt;
            }
        }

        /// <summary>
        /// Gets Property Name Iv Object Height Max.
        /// </summary>
        public static string PropertyNameIvObjectHeightMax
        {
            get
            {
                // Height and width maximum and minimum names are four separate keys; nothing here
                // checks that a minimum stays below its maximum.
                return EnumStrings.PropertyName_IV_ObjectHeightMax;
            }
        }

        /// <summary>
        /// Gets  Property Name Iv Object Height Min.
        /// </summary>
        public static string PropertyNameIvObjectHeightMin
        {
            get
            {
                return EnumStrings.PropertyName_IV_ObjectHeightMin;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Object Width Max.
        /// </summary>
        public static string PropertyNameIvObjectWidthMax
        {
            get
            {
                return EnumStrings.PropertyName_IV_ObjectWidthMax;
            }
        }

        /// <summary>
        ///  Gets Property Name Iv Object Width Min.
        /// </summary>
        public static string PropertyNameIvObjectWidthMin
        {
            get
            {
                return EnumStrings.PropertyName_IV_ObjectWidthMin;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Processing Fps.
        /// </summary>
        public static string PropertyNameIvProcessingFps
        {
            get
            {
                return EnumStrings.PropertyName_IV_ProcessingFps;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Scene Type.
        /// </summary>
        public static string PropertyNameIvSceneType
        {
            get
            {
                // Its option labels are the PropertyValue_IV_SceneType_ entries further down.
                return EnumStrings.PropertyName_IV_SceneType;
            }
        }

        /// <summary>
        /// Gets  Property Name Iv Send Left Object Events.
        /// </summary>
        public static string PropertyNameIvSendLeftObjectEvents
        {
            get
            {
                return EnumStrings.PropertyName_IV_SendLeftObjectEvents;
            }
        }

       /// <summary>
        ///  Gets  Property Name Iv Send Removed Object Events.
        /// </summary>
        public static string PropertyNameIvSendRemovedObjectEvents
        {
            get
            {
                return EnumStrings.PropertyName_IV_SendRemovedObjectEvents;
            }
        }

        /// <summary>
        /// Gets  Property Name Iv Sensitivity.
        /// </summary>
        public static string PropertyNameIvSensitivity
        {
            get
            {
                // Its option labels are the PropertyValue_IV_LeftRemovedSensitivity_ entries,
                // placed after the extractor-mode labels.
                return EnumStrings.PropertyName_IV_Sensitivity;
            }
        }

       /// <summary>
        ///  Gets  Property Name Iv Show Left Object Events In Log.
        /// </summary>
        public static string PropertyNameIvShowLeftObjectEventsInLog
        {
            get
            {
                return EnumStrings.PropertyName_IV_ShowLeftObjectEventsInLog;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Show Left Objects.
        /// </summary>
        public static string PropertyNameIvShowLeftObjects
        {
            get
            {
                return EnumStrings.PropertyName_IV_ShowLeftObjects;
            }
        }

       /// <summary>
        ///  Gets  Property Name Iv Show Object Entered Exited Events In Log.
        /// </summary>
        public static string PropertyNameIvShowObjectEnteredExitedEventsInLog
        {
            get
            {
                return EnumStrings.PropertyName_IV_ShowObjectEnteredExitedEventsInLog;
            }
        }

        /// <summary>
        /// Gets Property Name Iv Show Objects.
        /// </summary>
        public static string PropertyNameIvShowObjects
        {
            get
            {
                // ShowObjects, ShowLeftObjects, ShowRemovedObjects and ShowSuspectedObjects are
                // four separate names; suspected objects have no matching text among the IV_event_
                // keys.
                return EnumStrings.PropertyName_IV_ShowObjects;
            }
        }

        /// <summary>
        /// Gets  Property Name Iv Show Removed Object Events In Log.
        /// </summary>
        public static string PropertyNameIvShowRemovedObjectEventsInLog
        {
            get
            {
                return EnumStrings.PropertyName_IV_ShowRemovedObjectEventsInLog;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Show Removed Objects.
        /// </summary>
        public static string PropertyNameIvShowRemovedObjects
        {
            get
            {
                return EnumStrings.PropertyName_IV_ShowRemovedObjects;
            }
        }

       /// <summary>
        ///  Gets  Property Name Iv Show Suspected Objects.
        /// </summary>
        public static string PropertyNameIvShowSuspectedObjects
        {
            get
            {
                return EnumStrings.PropertyName_IV_ShowSuspectedObjects;
            }
        }

       /// <summary>
        ///  Gets  Property Name Iv Single Events Enabled.
        /// </summary>
        public static string PropertyNameIvSingleEventsEnabled
        {
            get
            {
                return EnumStrings.PropertyName_IV_SingleEventsEnabled;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Tracker Type.
        /// </summary>
        public static string PropertyNameIvTrackerType
        {
            get
            {
                // Its option labels are the two PropertyValue_IV_TrakerType_ entries further down.
                return EnumStrings.PropertyName_IV_TrackerType;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Video Scale Factor.
        /// </summary>
        public static string PropertyNameIvVideoScaleFactor
        {
            get
            {
                // Its six option labels follow below under the PropertyValue_IV_VideoScaleFactor_
                // prefix, each a separate resource.
                return EnumStrings.PropertyName_IV_VideoScaleFactor;
            }
        }

        /// <summary>
        ///  Gets  Property Value Iv Camera Field Of View Degree 360.
        /// </summary>
        public static string PropertyValueIvCameraFieldOfViewDegree360
        {
            get
            {
                // EnumTypeConverter shows this text for an enum value only when that field carries
                // LocalizedEnumNameAttribute with the key
                // PropertyValue_IV_CameraFieldOfView_Degree360.
                return EnumStrings.PropertyValue_IV_CameraFieldOfView_Degree360;
            }
        }

        /// <summary>
        ///  Gets  Property Value Iv Camera Field Of View Wide Angle.
        /// </summary>
        public static string PropertyValueIvCameraFieldOfViewWideAngle
        {
            get
            {
                // If two labels of one enum translate to the same text,
                // EnumTypeConverter.ConvertFrom maps that text to whichever field reflection
                // yields first, so labels within a group need distinct text in every language.
                return EnumStrings.PropertyValue_IV_CameraFieldOfView_WideAngle;
            }
        }

        /// <summary>
        ///  Gets  Property Value Iv Camera Field Of View Normal.
        /// </summary>
        public static string PropertyValueIvCameraFieldOfViewNormal
        {
            get
            {
                return EnumStrings.PropertyValue_IV_CameraFieldOfView_Normal;
            }
        }

        /// <summary>
        ///  Gets  Property Value Iv Camera View Angle.
        /// </summary>
        public static string PropertyValueIvCameraViewAngle
        {
            get
            {
                // The three camera-view labels are independent resources; another view needs a new
                // key in the resources and a new wrapper here named by the same rule.
                return EnumStrings.PropertyValue_IV_CameraView_Angle;
            }
        }

       /// <summary>
        ///  Gets  Property Value Iv Camera View Horizontal.
        /// </summary>
        public static string PropertyValueIvCameraViewHorizontal
        {
            get
            {
                return EnumStrings.PropertyValue_IV_CameraView_Horizontal;
            }
        }

       /// <summary>
        ///  Gets  Property Value Iv Camera View Overhead.
        /// </summary>
        public static string PropertyValueIvCameraViewOverhead
        {
            get
            {
                return EnumStrings.PropertyValue_IV_CameraView_Overhead;
            }
        }

        /// <summary>
        ///  Gets  Property Value Iv Scene Type Indor.
        /// </summary>
        public static string PropertyValueIvSceneTypeIndor
        {
            get
            {
                // EnumTypeConverter compares typed text against labels case-sensitively, so a
                // label must be entered exactly as this property returns it.
                return EnumStrings.PropertyValue_IV_SceneType_Indor;
            }
        }

        /// <summary>
        ///  Gets  Property Value Iv Scene Type Outdoor.
        /// </summary>
        public static string PropertyValueIvSceneTypeOutdoor
        {
            get
            {
                return EnumStrings.PropertyValue_IV_SceneType_Outdoor;
            }
        }

        /// <summary>
        /// Gets  Property Value Iv Traker Type Advanced.
        /// </summary>
        public static string PropertyValueIvTrakerTypeAdvanced
        {
            get
            {
                return EnumStrings.PropertyValue_IV_TrakerType_Advanced;
            }
        }

        /// <summary>
        ///  Gets  Property Value Iv Traker Type Standart.
        /// </summary>
        public static string PropertyValueIvTrakerTypeStandart
        {
            get
            {
                return EnumStrings.PropertyValue_IV_TrakerType_Standart;
            }
        }

        /// <summary>
        ///  Gets  Property Value Iv Video Scale Factor Cif.
        /// </summary>
        public static string PropertyValueIvVideoScaleFactorCif
        {
            get
            {
                // Wrapper names keep only the first letter of each key part upper case, so _CIF
                // becomes Cif while _D1 stays D1.
                return EnumStrings.PropertyValue_IV_VideoScaleFactor_CIF;
            }
        }

        /// <summary>
        ///  Gets  Property Value Iv Video Scale Factor D1.
        /// </summary>
        public static string PropertyValueIvVideoScaleFactorD1
        {
            get
            {
                return EnumStrings.PropertyValue_IV_VideoScaleFactor_D1;
            }
        }

        /// <summary>
        ///  Gets  Property Value Iv Video Scale Factor Hcif.
        /// </summary>
        public static string PropertyValueIvVideoScaleFactorHcif
        {
            get
            {
                return EnumStrings.PropertyValue_IV_VideoScaleFactor_HCIF;
            }
        }

        /// <summary>
        ///  Gets  Property Value Iv Video Scale Factor Origin.
        /// </summary>
        public static string PropertyValueIvVideoScaleFactorOrigin
        {
            get
            {
                return EnumStrings.PropertyValue_IV_VideoScaleFactor_Origin;
            }
        }

        /// <summary>
        ///  Gets  Property Value Iv Video Scale Factor Qcif.
        /// </summary>
        public static string PropertyValueIvVideoScaleFactorQcif
        {
            get
            {
                return EnumStrings.PropertyValue_IV_VideoScaleFactor_QCIF;
            }
        }

        /// <summary>
        /// Gets Property Value Iv Video Scale Factor Sqcif.
        /// </summary>
        public static string PropertyValueIvVideoScaleFactorSqcif
        {
            get
            {
                return EnumStrings.PropertyValue_IV_VideoScaleFactor_SQCIF;
            }
        }

        /// <summary>
        /// Gets Property Value Iv Fg Extractor Mode Advanced.
        /// </summary>
        public static string PropertyValueIvFgExtractorModeAdvanced
        {
            get
            {
                // Labels for the setting whose name, PropertyName_IV_FgExtractorMode, comes after
                // them at the end of this group.
                return EnumStrings.PropertyValue_IV_FgExtractorMode_Advanced;
            }
        }

        /// <summary>
        ///  Gets Property Value Iv Fg Extractor Mode Standard.
        /// </summary>
        public static string PropertyValueIvFgExtractorModeStandard
        {
            get
            {
                return EnumStrings.PropertyValue_IV_FgExtractorMode_Standard;
            }
        }

        /// <summary>
        ///  Gets Property Value Iv Fg Extractor Mode Ultimate.
        /// </summary>
        public static string PropertyValueIvFgExtractorModeUltimate
        {
            get
            {
                // Returned in whatever case the resource holds, which matters because
                // EnumTypeConverter matches labels case-sensitively.
                return EnumStrings.PropertyValue_IV_FgExtractorMode_Ultimate;
            }
        }

        /// <summary>
        ///  Gets Property Value Iv Left Removed Sensitivity High Td.
        /// </summary>
        public static string PropertyValueIvLeftRemovedSensitivityHighTd
        {
            get
            {
                // These label keys end in HighTD, LowFA and Normal; the wrapper names follow the
                // capitalising rule, giving HighTd and LowFa.
                return EnumStrings.PropertyValue_IV_LeftRemovedSensitivity_HighTD;
            }
        }

        /// <summary>
        ///  Gets Property Value Iv Left Removed Sensitivity Low Fa.
        /// </summary>
        public static string PropertyValueIvLeftRemovedSensitivityLowFa
        {
            get
            {
                return EnumStrings.PropertyValue_IV_LeftRemovedSensitivity_LowFA;
            }
        }

        /// <summary>
        ///  Gets Property Value Iv Left Removed Sensitivity Normal.
        /// </summary>
        public static string PropertyValueIvLeftRemovedSensitivityNormal
        {
            get
            {
                return EnumStrings.PropertyValue_IV_LeftRemovedSensitivity_Normal;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Fg Extractor Mode.
        /// </summary>
        public static string PropertyNameIvFgExtractorMode
        {
            get
            {
                return EnumStrings.PropertyName_IV_FgExtractorMode;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Line Cross Line.
        /// </summary>
        public static string PropertyNameIvLineCrossLine
        {
            get
            {
                // LineCrossLine and LineCrossLines are separate keys, so each needs its own
                // translation; the same holds for the detector zone pair below.
                return EnumStrings.PropertyName_IV_LineCrossLine;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Line Cross Lines.
        /// </summary>
        public static string PropertyNameIvLineCrossLines
        {
            get
            {
                return EnumStrings.PropertyName_IV_LineCrossLines;
            }
        }

       /// <summary>
        ///  Gets  Property Name Iv Is Line Cross Counter Enabled.
        /// </summary>
        public static string PropertyNameIvIsLineCrossCounterEnabled
        {
            get
            {
                return EnumStrings.PropertyName_IV_IsLineCrossCounterEnabled;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Show Line Cross Events In Log.
        /// </summary>
        public static string PropertyNameIvShowLineCrossEventsInLog
        {
            get
            {
                // Log names for line crossing come as three keys, any direction, out and in; the
                // send names below repeat the same three.
                return EnumStrings.PropertyName_IV_ShowLineCrossEventsInLog;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Show Line Cross Out Events In Log.
        /// </summary>
        public static string PropertyNameIvShowLineCrossOutEventsInLog
        {
            get
            {
                return EnumStrings.PropertyName_IV_ShowLineCrossOutEventsInLog;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Show Line Cross In Events In Log.
        /// </summary>
        public static string PropertyNameIvShowLineCrossInEventsInLog
        {
            get
            {
                return EnumStrings.PropertyName_IV_ShowLineCrossInEventsInLog;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Send Line Cross Events.
        /// </summary>
        public static string PropertyNameIvSendLineCrossEvents
        {
            get
            {
                return EnumStrings.PropertyName_IV_SendLineCrossEvents;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Send Line Cross In Events.
        /// </summary>
        public static string PropertyNameIvSendLineCrossInEvents
        {
            get
            {
                return EnumStrings.PropertyName_IV_SendLineCrossInEvents;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Send Line Cross Out Events.
        /// </summary>
        public static string PropertyNameIvSendLineCrossOutEvents
        {
            get
            {
                return EnumStrings.PropertyName_IV_SendLineCrossOutEvents;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Line Cross Line Enabled.
        /// </summary>
        public static string PropertyNameIvLineCrossLineEnabled
        {
            get
            {
                return EnumStrings.PropertyName_IV_LineCrossLineEnabled;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Left Removed Detector Zone.
        /// </summary>
        public static string PropertyNameIvLeftRemovedDetectorZone
        {
            get
            {
                return EnumStrings.PropertyName_IV_LeftRemovedDetectorZone;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Left Removed Detector Zones.
        /// </summary>
        public static string PropertyNameIvLeftRemovedDetectorZones
        {
            get
            {
                return EnumStrings.PropertyName_IV_LeftRemovedDetectorZones;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Send Entered Object Events.
        /// </summary>
        public static string PropertyNameIvSendEnteredObjectEvents
        {
            get
            {
                // With these, each IV_event_ text has a send name of its own among the
                // PropertyName_IV_Send keys.
                return EnumStrings.PropertyName_IV_SendEnteredObjectEvents;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Send Exited Object Events.
        /// </summary>
        public static string PropertyNameIvSendExitedObjectEvents
        {
            get
            {
                return EnumStrings.PropertyName_IV_SendExitedObjectEvents;
            }
        }

       /// <summary>
        ///  Gets  Property Name Iv Send Lost Object Events.
        /// </summary>
        public static string PropertyNameIvSendLostObjectEvents
        {
            get
            {
                return EnumStrings.PropertyName_IV_SendLostObjectEvents;
            }
        }

        /// <summary>
        ///  Gets  Property Changed Iv Simple.
        /// </summary>
        public static string PropertyChangedIvSimple
        {
            get
            {
                return EnumStrings.PropertyChanged_IV_simple;
            }
        }

       /// <summary>
        ///  Gets  Property Name Iv Zone Mask Enabled.
        /// </summary>
        public static string PropertyNameIvZoneMaskEnabled
        {
            get
            {
                // The enabled flag and the mask name are separate keys, like the other enable and
                // value pairs here.
                return EnumStrings.PropertyName_IV_ZoneMaskEnabled;
            }
        }

        /// <summary>
        ///  Gets  Property Name Iv Zone Mask.
        /// </summary>
        public static string PropertyNameIvZoneMask
        {
            get
            {
                return EnumStrings.PropertyName_IV_ZoneMask;
            }
        }

        /// <summary>
        ///  Gets  Visir.
        /// </summary>
        public static string Visir
        {
            get
            {
                // From here on the entries carry no IV prefix; they forward names, statuses and
                // modes with the same one-line pattern.
                return EnumStrings.Visir;
            }
        }

        /// <summary>
        ///  Gets  Wiegand reader.
        /// </summary>
        public static string WiegandReader
        {
            get
            {
                // A single name with no companion option labels, like the other entries after the
                // IV group.
                return EnumStrings.WiegandReader;
            }
        }

       /// <summary>
        ///  Gets  Smilart.
        /// </summary>
        public static string Smilart
        {
            get
            {
                return EnumStrings.Smilart;
            }
        }

       /// <summary>
        ///  Gets  Started.
        /// </summary>
        public static string Started
        {
            get
            {
                // Started and Stoped are two separate status texts; this class holds no state, so
                // the caller picks which one to show.
                return EnumStrings.Started;
            }
        }

       /// <summary>
        ///  Gets  Stoped.
        /// </summary>
        public static string Stoped
        {
            get
            {
                return EnumStrings.Stoped;
            }
        }

        /// <summary>
        ///  Gets  Verification.
        /// </summary>
        public static string Verification
        {
            get
            {
                // Verification and Identification are two separate mode texts, forwarded like the
                // rest.
                return EnumStrings.Verification;
            }
        }

        /// <summary>
        ///  Gets  Identification.
        /// </summary>
        public static string Identification
        {
            get
            {
                return EnumStrings.Identification;
            }
        }

       /// <summary>
        ///  Gets  Server unavalible.
        /// </summary>
        public static string ServerUnavalible
        {
            get
            {
                // Connection and logon failure texts are returned as stored; any detail a caller
                // adds is appended outside these getters.
                return EnumStrings.Server_unavalible;
            }
        }

       /// <summary>
        ///  Gets  Can't logon.
        /// </summary>
        public static string CantLogon
        {
            get
            {
                return EnumStrings.CantLogon;
            }
        }

       /// <summary>
        ///  Gets  Event Iv.
        /// </summary>
        public static string EventIv
        {
            get
            {
                // Each getter reads its EnumStrings member directly, so a new wrapper compiles
                // only once that member exists.
                return EnumStrings.Event_IV;
            }
        }

        #endregion
    }
}
