// Native structures of the Ellevia media player that the managed wrapper reads and writes through
// pointers (the SDK's headers are not in the tree): the fields the wrapper uses.
using System;
using ALVEZO.Ellevia.Wrapper.MediaPlayer;

namespace Ellevia
{
    internal struct TPlayerParams { }
    internal struct TPicAdjust
    {
        public int cmpApiSize, cmpBrightness, cmpContrast, cmpSaturation;
        public bool cmpDXBltMirrorLR, cmpDXBltMirrorUD, cmpDecompressGray, cmpDisableDLS;
        public int cmpDLSQuality;
        public ElleviaInterlacedDisplayMode cmpInterlacedDisplay;
        public int cmpPerformanceLevel;
    }

    internal unsafe struct TMPConnectData
    {
        public int cmpApiSize;
        public ElleviaConnectionType cmpServerType;
        public void* cmpConnection;
        public long cmpMediaChID;
        public ElleviaMediumType cmpMediaType;
        public ElleviaServerConnectionBandwidth cmpBandwidth;
        public byte* cmpMediaChDesc;
        public bool cmpDisableAudio, cmpNoClearOnConnect, cmpPlayLoop, cmpWait;
    }
}
