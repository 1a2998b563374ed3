/*
 * Runs the OS customization spec lookup for one connection, using the id, name and type filters
 * captured from the cmdlet.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   public class GetOSCustomizationSpecWorker : CmdletWorker
   {
      private readonly String[] _id;
      private readonly String[] _name;
      private readonly OSCustomizationSpecType _type;
      private readonly bool _typeSpecified;

      #region c-tors

      public GetOSCustomizationSpecWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList, String[] id, String[] name, OSCustomizationSpecType type, bool typeSpecified)
         : base(outputSink, connectionId, moList)
      {
         _id = id;
         _typeSpecified = typeSpecified;
         _type = type;
         _name = name;
      }

      #endregion

      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         // moList is not read; a single query through Client covers the connection. If no type was
         // given, the nullable argument is null: typeSpecified false with _type at its default
         // yields null, not that default value.
         WriteOutput(ViCoreServiceFactory.ViCoreService.GetOSCustomizationSpec(_id, _name, _typeSpecified ? (OSCustomizationSpecType?) _type : null, Client), true);

         return null;
      }

   }
}
