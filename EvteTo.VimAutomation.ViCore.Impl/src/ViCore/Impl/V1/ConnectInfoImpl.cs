/*
 * Holds the three optional connection flags of a virtual device, leaving each one null when it is
 * not given, and renders the flags that are set as text.
 */
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   public class ConnectInfoImpl : Types.V1.VirtualDevice.ConnectInfo, EvteTo.VimAutomation.Types.ConnectInfo
   {
      private readonly bool? _allowGuestControl;
      private readonly bool? _connected;
      private readonly bool? _startConnected;

      public bool? AllowGuestControl { get { return _allowGuestControl; } }

      public bool? Connected { get { return _connected; } }

      public bool? StartConnected { get { return _startConnected; } }

      /// <summary>
      /// Leaves all three flags null, so ToString returns an empty string.
      /// </summary>
      internal ConnectInfoImpl()
      {
      }

      internal ConnectInfoImpl(bool? allowGuestControl, bool? connected, bool? startConnected)
      {
         if (allowGuestControl != null)
         {
            _allowGuestControl = allowGuestControl;
         }

         if (connected != null)
         {
            _connected = connected;
         }

         if (startConnected != null)
         {
            _startConnected = startConnected;
         }
      }

      /// <summary>
      /// Lists only the flags that are set, in the fixed order connected, guest control, start
      /// connected; for example true, null, false gives "Connected, NoStartConnected".
      /// </summary>
      public override string ToString()
      {
         var list = new List<string>();
         if (Connected != null)
            list.Add( Connected.Value ? "Connected" : "NotConnected");

         if (AllowGuestControl != null)
            list.Add(AllowGuestControl.Value ? "GuestControl" : "NoGuestControl");

         if (StartConnected != null)
            list.Add(StartConnected.Value ? "StartConnected" : "NoStartConnected");

         return string.Join(", ", list.ToArray());
      }
   }
}
