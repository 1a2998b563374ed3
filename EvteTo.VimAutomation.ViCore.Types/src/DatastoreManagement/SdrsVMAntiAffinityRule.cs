/*
 * Carries the virtual machines for a storage DRS VM anti-affinity rule as an advanced option; the
 * constructor rejects a null or empty list, so VM always has at least one entry, and it keeps the
 * caller's array as given.
 */
using System;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement
{
   public class SdrsVMAntiAffinityRule : AdvancedOption
   {
      private readonly VirtualMachine[] _vm;

      public SdrsVMAntiAffinityRule(params VirtualMachine[] vm)
      {
         if (vm == null || vm.Length == 0)
         {
            throw new ArgumentException("vm cannot be empty.", "vm");
         }

         _vm = vm;
      }

      public VirtualMachine[] VM
      {
         get { return _vm; }
      }
   }
}
