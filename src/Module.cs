using System.Runtime.InteropServices;
using System.Security;

namespace Agilent.SYVOTOR.NPR
{
    /// <summary>
    /// Each extern binds by name to an export of MideMex.dll using StdCall. The name, calling
    /// convention and double signature must match the native export, or the call fails at run time.
    /// </summary>
    internal class Module
    {
        /// <summary>
        /// SuppressUnmanagedCodeSecurity skips the per-call stack walk for unmanaged code
        /// permission, so any caller of the public NPRIP wrappers reaches this DLL without that
        /// check.
        /// </summary>
        [DllImport("MideMex.dll",CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        public static extern double CalculateProbe1Phase(double power);
        
        [DllImport("MideMex.dll",CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        public static extern double CalculateProbe1Power(double power);

        [DllImport("MideMex.dll",CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        public static extern double CalculateProbe2Phase(double p1, double p2);

        [DllImport("MideMex.dll",CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        public static extern double CalculateCancelPhase(double p1, double p2);
        
        [DllImport("MideMex.dll",CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        public static extern double CalculateFinalPhase(double p1, double p2, double p3, double p4);
        
        [DllImport("MideMex.dll",CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        public static extern double CalculateFinalPower(double p1, double p2, double p3, double p4);
    }
    
}
