using System;
using System.Threading;

namespace ALVEZO.Ellevia.PLC
{
    /// <summary>
    /// Class to implement a delegate dispatcher
    /// </summary>
    public partial class Dispatcher
    {
        /// <summary>
        /// This event is generated after the GTect contrast engine has finished a
        /// camera control operation.If the mask is set, reports are only generated
        /// for producers included in the mask.
        /// </summary>
        public event GTectContrastReportEventHandler GTectContrastReport
        {
            add
            {
                GTectContrastReportEventHandler expected, current = ej;
                do { expected = current; current = Interlocked.CompareExchange(ref ej, (GTectContrastReportEventHandler)Delegate.Combine(expected, value), expected); } while (current != expected);
            }
            remove
            {
                GTectContrastReportEventHandler expected, current = ej;
                do { expected = current; current = Interlocked.CompareExchange(ref ej, (GTectContrastReportEventHandler)Delegate.Remove(expected, value), expected); } while (current != expected);
            }
        }

        /// <summary>
        /// This alarm is sent by GTect when there is an event in the image.
        /// </summary>
        public event GTectDualSensorAlarmEventHandler GTectDualSensorAlarm
        {
            add
            {
                GTectDualSensorAlarmEventHandler expected, current = ek;
                do { expected = current; current = Interlocked.CompareExchange(ref ek, (GTectDualSensorAlarmEventHandler)Delegate.Combine(expected, value), expected); } while (current != expected);
            }
            remove
            {
                GTectDualSensorAlarmEventHandler expected, current = ek;
                do { expected = current; current = Interlocked.CompareExchange(ref ek, (GTectDualSensorAlarmEventHandler)Delegate.Remove(expected, value), expected); } while (current != expected);
            }
        }

        /// <summary>
        /// GTect Scene Validation - GTect has stopped generating alarms for the Dual Sensor.
        /// </summary>
        public event GTectDualSensorAlarmFinishedEventHandler GTectDualSensorAlarmFinished
        {
            add
            {
                GTectDualSensorAlarmFinishedEventHandler expected, current = el;
                do { expected = current; current = Interlocked.CompareExchange(ref el, (GTectDualSensorAlarmFinishedEventHandler)Delegate.Combine(expected, value), expected); } while (current != expected);
            }
            remove
            {
                GTectDualSensorAlarmFinishedEventHandler expected, current = el;
                do { expected = current; current = Interlocked.CompareExchange(ref el, (GTectDualSensorAlarmFinishedEventHandler)Delegate.Remove(expected, value), expected); } while (current != expected);
            }
        }

        /// <summary>
        /// GTect Scene Validation - alarm.
        /// </summary>
        public event GTectSceneValidationAlarmEventHandler GTectSceneValidationAlarm
        {
            add
            {
                GTectSceneValidationAlarmEventHandler expected, current = em;
                do { expected = current; current = Interlocked.CompareExchange(ref em, (GTectSceneValidationAlarmEventHandler)Delegate.Combine(expected, value), expected); } while (current != expected);
            }
            remove
            {
                GTectSceneValidationAlarmEventHandler expected, current = em;
                do { expected = current; current = Interlocked.CompareExchange(ref em, (GTectSceneValidationAlarmEventHandler)Delegate.Remove(expected, value), expected); } while (current != expected);
            }
        }

        /// <summary>
        /// GTect Scene Validation - process for detection of invalid scene has stopped
        /// generating alarms.
        /// </summary>
        public event GTectSceneValidationAlarmFinishedEventHandler GTectSceneValidationAlarmFinished
        {
            add
            {
                GTectSceneValidationAlarmFinishedEventHandler expected, current = en;
                do { expected = current; current = Interlocked.CompareExchange(ref en, (GTectSceneValidationAlarmFinishedEventHandler)Delegate.Combine(expected, value), expected); } while (current != expected);
            }
            remove
            {
                GTectSceneValidationAlarmFinishedEventHandler expected, current = en;
                do { expected = current; current = Interlocked.CompareExchange(ref en, (GTectSceneValidationAlarmFinishedEventHandler)Delegate.Remove(expected, value), expected); } while (current != expected);
            }
        }

        /// <summary>
        /// GTect Scene Validation - This event is generated after the Scene Validation
        /// module has finished a camera control operation and new data is available.
        /// </summary>
        public event GTectSceneValidationReportEventHandler GTectSceneValidationReport
        {
            add
            {
                GTectSceneValidationReportEventHandler expected, current = eo;
                do { expected = current; current = Interlocked.CompareExchange(ref eo, (GTectSceneValidationReportEventHandler)Delegate.Combine(expected, value), expected); } while (current != expected);
            }
            remove
            {
                GTectSceneValidationReportEventHandler expected, current = eo;
                do { expected = current; current = Interlocked.CompareExchange(ref eo, (GTectSceneValidationReportEventHandler)Delegate.Remove(expected, value), expected); } while (current != expected);
            }
        }

