/*
 * NPRIP gives public static wrappers that pass their arguments, in order and unchanged, to the
 * matching Module externs in MideMex.dll and return the native double result. No state is kept and
 * nothing is checked here, so valid ranges and call order are whatever the native exports need.
 */
namespace Agilent.SYVOTOR.NPR
{
    public class NPRIP
    {
        public static double CalculateProbe1Phase(double power)
        {
            return Module.CalculateProbe1Phase(power);
        }
        
        public static double CalculateProbe1Power(double power)
        {
            return Module.CalculateProbe1Power(power);
        }

        public static double CalculateProbe2Phase(double p1, double p2)
        {
            return Module.CalculateProbe2Phase(p1, p2);
        }
        
        public static double CalculateCancelPhase(double p1, double p2)
        {
            return Module.CalculateCancelPhase(p1, p2);
        }
        
        /// <summary>
        /// The four values are passed by position only, so reordering them here would send
        /// different inputs to the native parameters.
        /// </summary>
        public static double CalculateFinalPhase(double p1, double p2, double p3, double p4)
        {
            return Module.CalculateFinalPhase(p1, p2, p3, p4);
        }
        
        public static double CalculateFinalPower(double p1, double p2, double p3, double p4)
        {
            return Module.CalculateFinalPower(p1, p2, p3, p4);
        }
    }
}
