/*
 * Empty event argument that carries no data, passed with the connect and disconnect events.
 */
using System;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   public class ConnectionEventArgs : EventArgs
   {
   }
}