        /// <summary>
        /// This alarm is sent by GTect when there is an event in the image.
        /// </summary>
        public event GTectVMDAlarmEventHandler GTectVMDAlarm
        {
            add
            {
                GTectVMDAlarmEventHandler expected, current = ep;
                do { expected = current; current = Interlocked.CompareExchange(ref ep, (GTectVMDAlarmEventHandler)Delegate.Combine(expected, value), expected); } while (current != expected);
            }
            remove
            {
                GTectVMDAlarmEventHandler expected, current = ep;
                do { expected = current; current = Interlocked.CompareExchange(ref ep, (GTectVMDAlarmEventHandler)Delegate.Remove(expected, value), expected); } while (current != expected);
            }
        }

        /// <summary>
        /// This alarm is sent by GTect when it has stopped generating alarms for the VMD.
        /// </summary>
        public event GTectVMDAlarmFinishedEventHandler GTectVMDAlarmFinished
        {
            add
            {
                GTectVMDAlarmFinishedEventHandler expected, current = eq;
                do { expected = current; current = Interlocked.CompareExchange(ref eq, (GTectVMDAlarmFinishedEventHandler)Delegate.Combine(expected, value), expected); } while (current != expected);
            }
            remove
            {
                GTectVMDAlarmFinishedEventHandler expected, current = eq;
                do { expected = current; current = Interlocked.CompareExchange(ref eq, (GTectVMDAlarmFinishedEventHandler)Delegate.Remove(expected, value), expected); } while (current != expected);
            }
        }

        /// <summary>
        /// This alarm is sent by GTect when there is movement in the image that will
        /// generate a GTect Movement alarm.
        /// </summary>
        public event GTectVMDInhibitAlarmEventHandler GTectVMDInhibitAlarm
        {
            add
            {
                GTectVMDInhibitAlarmEventHandler expected, current = er;
                do { expected = current; current = Interlocked.CompareExchange(ref er, (GTectVMDInhibitAlarmEventHandler)Delegate.Combine(expected, value), expected); } while (current != expected);
            }
            remove
            {
                GTectVMDInhibitAlarmEventHandler expected, current = er;
                do { expected = current; current = Interlocked.CompareExchange(ref er, (GTectVMDInhibitAlarmEventHandler)Delegate.Remove(expected, value), expected); } while (current != expected);
            }
        }

        /// <summary>
        /// VMD Inhibit Alarm finished event ended.
        /// </summary>
        public event GTectVMDInhibitAlarmFinishedEventHandler GTectVMDInhibitAlarmFinished
        {
            add
            {
                GTectVMDInhibitAlarmFinishedEventHandler expected, current = es;
                do { expected = current; current = Interlocked.CompareExchange(ref es, (GTectVMDInhibitAlarmFinishedEventHandler)Delegate.Combine(expected, value), expected); } while (current != expected);
            }
            remove
            {
                GTectVMDInhibitAlarmFinishedEventHandler expected, current = es;
                do { expected = current; current = Interlocked.CompareExchange(ref es, (GTectVMDInhibitAlarmFinishedEventHandler)Delegate.Remove(expected, value), expected); } while (current != expected);
            }
        }

        /// <summary>
        /// This event is generated after G-Tect has finished a control operation.
        /// If the mask is set, reports are only generated for producers included
        /// in the mask.
        /// </summary>
        public event GTectVMDReportEventHandler GTectVMDReport
        {
            add
            {
                GTectVMDReportEventHandler expected, current = et;
                do { expected = current; current = Interlocked.CompareExchange(ref et, (GTectVMDReportEventHandler)Delegate.Combine(expected, value), expected); } while (current != expected);
            }
            remove
            {
                GTectVMDReportEventHandler expected, current = et;
                do { expected = current; current = Interlocked.CompareExchange(ref et, (GTectVMDReportEventHandler)Delegate.Remove(expected, value), expected); } while (current != expected);
            }
        }

        /// <summary>
        /// This alarm is sent by GTect when there is a high level of motion in the
        /// image.
        /// </summary>
        public event GTectVMXAlarmEventHandler GTectVMXAlarm
        {
            add
            {
                GTectVMXAlarmEventHandler expected, current = eu;
                do { expected = current; current = Interlocked.CompareExchange(ref eu, (GTectVMXAlarmEventHandler)Delegate.Combine(expected, value), expected); } while (current != expected);
            }
            remove
            {
                GTectVMXAlarmEventHandler expected, current = eu;
                do { expected = current; current = Interlocked.CompareExchange(ref eu, (GTectVMXAlarmEventHandler)Delegate.Remove(expected, value), expected); } while (current != expected);
            }
        }

