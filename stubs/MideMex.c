/* Stand-in for the native MideMex.dll, not the maker's code; MideMex.targets builds it for the
   tests and the example. Model: a probe at phase f added to a signal at phase t reads
   x = 1 + a*a + 2*a*cos(f - t) times the signal's power alone, a being the probe's amplitude
   against the signal's. Probes go at a = 1/2 (x = 1.25 + cos(f - t)), probe 1 at 0 degrees and
   probe 2 at 90; the signal is cancelled by a tone of its own power at t + 180. Probe readings
   are in dB against the signal alone, final readings and powers in dBm; phases are in degrees,
   wrapped into [0, 360). */
#include <math.h>

#define DEGREES (180.0 / M_PI)

static double ratio(double d) { return pow(10.0, d / 10.0); }

static double wrap(double phase)
{
    phase = fmod(phase, 360.0);
    return phase < 0 ? phase + 360.0 : phase;
}

double CalculateProbe1Power(double power) { return power - 20.0 * log10(2.0); }

double CalculateProbe1Phase(double r1)
{
    double c = ratio(r1) - 1.25;
    return acos(c > 1 ? 1 : c < -1 ? -1 : c) * DEGREES;
}

double CalculateProbe2Phase(double angle, double r2)
{
    return ratio(r2) >= 1.25 ? angle : wrap(360.0 - angle);
}

double CalculateCancelPhase(double r1, double r2)
{
    return wrap(atan2(ratio(r2) - 1.25, ratio(r1) - 1.25) * DEGREES + 180.0);
}

double CalculateFinalPhase(double m0, double m90, double m180, double m270)
{
    return wrap(atan2(ratio(m90) - ratio(m270), ratio(m0) - ratio(m180)) * DEGREES + 180.0);
}

double CalculateFinalPower(double m0, double m90, double m180, double m270)
{
    double sum = (ratio(m0) + ratio(m180)) / 2;
    double product = (pow(ratio(m0) - ratio(m180), 2) + pow(ratio(m90) - ratio(m270), 2)) / 16;
    double discriminant = sum * sum - 4 * product;
    return 10.0 * log10((sum + sqrt(discriminant < 0 ? 0 : discriminant)) / 2);
}
