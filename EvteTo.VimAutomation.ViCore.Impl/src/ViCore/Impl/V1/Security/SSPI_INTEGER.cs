/*
 * Holds an unsigned 32-bit low part and a signed 32-bit high part in sequential layout for native
 * interop.
 */
using System;
using System.Runtime.InteropServices;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Security
{
   [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
   public struct SSPI_INTEGER
   {
      public UInt32 Lower;
      public Int32 Higher;
   }
}
