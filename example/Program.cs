/*
 * Parses seven command-line numbers and prints each NPRIP result to two decimals; probe 1's phase
 * is computed first because the probe 2 phase needs it.
 */
using System;
using System.Globalization;
using System.Linq;
using Agilent.SYVOTOR.NPR;

if (args.Length != 7)
{
    Console.WriteLine("usage: Example <power dBm> <probe 1 dB> <probe 2 dB> <m0> <m90> <m180> <m270>");
    return;
}
// Invariant culture means a period is always the decimal point; a non-numeric argument throws.
double[] v = args.Select(a => double.Parse(a, CultureInfo.InvariantCulture)).ToArray();
double probe1Phase = NPRIP.CalculateProbe1Phase(v[1]);
Console.WriteLine($"Probe power: {NPRIP.CalculateProbe1Power(v[0]):0.##}");
Console.WriteLine($"Probe 1 phase: {probe1Phase:0.##}");
Console.WriteLine($"Probe 2 phase: {NPRIP.CalculateProbe2Phase(probe1Phase, v[2]):0.##}");
Console.WriteLine($"Cancel phase: {NPRIP.CalculateCancelPhase(v[1], v[2]):0.##}");
// v[3] to v[6] must stay in m0, m90, m180, m270 order, because swapping readings changes the
// result.
Console.WriteLine($"Final phase: {NPRIP.CalculateFinalPhase(v[3], v[4], v[5], v[6]):0.##}");
Console.WriteLine($"Final power: {NPRIP.CalculateFinalPower(v[3], v[4], v[5], v[6]):0.##}");
