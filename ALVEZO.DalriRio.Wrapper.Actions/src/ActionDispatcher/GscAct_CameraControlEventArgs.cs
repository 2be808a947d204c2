using System;
using ALVEZO.DalriRio.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
    public class GscAct_TiltDownEventArgs : EventArgs
    {
        public GscAct_TiltDownEventArgs(GscAct_TiltDown initAction)
        {
            aCamera = initAction.aCamera;
            aSpeed = initAction.aSpeed;
        }

        public GscMediaChannelID aCamera { get; set; }
        public int aSpeed { get; set; }
    }

    public class GscAct_TiltStopEventArgs : EventArgs
    {
        public GscAct_TiltStopEventArgs(GscAct_TiltStop initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_ZoomInEventArgs : EventArgs
    {
        public GscAct_ZoomInEventArgs(GscAct_ZoomIn initAction)
        {
            aCamera = initAction.aCamera;
            aSpeed = initAction.aSpeed;
        }

        public GscMediaChannelID aCamera { get; set; }
        public int aSpeed { get; set; }
    }

    public class GscAct_ZoomOutEventArgs : EventArgs
    {
        public GscAct_ZoomOutEventArgs(GscAct_ZoomOut initAction)
        {
            aCamera = initAction.aCamera;
            aSpeed = initAction.aSpeed;
        }

        public GscMediaChannelID aCamera { get; set; }
        public int aSpeed { get; set; }
    }

    public class GscAct_ZoomStopEventArgs : EventArgs
    {
        public GscAct_ZoomStopEventArgs(GscAct_ZoomStop initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_FocusNearEventArgs : EventArgs
    {
        public GscAct_FocusNearEventArgs(GscAct_FocusNear initAction)
        {
            aCamera = initAction.aCamera;
            aSpeed = initAction.aSpeed;
        }

        public GscMediaChannelID aCamera { get; set; }
        public int aSpeed { get; set; }
    }

    public class GscAct_FocusFarEventArgs : EventArgs
    {
        public GscAct_FocusFarEventArgs(GscAct_FocusFar initAction)
        {
            aCamera = initAction.aCamera;
            aSpeed = initAction.aSpeed;
        }

        public GscMediaChannelID aCamera { get; set; }
        public int aSpeed { get; set; }
    }

    public class GscAct_FocusStopEventArgs : EventArgs
    {
        public GscAct_FocusStopEventArgs(GscAct_FocusStop initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_IrisOpenEventArgs : EventArgs
    {
        public GscAct_IrisOpenEventArgs(GscAct_IrisOpen initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_IrisCloseEventArgs : EventArgs
    {
        public GscAct_IrisCloseEventArgs(GscAct_IrisClose initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_IrisStopEventArgs : EventArgs
    {
        public GscAct_IrisStopEventArgs(GscAct_IrisStop initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_DefaultPosCallUpEventArgs : EventArgs
    {
        public GscAct_DefaultPosCallUpEventArgs(GscAct_DefaultPosCallUp initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraTourStartEventArgs : EventArgs
    {
        public GscAct_CameraTourStartEventArgs(GscAct_CameraTourStart initAction)
        {
            aCamera = initAction.aCamera;
            aTourID = initAction.aTourID;
            aTourName = initAction.aTourName;
        }

        public GscMediaChannelID aCamera { get; set; }
        public int aTourID { get; set; }
        public string aTourName { get; set; }
    }

    public class GscAct_CameraTourStopEventArgs : EventArgs
    {
        public GscAct_CameraTourStopEventArgs(GscAct_CameraTourStop initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraLightOnEventArgs : EventArgs
    {
        public GscAct_CameraLightOnEventArgs(GscAct_CameraLightOn initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraLightOffEventArgs : EventArgs
    {
        public GscAct_CameraLightOffEventArgs(GscAct_CameraLightOff initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraOnEventArgs : EventArgs
    {
        public GscAct_CameraOnEventArgs(GscAct_CameraOn initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraOffEventArgs : EventArgs
    {
        public GscAct_CameraOffEventArgs(GscAct_CameraOff initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraPumpOnEventArgs : EventArgs
    {
        public GscAct_CameraPumpOnEventArgs(GscAct_CameraPumpOn initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraPumpOffEventArgs : EventArgs
    {
        public GscAct_CameraPumpOffEventArgs(GscAct_CameraPumpOff initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_FastSpeedOnEventArgs : EventArgs
    {
        public GscAct_FastSpeedOnEventArgs(GscAct_FastSpeedOn initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_FastSpeedOffEventArgs : EventArgs
    {
        public GscAct_FastSpeedOffEventArgs(GscAct_FastSpeedOff initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraWashOnEventArgs : EventArgs
    {
        public GscAct_CameraWashOnEventArgs(GscAct_CameraWashOn initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraWashOffEventArgs : EventArgs
    {
        public GscAct_CameraWashOffEventArgs(GscAct_CameraWashOff initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraSpecFuncUOnEventArgs : EventArgs
    {
        public GscAct_CameraSpecFuncUOnEventArgs(GscAct_CameraSpecFuncUOn initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraSpecFuncUOffEventArgs : EventArgs
    {
        public GscAct_CameraSpecFuncUOffEventArgs(GscAct_CameraSpecFuncUOff initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraSpecFuncVOnEventArgs : EventArgs
    {
        public GscAct_CameraSpecFuncVOnEventArgs(GscAct_CameraSpecFuncVOn initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraSpecFuncVOffEventArgs : EventArgs
    {
        public GscAct_CameraSpecFuncVOffEventArgs(GscAct_CameraSpecFuncVOff initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraSpecFuncXOnEventArgs : EventArgs
    {
        public GscAct_CameraSpecFuncXOnEventArgs(GscAct_CameraSpecFuncXOn initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraSpecFuncXOffEventArgs : EventArgs
    {
        public GscAct_CameraSpecFuncXOffEventArgs(GscAct_CameraSpecFuncXOff initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraSpecFuncYOnEventArgs : EventArgs
    {
        public GscAct_CameraSpecFuncYOnEventArgs(GscAct_CameraSpecFuncYOn initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraSpecFuncYOffEventArgs : EventArgs
    {
        public GscAct_CameraSpecFuncYOffEventArgs(GscAct_CameraSpecFuncYOff initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraStopAllEventArgs : EventArgs
    {
        public GscAct_CameraStopAllEventArgs(GscAct_CameraStopAll initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_PrePosSaveEventArgs : EventArgs
    {
        public GscAct_PrePosSaveEventArgs(GscAct_PrePosSave initAction)
        {
            aCamera = initAction.aCamera;
            aPosition = initAction.aPosition;
        }

        public GscMediaChannelID aCamera { get; set; }
        public int aPosition { get; set; }
    }

    public class GscAct_DefaultPosSaveEventArgs : EventArgs
    {
        public GscAct_DefaultPosSaveEventArgs(GscAct_DefaultPosSave initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_DefaultPosClearEventArgs : EventArgs
    {
        public GscAct_DefaultPosClearEventArgs(GscAct_DefaultPosClear initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_SetCameraTextEventArgs : EventArgs
    {
        public GscAct_SetCameraTextEventArgs(GscAct_SetCameraText initAction)
        {
            aCamera = initAction.aCamera;
            aText = initAction.aText;
        }

        public GscMediaChannelID aCamera { get; set; }
        public string aText { get; set; }
    }

    public class GscAct_CameraSelectCharModeEventArgs : EventArgs
    {
        public GscAct_CameraSelectCharModeEventArgs(GscAct_CameraSelectCharMode initAction)
        {
            aCamera = initAction.aCamera;
            aMode = initAction.aMode;
        }

        public GscMediaChannelID aCamera { get; set; }
        public int aMode { get; set; }
    }

    public class GscAct_CameraClearPrePosTextEventArgs : EventArgs
    {
        public GscAct_CameraClearPrePosTextEventArgs(GscAct_CameraClearPrePosText initAction)
        {
            aCamera = initAction.aCamera;
            aPosition = initAction.aPosition;
        }

        public GscMediaChannelID aCamera { get; set; }
        public int aPosition { get; set; }
    }

    public class GscAct_CameraSetPrePosTextEventArgs : EventArgs
    {
        public GscAct_CameraSetPrePosTextEventArgs(GscAct_CameraSetPrePosText initAction)
        {
            aCamera = initAction.aCamera;
            aPosition = initAction.aPosition;
        }

        public GscMediaChannelID aCamera { get; set; }
        public int aPosition { get; set; }
    }

    public class GscAct_CameraRAWOutputEventArgs : EventArgs
    {
        public GscAct_CameraRAWOutputEventArgs(GscAct_CameraRAWOutput initAction)
        {
            aCamera = initAction.aCamera;
            aOutput = initAction.aOutput;
        }

        public GscMediaChannelID aCamera { get; set; }
        public string aOutput { get; set; }
    }

    public class GscAct_CameraVersionOnEventArgs : EventArgs
    {
        public GscAct_CameraVersionOnEventArgs(GscAct_CameraVersionOn initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraVersionOffEventArgs : EventArgs
    {
        public GscAct_CameraVersionOffEventArgs(GscAct_CameraVersionOff initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_AutoFocusOnEventArgs : EventArgs
    {
        public GscAct_AutoFocusOnEventArgs(GscAct_AutoFocusOn initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_AutoFocusOffEventArgs : EventArgs
    {
        public GscAct_AutoFocusOffEventArgs(GscAct_AutoFocusOff initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraManualIrisOnEventArgs : EventArgs
    {
        public GscAct_CameraManualIrisOnEventArgs(GscAct_CameraManualIrisOn initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraManualIrisOffEventArgs : EventArgs
    {
        public GscAct_CameraManualIrisOffEventArgs(GscAct_CameraManualIrisOff initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraTextOnEventArgs : EventArgs
    {
        public GscAct_CameraTextOnEventArgs(GscAct_CameraTextOn initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraTextOffEventArgs : EventArgs
    {
        public GscAct_CameraTextOffEventArgs(GscAct_CameraTextOff initAction)
        {
            aCamera = initAction.aCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraDayNightModeEventArgs : EventArgs
    {
        public GscAct_CameraDayNightModeEventArgs(GscAct_CameraDayNightMode initAction)
        {
            aCamera = initAction.aCamera;
            aMode = initAction.aMode;
        }

        public GscMediaChannelID aCamera { get; set; }
        public GscPlcDayNightMode aMode { get; set; }
    }

    public class GscAct_CameraBacklightCompensationModeEventArgs : EventArgs
    {
        public GscAct_CameraBacklightCompensationModeEventArgs(GscAct_CameraBacklightCompensationMode initAction)
        {
            aCamera = initAction.aCamera;
            aMode = initAction.aMode;
        }

        public GscMediaChannelID aCamera { get; set; }
        public GscPlcBacklightMode aMode { get; set; }
    }

    public class GscAct_CameraApplyProfileEventArgs : EventArgs
    {
        public GscAct_CameraApplyProfileEventArgs(GscAct_CameraApplyProfile initAction)
        {
            aCamera = initAction.aCamera;
            aProfile = initAction.aProfile;
        }

        public GscMediaChannelID aCamera { get; set; }
        public string aProfile { get; set; }
    }

    public class GscAct_MoveToAbsolutePositionEventArgs : EventArgs
    {
        public GscAct_MoveToAbsolutePositionEventArgs(GscAct_MoveToAbsolutePosition initAction)
        {
            aCamera = initAction.aCamera;
            aAlpha = initAction.aAlpha;
            aBeta = initAction.aBeta;
            aSpeedAlpha = initAction.aSpeedAlpha;
            aSpeedBeta = initAction.aSpeedBeta;
        }

        public GscMediaChannelID aCamera { get; set; }
        public double aAlpha { get; set; }
        public double aBeta { get; set; }
        public double aSpeedAlpha { get; set; }
        public double aSpeedBeta { get; set; }
    }

    public class GscAct_MoveToRelativePositionEventArgs : EventArgs
    {
        public GscAct_MoveToRelativePositionEventArgs(GscAct_MoveToRelativePosition initAction)
        {
            aCamera = initAction.aCamera;
            aAlpha = initAction.aAlpha;
            aBeta = initAction.aBeta;
            aSpeedAlpha = initAction.aSpeedAlpha;
            aSpeedBeta = initAction.aSpeedBeta;
        }

        public GscMediaChannelID aCamera { get; set; }
        public double aAlpha { get; set; }
        public double aBeta { get; set; }
        public double aSpeedAlpha { get; set; }
        public double aSpeedBeta { get; set; }
    }

    public class GscAct_MoveToBySpeedEventArgs : EventArgs
    {
        public GscAct_MoveToBySpeedEventArgs(GscAct_MoveToBySpeed initAction)
        {
            aCamera = initAction.aCamera;
            aSpeedAlpha = initAction.aSpeedAlpha;
            aSpeedBeta = initAction.aSpeedBeta;
        }

        public GscMediaChannelID aCamera { get; set; }
        public double aSpeedAlpha { get; set; }
        public double aSpeedBeta { get; set; }
    }

    public class GscAct_CameraAbsolutePositionEventArgs : EventArgs
    {
        public GscAct_CameraAbsolutePositionEventArgs(GscAct_CameraAbsolutePosition initAction)
        {
            aCamera = initAction.aCamera;
            aUpdated = initAction.aUpdated;
            aAlpha = initAction.aAlpha;
            aBeta = initAction.aBeta;
            aZoom = initAction.aZoom;
            aFocus = initAction.aFocus;
        }

        public GscMediaChannelID aCamera { get; set; }
        public bool aUpdated { get; set; }
        public double aAlpha { get; set; }
        public double aBeta { get; set; }
        public double? aZoom { get; set; }
        public double? aFocus { get; set; }
    }

    public class GscAct_MoveToAbsolutePositionExEventArgs : EventArgs
    {
        public GscAct_MoveToAbsolutePositionExEventArgs(GscAct_MoveToAbsolutePositionEx initAction)
        {
            aCamera = initAction.aCamera;
            aAlpha = initAction.aAlpha;
            aBeta = initAction.aBeta;
            aZoom = initAction.aZoom;
            aFocus = initAction.aFocus;
        }

        public GscMediaChannelID aCamera { get; set; }
        public double aAlpha { get; set; }
        public double aBeta { get; set; }
        public double aZoom { get; set; }
        public double aFocus { get; set; }
    }

    public class GscAct_MoveToRelativePositionExEventArgs : EventArgs
    {
        public GscAct_MoveToRelativePositionExEventArgs(GscAct_MoveToRelativePositionEx initAction)
        {
            aCamera = initAction.aCamera;
            aAlpha = initAction.aAlpha;
            aBeta = initAction.aBeta;
            aZoom = initAction.aZoom;
            aFocus = initAction.aFocus;
        }

        public GscMediaChannelID aCamera { get; set; }
        public double aAlpha { get; set; }
        public double aBeta { get; set; }
        public double aZoom { get; set; }
        public double aFocus { get; set; }
    }

    public class GscAct_CameraAreaZoomEventArgs : EventArgs
    {
        public GscAct_CameraAreaZoomEventArgs(GscAct_CameraAreaZoom initAction)
        {
            aCamera = initAction.aCamera;
            aX = initAction.aX;
            aY = initAction.aY;
            aZoomDirection = initAction.aZoomDirection;
            aRectangleWidth = initAction.aRectangleWidth;
            aRectangleHeight = initAction.aRectangleHeight;
            aWidth = initAction.aWidth;
            aHeight = initAction.aHeight;
        }

        public GscMediaChannelID aCamera { get; set; }
        public double aX { get; set; }
        public double aY { get; set; }
        public GscZoomDirection aZoomDirection { get; set; }
        public int aRectangleWidth { get; set; }
        public int aRectangleHeight { get; set; }
        public int aWidth { get; set; }
        public int aHeight { get; set; }
    }
}
