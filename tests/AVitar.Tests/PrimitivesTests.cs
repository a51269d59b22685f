using DeviceManagerControlPrimatives;
using Xunit;

public class PrimitivesTests
{
    [Fact]
    public void PowerLineStateDecodesZeroCrossingAndFrequency()
    {
        MPowerLineState lState = new MPowerLineState(0x05);
        Assert.Equal(MPowerLineState.ELineCycleDetectionState.eZeroCrossingDetected, lState.PowerLineCycleDetection);
        Assert.Equal(MPowerLineState.ELineFrequency.e50HzFrequency, lState.PowerLineFrequency);
        lState.Value = 0x0E;
        Assert.Equal(MPowerLineState.ELineCycleDetectionState.eLineCycleDetectionStateError, lState.PowerLineCycleDetection);
        Assert.Equal(MPowerLineState.ELineFrequency.e60HzFrequency, lState.PowerLineFrequency);
    }

    [Fact]
    public void MacAddressIsMulticastReadsTheGroupBit()
    {
        Assert.True(new MMacAddress(new byte[] { 0x01, 0x00, 0x5E, 0x00, 0x00, 0x01 }).IsMulticast());
        Assert.False(new MMacAddress(new byte[] { 0x00, 0x0B, 0x52, 0x00, 0x00, 0x01 }).IsMulticast());
    }
}
