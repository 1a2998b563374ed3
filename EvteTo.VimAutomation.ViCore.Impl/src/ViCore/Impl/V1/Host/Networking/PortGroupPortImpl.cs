using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;

using EvteTo.VimAutomation.Types;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking
{
   /// <summary>
   /// Represents an identifier, MAC addresses and type of port group port.
   /// </summary>
   public class PortGroupPortImpl : PortGroupPortInterop
   {
      private readonly String _key;
      private readonly String[] _mac;
      private readonly String _type;

      /// <summary>
      /// Represents the identifier of the port group port.
      /// </summary>
      public string Key
      {
         get
         {
            return _key;
         }
      }

      /// <summary>
      /// Represents the MAC addresses of the port group port.
      /// </summary>
      public string[] Mac
      {
         get
         {
            return _mac;
         }
      }

      /// <summary>
      /// Represents the type of the port group port.
      /// </summary>
      public string Type
      {
         get
         {
            return _type;
         }
      }

      /// <summary>
      /// Creates new <see cref="PortGroupPortImpl"/> object.
      /// </summary>
      /// <param name="key">Id of the port.</param>
      /// <param name="type">Type of the port.</param>
      /// <param name="mac">List of the MAC addresses of the port.</param>
      internal PortGroupPortImpl(String key, String type, String[] mac)
      {
         // The MAC array is stored without copying, so changes made by the caller show through the
         // Mac property.
         _key = key;
         _type = type;
         _mac = mac;
      }

      /// <summary>
      /// Retrieves a string representation of this object.
      /// </summary>
      /// <returns>The string representation.</returns>
      public override string ToString()
      {
         // The port is shown by its type alone, so two ports of the same type print the same text.
         return Type;
      }
   }
}