        /// <summary>
        /// This alarm is sent by GTect when it has stopped generating alarms for the VMX.
        /// </summary>
        public event GTectVMXAlarmFinishedEventHandler GTectVMXAlarmFinished
        {
            add
            {
                GTectVMXAlarmFinishedEventHandler expected, current = ev;
                do { expected = current; current = Interlocked.CompareExchange(ref ev, (GTectVMXAlarmFinishedEventHandler)Delegate.Combine(expected, value), expected); } while (current != expected);
            }
            remove
            {
                GTectVMXAlarmFinishedEventHandler expected, current = ev;
                do { expected = current; current = Interlocked.CompareExchange(ref ev, (GTectVMXAlarmFinishedEventHandler)Delegate.Remove(expected, value), expected); } while (current != expected);
            }
        }

        /// <summary>
        /// This event is generated after the VMX module has finished a control
        /// operation and new data is available.
        /// </summary>
        public event GTectVMXReportEventHandler GTectVMXReport
        {
            add
            {
                GTectVMXReportEventHandler expected, current = ew;
                do { expected = current; current = Interlocked.CompareExchange(ref ew, (GTectVMXReportEventHandler)Delegate.Combine(expected, value), expected); } while (current != expected);
            }
            remove
            {
                GTectVMXReportEventHandler expected, current = ew;
                do { expected = current; current = Interlocked.CompareExchange(ref ew, (GTectVMXReportEventHandler)Delegate.Remove(expected, value), expected); } while (current != expected);
            }
        }

        /// <summary>
        /// IAS settings changed event
        /// </summary>
        public event IASSettingsChangedEventHandler IASSettingsChanged
        {
            add
            {
                IASSettingsChangedEventHandler expected, current = ex;
                do { expected = current; current = Interlocked.CompareExchange(ref ex, (IASSettingsChangedEventHandler)Delegate.Combine(expected, value), expected); } while (current != expected);
            }
            remove
            {
                IASSettingsChangedEventHandler expected, current = ex;
                do { expected = current; current = Interlocked.CompareExchange(ref ex, (IASSettingsChangedEventHandler)Delegate.Remove(expected, value), expected); } while (current != expected);
            }
        }

        /// <summary>
        /// Event to send information about the export of an image to the clients.
        /// </summary>
        public event ImageExportNotificationEventHandler ImageExportNotification
        {
            add
            {
                ImageExportNotificationEventHandler expected, current = ey;
                do { expected = current; current = Interlocked.CompareExchange(ref ey, (ImageExportNotificationEventHandler)Delegate.Combine(expected, value), expected); } while (current != expected);
            }
            remove
            {
                ImageExportNotificationEventHandler expected, current = ey;
                do { expected = current; current = Interlocked.CompareExchange(ref ey, (ImageExportNotificationEventHandler)Delegate.Remove(expected, value), expected); } while (current != expected);
            }
        }

        /// <summary>
        /// Event to send information if the file size or the total space used reached
        /// or exceeded the configured limit and the oldest record related to the image
        /// export is hence permanently removed from the disk and the system.
        /// </summary>
        public event ImexCapacityFileAutoDeletedEventHandler ImexCapacityFileAutoDeleted
        {
            add
            {
                ImexCapacityFileAutoDeletedEventHandler expected, current = ez;
                do { expected = current; current = Interlocked.CompareExchange(ref ez, (ImexCapacityFileAutoDeletedEventHandler)Delegate.Combine(expected, value), expected); } while (current != expected);
            }
            remove
            {
                ImexCapacityFileAutoDeletedEventHandler expected, current = ez;
                do { expected = current; current = Interlocked.CompareExchange(ref ez, (ImexCapacityFileAutoDeletedEventHandler)Delegate.Remove(expected, value), expected); } while (current != expected);
            }
        }

        /// <summary>
        /// Event to send information if there is not enough space free in the applied
        /// mount point or partition.
        /// </summary>
        public event ImexCapacityOutOfDiskSpaceEventHandler ImexCapacityOutOfDiskSpace
        {
            add
            {
                ImexCapacityOutOfDiskSpaceEventHandler expected, current = fa;
                do { expected = current; current = Interlocked.CompareExchange(ref fa, (ImexCapacityOutOfDiskSpaceEventHandler)Delegate.Combine(expected, value), expected); } while (current != expected);
            }
            remove
            {
                ImexCapacityOutOfDiskSpaceEventHandler expected, current = fa;
                do { expected = current; current = Interlocked.CompareExchange(ref fa, (ImexCapacityOutOfDiskSpaceEventHandler)Delegate.Remove(expected, value), expected); } while (current != expected);
            }
        }

