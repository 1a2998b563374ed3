/*
 * Holds two pointer-sized fields in sequential layout for passing an SSPI handle to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Security
{
   [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
   public struct SSPI_HANDLE
   {
      public IntPtr Lower;
      public IntPtr Higher;
   }
}
