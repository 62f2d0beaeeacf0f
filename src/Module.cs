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
        public static extern double CalculateProbe1Phase(double p0);
        
        [DllImport("MideMex.dll",CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        public static extern double CalculateProbe1Power(double p0);

        [DllImport("MideMex.dll",CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        public static extern double CalculateProbe2Phase(double p0, double p1);

        [DllImport("MideMex.dll",CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        public static extern double CalculateCancelPhase(double p0, double p1);
        
        [DllImport("MideMex.dll",CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        public static extern double CalculateFinalPhase(double p0, double p1, double p2, double p3);
        
        [DllImport("MideMex.dll",CallingConvention=CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        public static extern double CalculateFinalPower(double p0, double p1, double p2, double p3);
    }
    
}
