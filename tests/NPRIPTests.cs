using System;
using Agilent.SYVOTOR.NPR;
using Xunit;

public class NPRIPTests
{
    // A signal of 0 dBm at 300 degrees reads 2.4304 dB with probe 1 and -4.1570 dB with probe 2.
    [Fact]
    public void Probe1PowerAndPhase()
    {
        Assert.Equal(-6.0206, NPRIP.CalculateProbe1Power(0), 0.001);
        Assert.Equal(60, NPRIP.CalculateProbe1Phase(2.4304), 0.01);
    }

    [Fact]
    public void Probe2PhaseForSignalAheadAndBehind()
    {
        Assert.Equal(300, NPRIP.CalculateProbe2Phase(60, -4.1570), 0.01);
        Assert.Equal(60, NPRIP.CalculateProbe2Phase(60, 3.2552), 0.01);
    }

    [Fact]
    public void CancelPhase()
    {
        Assert.Equal(120, NPRIP.CalculateCancelPhase(2.4304, -4.1570), 0.01);
    }

    // A signal of -10 dBm at 300 degrees, read with the probe at 0, 90, 180 and 270 degrees.
    [Fact]
    public void FinalPhaseAndPower()
    {
        Assert.Equal(120, NPRIP.CalculateFinalPhase(-7.5696, -14.1570, -11.2494, -6.7448), 0.01);
        Assert.Equal(-10, NPRIP.CalculateFinalPower(-7.5696, -14.1570, -11.2494, -6.7448), 0.001);
        Assert.True(Math.Abs(NPRIP.CalculateFinalPhase(-14.1570, -7.5696, -11.2494, -6.7448) - 120) > 1);
        Assert.True(Math.Abs(NPRIP.CalculateFinalPower(-7.5696, -14.1570, -6.7448, -11.2494) + 10) > 0.1);
    }
}