        /// <summary>
        /// Event to send information if the free space available in the defined mount
        /// point or partition falls below the assigned ''minimum free disk space''
        /// command and the ''warning threshold'' is reached or exceeded.
        /// </summary>
        public event ImexCapacityWarningEventHandler ImexCapacityWarning
        {
            add
            {
                ImexCapacityWarningEventHandler expected, current = fb;
                do { expected = current; current = Interlocked.CompareExchange(ref fb, (ImexCapacityWarningEventHandler)Delegate.Combine(expected, value), expected); } while (current != expected);
            }
            remove
            {
                ImexCapacityWarningEventHandler expected, current = fb;
                do { expected = current; current = Interlocked.CompareExchange(ref fb, (ImexCapacityWarningEventHandler)Delegate.Remove(expected, value), expected); } while (current != expected);
            }
        }

        /// <summary>
        /// Event to send camera images of an event to the clients.
        /// </summary>
        public event ImexExportEventImageEventHandler ImexExportEventImage
        {
            add
            {
                ImexExportEventImageEventHandler expected, current = fc;
                do { expected = current; current = Interlocked.CompareExchange(ref fc, (ImexExportEventImageEventHandler)Delegate.Combine(expected, value), expected); } while (current != expected);
            }
            remove
            {
                ImexExportEventImageEventHandler expected, current = fc;
                do { expected = current; current = Interlocked.CompareExchange(ref fc, (ImexExportEventImageEventHandler)Delegate.Remove(expected, value), expected); } while (current != expected);
            }
        }

        /// <summary>
        /// Event to export images from DB.
        /// </summary>
        public event ImexExportImageFromDBEventHandler ImexExportImageFromDB
        {
            add
            {
                ImexExportImageFromDBEventHandler expected, current = fd;
                do { expected = current; current = Interlocked.CompareExchange(ref fd, (ImexExportImageFromDBEventHandler)Delegate.Combine(expected, value), expected); } while (current != expected);
            }
            remove
            {
                ImexExportImageFromDBEventHandler expected, current = fd;
                do { expected = current; current = Interlocked.CompareExchange(ref fd, (ImexExportImageFromDBEventHandler)Delegate.Remove(expected, value), expected); } while (current != expected);
            }
        }

        /// <summary>
        /// Event to export images from live stream.
        /// </summary>
        public event ImexExportImageFromLiveStreamEventHandler ImexExportImageFromLiveStream
        {
            add
            {
                ImexExportImageFromLiveStreamEventHandler expected, current = fe;
                do { expected = current; current = Interlocked.CompareExchange(ref fe, (ImexExportImageFromLiveStreamEventHandler)Delegate.Combine(expected, value), expected); } while (current != expected);
            }
            remove
            {
                ImexExportImageFromLiveStreamEventHandler expected, current = fe;
                do { expected = current; current = Interlocked.CompareExchange(ref fe, (ImexExportImageFromLiveStreamEventHandler)Delegate.Remove(expected, value), expected); } while (current != expected);
            }
        }

        /// <summary>
        /// Event to notify the caller about the result of the appropriate request.
        /// </summary>
        public event InfoEventEventHandler InfoEvent
        {
            add
            {
                InfoEventEventHandler expected, current = ff;
                do { expected = current; current = Interlocked.CompareExchange(ref ff, (InfoEventEventHandler)Delegate.Combine(expected, value), expected); } while (current != expected);
            }
            remove
            {
                InfoEventEventHandler expected, current = ff;
                do { expected = current; current = Interlocked.CompareExchange(ref ff, (InfoEventEventHandler)Delegate.Remove(expected, value), expected); } while (current != expected);
            }
        }

        /// <summary>
        /// Event to simplify the implementation of a remote export process.
        /// </summary>
        public event InitializeRemoteExportEventHandler InitializeRemoteExport
        {
            add
            {
                InitializeRemoteExportEventHandler expected, current = fg;
                do { expected = current; current = Interlocked.CompareExchange(ref fg, (InitializeRemoteExportEventHandler)Delegate.Combine(expected, value), expected); } while (current != expected);
            }
            remove
            {
                InitializeRemoteExportEventHandler expected, current = fg;
                do { expected = current; current = Interlocked.CompareExchange(ref fg, (InitializeRemoteExportEventHandler)Delegate.Remove(expected, value), expected); } while (current != expected);
            }
        }
    }
}
