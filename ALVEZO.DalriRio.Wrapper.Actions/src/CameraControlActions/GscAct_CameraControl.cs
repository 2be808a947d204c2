using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.CameraControlActions
{
    public class GscAct_FocusNear : GscAction
    {
        public GscAct_FocusNear(GscMediaChannelID initCamera, int initSpeed)
        {
            ActionCode = GscActionCode.FocusNear;
            aCamera = initCamera;
            aSpeed = initSpeed;
        }

        public GscMediaChannelID aCamera { get; set; }
        public int aSpeed { get; set; }
    }

    public class GscAct_FocusFar : GscAction
    {
        public GscAct_FocusFar(GscMediaChannelID initCamera, int initSpeed)
        {
            ActionCode = GscActionCode.FocusFar;
            aCamera = initCamera;
            aSpeed = initSpeed;
        }

        public GscMediaChannelID aCamera { get; set; }
        public int aSpeed { get; set; }
    }

    public class GscAct_DefaultPosCallUp : GscAction
    {
        public GscAct_DefaultPosCallUp(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.DefaultPosCallUp;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraTourStart : GscAction
    {
        public GscAct_CameraTourStart(GscMediaChannelID initCamera, int initTourID, string initTourName)
        {
            ActionCode = GscActionCode.CameraTourStart;
            aCamera = initCamera;
            aTourID = initTourID;
            aTourName = initTourName;
        }

        public GscMediaChannelID aCamera { get; set; }
        public int aTourID { get; set; }
        public string aTourName { get; set; }
    }

    public class GscAct_CameraTourStop : GscAction
    {
        public GscAct_CameraTourStop(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.CameraTourStop;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraLightOn : GscAction
    {
        public GscAct_CameraLightOn(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.CameraLightOn;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraLightOff : GscAction
    {
        public GscAct_CameraLightOff(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.CameraLightOff;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraOn : GscAction
    {
        public GscAct_CameraOn(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.CameraOn;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraOff : GscAction
    {
        public GscAct_CameraOff(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.CameraOff;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraPumpOn : GscAction
    {
        public GscAct_CameraPumpOn(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.CameraPumpOn;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraPumpOff : GscAction
    {
        public GscAct_CameraPumpOff(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.CameraPumpOff;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_FastSpeedOn : GscAction
    {
        public GscAct_FastSpeedOn(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.FastSpeedOn;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_FastSpeedOff : GscAction
    {
        public GscAct_FastSpeedOff(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.FastSpeedOff;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraWashOn : GscAction
    {
        public GscAct_CameraWashOn(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.CameraWashOn;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraWashOff : GscAction
    {
        public GscAct_CameraWashOff(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.CameraWashOff;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraSpecFuncUOn : GscAction
    {
        public GscAct_CameraSpecFuncUOn(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.CameraSpecFuncUOn;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraSpecFuncUOff : GscAction
    {
        public GscAct_CameraSpecFuncUOff(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.CameraSpecFuncUOff;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraSpecFuncVOn : GscAction
    {
        public GscAct_CameraSpecFuncVOn(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.CameraSpecFuncVOn;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraSpecFuncVOff : GscAction
    {
        public GscAct_CameraSpecFuncVOff(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.CameraSpecFuncVOff;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraSpecFuncXOn : GscAction
    {
        public GscAct_CameraSpecFuncXOn(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.CameraSpecFuncXOn;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraSpecFuncXOff : GscAction
    {
        public GscAct_CameraSpecFuncXOff(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.CameraSpecFuncXOff;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraSpecFuncYOn : GscAction
    {
        public GscAct_CameraSpecFuncYOn(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.CameraSpecFuncYOn;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraSpecFuncYOff : GscAction
    {
        public GscAct_CameraSpecFuncYOff(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.CameraSpecFuncYOff;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraStopAll : GscAction
    {
        public GscAct_CameraStopAll(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.CameraStopAll;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_DefaultPosSave : GscAction
    {
        public GscAct_DefaultPosSave(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.DefaultPosSave;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_DefaultPosClear : GscAction
    {
        public GscAct_DefaultPosClear(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.DefaultPosClear;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraSelectCharMode : GscAction
    {
        public GscAct_CameraSelectCharMode(GscMediaChannelID initCamera, int initMode)
        {
            ActionCode = GscActionCode.CameraSelectCharMode;
            aCamera = initCamera;
            aMode = initMode;
        }

        public GscMediaChannelID aCamera { get; set; }
        public int aMode { get; set; }
    }

    public class GscAct_CameraClearPrePosText : GscAction
    {
        public GscAct_CameraClearPrePosText(GscMediaChannelID initCamera, int initPosition)
        {
            ActionCode = GscActionCode.CameraClearPrePosText;
            aCamera = initCamera;
            aPosition = initPosition;
        }

        public GscMediaChannelID aCamera { get; set; }
        public int aPosition { get; set; }
    }

    public class GscAct_CameraSetPrePosText : GscAction
    {
        public GscAct_CameraSetPrePosText(GscMediaChannelID initCamera, int initPosition)
        {
            ActionCode = GscActionCode.CameraSetPrePosText;
            aCamera = initCamera;
            aPosition = initPosition;
        }

        public GscMediaChannelID aCamera { get; set; }
        public int aPosition { get; set; }
    }

    public class GscAct_CameraRAWOutput : GscAction
    {
        public GscAct_CameraRAWOutput(GscMediaChannelID initCamera, string initOutput)
        {
            ActionCode = GscActionCode.CameraRAWOutput;
            aCamera = initCamera;
            aOutput = initOutput;
        }

        public GscMediaChannelID aCamera { get; set; }
        public string aOutput { get; set; }
    }

    public class GscAct_CameraVersionOn : GscAction
    {
        public GscAct_CameraVersionOn(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.CameraVersionOn;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraVersionOff : GscAction
    {
        public GscAct_CameraVersionOff(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.CameraVersionOff;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_AutoFocusOn : GscAction
    {
        public GscAct_AutoFocusOn(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.AutoFocusOn;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_AutoFocusOff : GscAction
    {
        public GscAct_AutoFocusOff(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.AutoFocusOff;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraManualIrisOn : GscAction
    {
        public GscAct_CameraManualIrisOn(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.CameraManualIrisOn;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraManualIrisOff : GscAction
    {
        public GscAct_CameraManualIrisOff(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.CameraManualIrisOff;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraTextOn : GscAction
    {
        public GscAct_CameraTextOn(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.CameraTextOn;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraTextOff : GscAction
    {
        public GscAct_CameraTextOff(GscMediaChannelID initCamera)
        {
            ActionCode = GscActionCode.CameraTextOff;
            aCamera = initCamera;
        }

        public GscMediaChannelID aCamera { get; set; }
    }

    public class GscAct_CameraDayNightMode : GscAction
    {
        public GscAct_CameraDayNightMode(GscMediaChannelID initCamera, GscPlcDayNightMode initMode)
        {
            ActionCode = GscActionCode.CameraDayNightMode;
            aCamera = initCamera;
            aMode = initMode;
        }

        public GscMediaChannelID aCamera { get; set; }
        public GscPlcDayNightMode aMode { get; set; }
    }

    public class GscAct_CameraBacklightCompensationMode : GscAction
    {
        public GscAct_CameraBacklightCompensationMode(GscMediaChannelID initCamera, GscPlcBacklightMode initMode)
        {
            ActionCode = GscActionCode.CameraBacklightCompensationMode;
            aCamera = initCamera;
            aMode = initMode;
        }

        public GscMediaChannelID aCamera { get; set; }
        public GscPlcBacklightMode aMode { get; set; }
    }

    public class GscAct_CameraApplyProfile : GscAction
    {
        public GscAct_CameraApplyProfile(GscMediaChannelID initCamera, string initProfile)
        {
            ActionCode = GscActionCode.CameraApplyProfile;
            aCamera = initCamera;
            aProfile = initProfile;
        }

        public GscMediaChannelID aCamera { get; set; }
        public string aProfile { get; set; }
    }

    public class GscAct_CameraAbsolutePosition : GscAction
    {
        public GscAct_CameraAbsolutePosition(GscMediaChannelID initCamera, bool initUpdated, double initAlpha, double initBeta, double? initZoom, double? initFocus)
        {
            ActionCode = GscActionCode.CameraAbsolutePosition;
            aCamera = initCamera;
            aUpdated = initUpdated;
            aAlpha = initAlpha;
            aBeta = initBeta;
            aZoom = initZoom;
            aFocus = initFocus;
        }

        public GscMediaChannelID aCamera { get; set; }
        public bool aUpdated { get; set; }
        public double aAlpha { get; set; }
        public double aBeta { get; set; }
        public double? aZoom { get; set; }
        public double? aFocus { get; set; }
    }

    public class GscAct_CameraAreaZoom : GscAction
    {
        public GscAct_CameraAreaZoom(GscMediaChannelID initCamera, double initX, double initY, GscZoomDirection initZoomDirection, int initRectangleWidth, int initRectangleHeight, int initWidth, int initHeight)
        {
            ActionCode = GscActionCode.CameraAreaZoom;
            aCamera = initCamera;
            aX = initX;
            aY = initY;
            aZoomDirection = initZoomDirection;
            aRectangleWidth = initRectangleWidth;
            aRectangleHeight = initRectangleHeight;
            aWidth = initWidth;
            aHeight = initHeight;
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
