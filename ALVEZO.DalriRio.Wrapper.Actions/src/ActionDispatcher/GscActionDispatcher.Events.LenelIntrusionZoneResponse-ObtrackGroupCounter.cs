using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
    public partial class GscActionDispatcher : IDisposable
    {
        /// <summary>
        /// Raised when action 'LenelIntrusionZoneResponse' was received
        /// </summary>
        public event GscAct_LenelIntrusionZoneResponseEventHandler OnLenelIntrusionZoneResponse;
        
        /// <summary>
        /// Method for raising event OnLenelIntrusionZoneResponse
        /// </summary>
        public void raise_OnLenelIntrusionZoneResponse(object sender, GscAct_LenelIntrusionZoneResponseEventArgs e)
        {
            this.OnLenelIntrusionZoneResponse?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'LenelOffBoardRelayOutput' was received
        /// </summary>
        public event GscAct_LenelOffBoardRelayOutputEventHandler OnLenelOffBoardRelayOutput;
        
        /// <summary>
        /// Method for raising event OnLenelOffBoardRelayOutput
        /// </summary>
        public void raise_OnLenelOffBoardRelayOutput(object sender, GscAct_LenelOffBoardRelayOutputEventArgs e)
        {
            this.OnLenelOffBoardRelayOutput?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'LenelOffBoardRelayOutputResponse' was received
        /// </summary>
        public event GscAct_LenelOffBoardRelayOutputResponseEventHandler OnLenelOffBoardRelayOutputResponse;
        
        /// <summary>
        /// Method for raising event OnLenelOffBoardRelayOutputResponse
        /// </summary>
        public void raise_OnLenelOffBoardRelayOutputResponse(object sender, GscAct_LenelOffBoardRelayOutputResponseEventArgs e)
        {
            this.OnLenelOffBoardRelayOutputResponse?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'LenelOnBoardRelayOutput' was received
        /// </summary>
        public event GscAct_LenelOnBoardRelayOutputEventHandler OnLenelOnBoardRelayOutput;
        
        /// <summary>
        /// Method for raising event OnLenelOnBoardRelayOutput
        /// </summary>
        public void raise_OnLenelOnBoardRelayOutput(object sender, GscAct_LenelOnBoardRelayOutputEventArgs e)
        {
            this.OnLenelOnBoardRelayOutput?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'LenelOnBoardRelayOutputResponse' was received
        /// </summary>
        public event GscAct_LenelOnBoardRelayOutputResponseEventHandler OnLenelOnBoardRelayOutputResponse;
        
        /// <summary>
        /// Method for raising event OnLenelOnBoardRelayOutputResponse
        /// </summary>
        public void raise_OnLenelOnBoardRelayOutputResponse(object sender, GscAct_LenelOnBoardRelayOutputResponseEventArgs e)
        {
            this.OnLenelOnBoardRelayOutputResponse?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'LenelRawData' was received
        /// </summary>
        public event GscAct_LenelRawDataEventHandler OnLenelRawData;
        
        /// <summary>
        /// Method for raising event OnLenelRawData
        /// </summary>
        public void raise_OnLenelRawData(object sender, GscAct_LenelRawDataEventArgs e)
        {
            this.OnLenelRawData?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'LenelReader' was received
        /// </summary>
        public event GscAct_LenelReaderEventHandler OnLenelReader;
        
        /// <summary>
        /// Method for raising event OnLenelReader
        /// </summary>
        public void raise_OnLenelReader(object sender, GscAct_LenelReaderEventArgs e)
        {
            this.OnLenelReader?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'LenelReaderInput1' was received
        /// </summary>
        public event GscAct_LenelReaderInput1EventHandler OnLenelReaderInput1;
        
        /// <summary>
        /// Method for raising event OnLenelReaderInput1
        /// </summary>
        public void raise_OnLenelReaderInput1(object sender, GscAct_LenelReaderInput1EventArgs e)
        {
            this.OnLenelReaderInput1?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'LenelReaderInput1Response' was received
        /// </summary>
        public event GscAct_LenelReaderInput1ResponseEventHandler OnLenelReaderInput1Response;
        
        /// <summary>
        /// Method for raising event OnLenelReaderInput1Response
        /// </summary>
        public void raise_OnLenelReaderInput1Response(object sender, GscAct_LenelReaderInput1ResponseEventArgs e)
        {
            this.OnLenelReaderInput1Response?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'LenelReaderInput2' was received
        /// </summary>
        public event GscAct_LenelReaderInput2EventHandler OnLenelReaderInput2;
        
        /// <summary>
        /// Method for raising event OnLenelReaderInput2
        /// </summary>
        public void raise_OnLenelReaderInput2(object sender, GscAct_LenelReaderInput2EventArgs e)
        {
            this.OnLenelReaderInput2?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'LenelReaderInput2Response' was received
        /// </summary>
        public event GscAct_LenelReaderInput2ResponseEventHandler OnLenelReaderInput2Response;
        
        /// <summary>
        /// Method for raising event OnLenelReaderInput2Response
        /// </summary>
        public void raise_OnLenelReaderInput2Response(object sender, GscAct_LenelReaderInput2ResponseEventArgs e)
        {
            this.OnLenelReaderInput2Response?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'LenelReaderOutput1' was received
        /// </summary>
        public event GscAct_LenelReaderOutput1EventHandler OnLenelReaderOutput1;
        
        /// <summary>
        /// Method for raising event OnLenelReaderOutput1
        /// </summary>
        public void raise_OnLenelReaderOutput1(object sender, GscAct_LenelReaderOutput1EventArgs e)
        {
            this.OnLenelReaderOutput1?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'LenelReaderOutput1Response' was received
        /// </summary>
        public event GscAct_LenelReaderOutput1ResponseEventHandler OnLenelReaderOutput1Response;
        
        /// <summary>
        /// Method for raising event OnLenelReaderOutput1Response
        /// </summary>
        public void raise_OnLenelReaderOutput1Response(object sender, GscAct_LenelReaderOutput1ResponseEventArgs e)
        {
            this.OnLenelReaderOutput1Response?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'LenelReaderOutput2' was received
        /// </summary>
        public event GscAct_LenelReaderOutput2EventHandler OnLenelReaderOutput2;
        
        /// <summary>
        /// Method for raising event OnLenelReaderOutput2
        /// </summary>
        public void raise_OnLenelReaderOutput2(object sender, GscAct_LenelReaderOutput2EventArgs e)
        {
            this.OnLenelReaderOutput2?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'LenelReaderOutput2Response' was received
        /// </summary>
        public event GscAct_LenelReaderOutput2ResponseEventHandler OnLenelReaderOutput2Response;
        
        /// <summary>
        /// Method for raising event OnLenelReaderOutput2Response
        /// </summary>
        public void raise_OnLenelReaderOutput2Response(object sender, GscAct_LenelReaderOutput2ResponseEventArgs e)
        {
            this.OnLenelReaderOutput2Response?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'LenelReaderResponse' was received
        /// </summary>
        public event GscAct_LenelReaderResponseEventHandler OnLenelReaderResponse;
        
        /// <summary>
        /// Method for raising event OnLenelReaderResponse
        /// </summary>
        public void raise_OnLenelReaderResponse(object sender, GscAct_LenelReaderResponseEventArgs e)
        {
            this.OnLenelReaderResponse?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'LenelRefreshNames' was received
        /// </summary>
        public event GscAct_LenelRefreshNamesEventHandler OnLenelRefreshNames;
        
        /// <summary>
        /// Method for raising event OnLenelRefreshNames
        /// </summary>
        public void raise_OnLenelRefreshNames(object sender, GscAct_LenelRefreshNamesEventArgs e)
        {
            this.OnLenelRefreshNames?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'LenelSecurityEvent' was received
        /// </summary>
        public event GscAct_LenelSecurityEventEventHandler OnLenelSecurityEvent;
        
        /// <summary>
        /// Method for raising event OnLenelSecurityEvent
        /// </summary>
        public void raise_OnLenelSecurityEvent(object sender, GscAct_LenelSecurityEventEventArgs e)
        {
            this.OnLenelSecurityEvent?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'LenelVideoEvent' was received
        /// </summary>
        public event GscAct_LenelVideoEventEventHandler OnLenelVideoEvent;
        
        /// <summary>
        /// Method for raising event OnLenelVideoEvent
        /// </summary>
        public void raise_OnLenelVideoEvent(object sender, GscAct_LenelVideoEventEventArgs e)
        {
            this.OnLenelVideoEvent?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'LiveCheck' was received
        /// </summary>
        public event GscAct_LiveCheckEventHandler OnLiveCheck;
        
        /// <summary>
        /// Method for raising event OnLiveCheck
        /// </summary>
        public void raise_OnLiveCheck(object sender, GscAct_LiveCheckEventArgs e)
        {
            this.OnLiveCheck?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'LogBarcodeData' was received
        /// </summary>
        public event GscAct_LogBarcodeDataEventHandler OnLogBarcodeData;
        
        /// <summary>
        /// Method for raising event OnLogBarcodeData
        /// </summary>
        public void raise_OnLogBarcodeData(object sender, GscAct_LogBarcodeDataEventArgs e)
        {
            this.OnLogBarcodeData?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'LogBarcodeDataLPS' was received
        /// </summary>
        public event GscAct_LogBarcodeDataLPSEventHandler OnLogBarcodeDataLPS;
        
        /// <summary>
        /// Method for raising event OnLogBarcodeDataLPS
        /// </summary>
        public void raise_OnLogBarcodeDataLPS(object sender, GscAct_LogBarcodeDataLPSEventArgs e)
        {
            this.OnLogBarcodeDataLPS?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'LogBarcodeID' was received
        /// </summary>
        public event GscAct_LogBarcodeIDEventHandler OnLogBarcodeID;
        
        /// <summary>
        /// Method for raising event OnLogBarcodeID
        /// </summary>
        public void raise_OnLogBarcodeID(object sender, GscAct_LogBarcodeIDEventArgs e)
        {
            this.OnLogBarcodeID?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'LogNPRRecognition' was received
        /// </summary>
        public event GscAct_LogNPRRecognitionEventHandler OnLogNPRRecognition;
        
        /// <summary>
        /// Method for raising event OnLogNPRRecognition
        /// </summary>
        public void raise_OnLogNPRRecognition(object sender, GscAct_LogNPRRecognitionEventArgs e)
        {
            this.OnLogNPRRecognition?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'LPSPositionData' was received
        /// </summary>
        public event GscAct_LPSPositionDataEventHandler OnLPSPositionData;
        
        /// <summary>
        /// Method for raising event OnLPSPositionData
        /// </summary>
        public void raise_OnLPSPositionData(object sender, GscAct_LPSPositionDataEventArgs e)
        {
            this.OnLPSPositionData?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'LPSQueryPosition' was received
        /// </summary>
        public event GscAct_LPSQueryPositionEventHandler OnLPSQueryPosition;
        
        /// <summary>
        /// Method for raising event OnLPSQueryPosition
        /// </summary>
        public void raise_OnLPSQueryPosition(object sender, GscAct_LPSQueryPositionEventArgs e)
        {
            this.OnLPSQueryPosition?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'MakeCPAReferenceImage' was received
        /// </summary>
        public event GscAct_MakeCPAReferenceImageEventHandler OnMakeCPAReferenceImage;
        
        /// <summary>
        /// Method for raising event OnMakeCPAReferenceImage
        /// </summary>
        public void raise_OnMakeCPAReferenceImage(object sender, GscAct_MakeCPAReferenceImageEventArgs e)
        {
            this.OnMakeCPAReferenceImage?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'MediaChannelSetupInfo' was received
        /// </summary>
        public event GscAct_MediaChannelSetupInfoEventHandler OnMediaChannelSetupInfo;
        
        /// <summary>
        /// Method for raising event OnMediaChannelSetupInfo
        /// </summary>
        public void raise_OnMediaChannelSetupInfo(object sender, GscAct_MediaChannelSetupInfoEventArgs e)
        {
            this.OnMediaChannelSetupInfo?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'MoveToAbsolutePosition' was received
        /// </summary>
        public event GscAct_MoveToAbsolutePositionEventHandler OnMoveToAbsolutePosition;
        
        /// <summary>
        /// Method for raising event OnMoveToAbsolutePosition
        /// </summary>
        public void raise_OnMoveToAbsolutePosition(object sender, GscAct_MoveToAbsolutePositionEventArgs e)
        {
            this.OnMoveToAbsolutePosition?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'MoveToAbsolutePositionEx' was received
        /// </summary>
        public event GscAct_MoveToAbsolutePositionExEventHandler OnMoveToAbsolutePositionEx;
        
        /// <summary>
        /// Method for raising event OnMoveToAbsolutePositionEx
        /// </summary>
        public void raise_OnMoveToAbsolutePositionEx(object sender, GscAct_MoveToAbsolutePositionExEventArgs e)
        {
            this.OnMoveToAbsolutePositionEx?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'MoveToBySpeed' was received
        /// </summary>
        public event GscAct_MoveToBySpeedEventHandler OnMoveToBySpeed;
        
        /// <summary>
        /// Method for raising event OnMoveToBySpeed
        /// </summary>
        public void raise_OnMoveToBySpeed(object sender, GscAct_MoveToBySpeedEventArgs e)
        {
            this.OnMoveToBySpeed?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'MoveToRelativePosition' was received
        /// </summary>
        public event GscAct_MoveToRelativePositionEventHandler OnMoveToRelativePosition;
        
        /// <summary>
        /// Method for raising event OnMoveToRelativePosition
        /// </summary>
        public void raise_OnMoveToRelativePosition(object sender, GscAct_MoveToRelativePositionEventArgs e)
        {
            this.OnMoveToRelativePosition?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'MoveToRelativePositionEx' was received
        /// </summary>
        public event GscAct_MoveToRelativePositionExEventHandler OnMoveToRelativePositionEx;
        
        /// <summary>
        /// Method for raising event OnMoveToRelativePositionEx
        /// </summary>
        public void raise_OnMoveToRelativePositionEx(object sender, GscAct_MoveToRelativePositionExEventArgs e)
        {
            this.OnMoveToRelativePositionEx?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'NPRRawData' was received
        /// </summary>
        public event GscAct_NPRRawDataEventHandler OnNPRRawData;
        
        /// <summary>
        /// Method for raising event OnNPRRawData
        /// </summary>
        public void raise_OnNPRRawData(object sender, GscAct_NPRRawDataEventArgs e)
        {
            this.OnNPRRawData?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'NPRRecognition' was received
        /// </summary>
        public event GscAct_NPRRecognitionEventHandler OnNPRRecognition;
        
        /// <summary>
        /// Method for raising event OnNPRRecognition
        /// </summary>
        public void raise_OnNPRRecognition(object sender, GscAct_NPRRecognitionEventArgs e)
        {
            this.OnNPRRecognition?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'ObtrackChannelCounter' was received
        /// </summary>
        public event GscAct_ObtrackChannelCounterEventHandler OnObtrackChannelCounter;
        
        /// <summary>
        /// Method for raising event OnObtrackChannelCounter
        /// </summary>
        public void raise_OnObtrackChannelCounter(object sender, GscAct_ObtrackChannelCounterEventArgs e)
        {
            this.OnObtrackChannelCounter?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'ObtrackChannelCounterThreshold' was received
        /// </summary>
        public event GscAct_ObtrackChannelCounterThresholdEventHandler OnObtrackChannelCounterThreshold;
        
        /// <summary>
        /// Method for raising event OnObtrackChannelCounterThreshold
        /// </summary>
        public void raise_OnObtrackChannelCounterThreshold(object sender, GscAct_ObtrackChannelCounterThresholdEventArgs e)
        {
            this.OnObtrackChannelCounterThreshold?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'ObtrackChannelSetCounter' was received
        /// </summary>
        public event GscAct_ObtrackChannelSetCounterEventHandler OnObtrackChannelSetCounter;
        
        /// <summary>
        /// Method for raising event OnObtrackChannelSetCounter
        /// </summary>
        public void raise_OnObtrackChannelSetCounter(object sender, GscAct_ObtrackChannelSetCounterEventArgs e)
        {
            this.OnObtrackChannelSetCounter?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'ObtrackFrameRawData' was received
        /// </summary>
        public event GscAct_ObtrackFrameRawDataEventHandler OnObtrackFrameRawData;
        
        /// <summary>
        /// Method for raising event OnObtrackFrameRawData
        /// </summary>
        public void raise_OnObtrackFrameRawData(object sender, GscAct_ObtrackFrameRawDataEventArgs e)
        {
            this.OnObtrackFrameRawData?.Invoke(sender, e);
        }
        /// <summary>
        /// Raised when action 'ObtrackGroupCounter' was received
        /// </summary>
        public event GscAct_ObtrackGroupCounterEventHandler OnObtrackGroupCounter;
        
        /// <summary>
        /// Method for raising event OnObtrackGroupCounter
        /// </summary>
        public void raise_OnObtrackGroupCounter(object sender, GscAct_ObtrackGroupCounterEventArgs e)
        {
            this.OnObtrackGroupCounter?.Invoke(sender, e);
        }
    }
}
