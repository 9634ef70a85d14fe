/*
 * Declares an external routine implemented in unmanaged code, with the unmanaged-code security
 * check suppressed for its callers.
 */
using System;

namespace tkconfig
{
  class Module
  {
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    extern public static UInt32 _WinMainCRTStartup();
  }
}
