#pragma warning disable 1591

namespace ALVEZO.Ellevia.PLC
{
    using PLCASDK.Complex;

    public partial class Dispatcher
    {
        /// <summary>
        /// Writing VCAlarmQueueRemoveByInstance += handler outside the class runs this add
        /// accessor. Writing -= runs the remove accessor. Both apply the same operator to lk.
        /// </summary>
        public event VCAlarmQueueRemoveByInstanceEventHandler VCAlarmQueueRemoveByInstance
        {
            // The add and remove of one event must name the same backing member. If remove used
            // another member, handlers added here could never be taken out.
            add { lk += value; }
            remove { lk -= value; }
        }

        public event VCAlarmQueueRemoveByTypeEventHandler VCAlarmQueueRemoveByType
        {
            add { ll += value; }
            remove { ll -= value; }
        }

        public event VCAlarmQueueSelectEventHandler VCAlarmQueueSelect
        {
            add { lm += value; }
            remove { lm -= value; }
        }

        public event VCAlarmQueueSelectByInstanceEventHandler VCAlarmQueueSelectByInstance
        {
            add { ln += value; }
            remove { ln -= value; }
        }

        public event VCAlarmQueueSelectByTypeEventHandler VCAlarmQueueSelectByType
        {
            add { lo += value; }
            remove { lo -= value; }
        }

        /// <summary>
        /// Like every event in this part, VCASetArmed does no null check or filtering of its own.
        /// Whatever value the caller passes goes straight to the compound assignment on lp.
        /// </summary>
        public event VCASetArmedEventHandler VCASetArmed
        {
            add { lp += value; }
            remove { lp -= value; }
        }

        public event VCAStatusAnswerEventHandler VCAStatusAnswer
        {
            add { lq += value; }
            remove { lq -= value; }
        }

        public event VCAStatusRequestEventHandler VCAStatusRequest
        {
            add { lr += value; }
            remove { lr -= value; }
        }

        public event VCChangeSceneByNameEventHandler VCChangeSceneByName
        {
            add { ls += value; }
            remove { ls -= value; }
        }

        public event VCClearSceneByNameEventHandler VCClearSceneByName
        {
            add { lt += value; }
            remove { lt -= value; }
        }

        public event VCFullModeEventHandler VCFullMode
        {
            add { lu += value; }
            remove { lu -= value; }
        }

        public event VCSceneChangedEventHandler VCSceneChanged
        {
            add { lv += value; }
            remove { lv -= value; }
        }

        public event VCSetAudioLevelEventHandler VCSetAudioLevel
        {
            add { lw += value; }
            remove { lw -= value; }
        }

        public event VCShowViewerTextEventHandler VCShowViewerText
        {
            add { lx += value; }
            remove { lx -= value; }
        }

        public event VCStretchModeEventHandler VCStretchMode
        {
            add { ly += value; }
            remove { ly -= value; }
        }

        /// <summary>
        /// The video events use their own members, lz through mg, apart from the VC events.
        /// Subscribing to VideoContrastDetected therefore never registers anything for
        /// VideoContrastFailed.
        /// </summary>
        public event VideoContrastDetectedEventHandler VideoContrastDetected
        {
            add { lz += value; }
            remove { lz -= value; }
        }

        public event VideoContrastFailedEventHandler VideoContrastFailed
        {
            add { ma += value; }
            remove { ma -= value; }
        }

        public event VideoSetImageBrightnessEventHandler VideoSetImageBrightness
        {
            add { mb += value; }
            remove { mb -= value; }
        }

        public event VideoSetImageContrastEventHandler VideoSetImageContrast
        {
            add { mc += value; }
            remove { mc -= value; }
        }

        public event VideoSetImageSaturationEventHandler VideoSetImageSaturation
        {
            add { md += value; }
            remove { md -= value; }
        }

        public event VideoSourceChangedEventHandler VideoSourceChanged
        {
            add { me += value; }
            remove { me -= value; }
        }

        public event VideoSyncDetectedEventHandler VideoSyncDetected
        {
            add { mf += value; }
            remove { mf -= value; }
        }

        public event VideoSyncFailedEventHandler VideoSyncFailed
        {
            add { mg += value; }
            remove { mg -= value; }
        }

        public event ViewerChangeSceneEventHandler ViewerChangeScene
        {
            add { mh += value; }
            remove { mh -= value; }
        }

        /// <summary>
        /// ViewerClear is the last event in this part and uses mi. An event added later needs a
        /// backing member that no accessor here already names.
        /// </summary>
        public event ViewerClearEventHandler ViewerClear
        {
            add { mi += value; }
            remove { mi -= value; }
        }
    }
}
