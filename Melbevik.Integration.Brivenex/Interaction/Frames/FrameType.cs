namespace Melbevik.Integration.Brivenex.Interaction.Frames
{
    public enum FrameType : byte
    {
        None,
        H264,
        Mpeg4,
        Mp3,
        G726_16,
        AacAdts,
        AacRaw,
        Event,
        H264Config,
        Jpeg,
        G711,
        Acc,
        Scan
    }
}
