/*
 * Checks that a power-line state value is decoded into a cycle-detection state and a line
 * frequency.
 */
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
        // Assigning Value on the same instance must change both readings, so both properties have
        // to follow Value rather than keep what the constructor saw.
        lState.Value = 0x0E;
        Assert.Equal(MPowerLineState.ELineCycleDetectionState.eLineCycleDetectionStateError, lState.PowerLineCycleDetection);
        Assert.Equal(MPowerLineState.ELineFrequency.e60HzFrequency, lState.PowerLineFrequency);
    }
}
