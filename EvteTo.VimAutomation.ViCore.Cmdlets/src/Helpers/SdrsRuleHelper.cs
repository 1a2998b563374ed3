/*
 * Splits a list of storage DRS advanced options into VM anti-affinity rules and all other options,
 * skipping null entries, and keeps both parts as read-only lists. From them it builds the option
 * list proposed when a virtual machine is moved. Each anti-affinity rule is extended to include
 * that machine, and the other options are returned unchanged ahead of the rules.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Helpers
{
   internal class SdrsRuleHelper
   {
      #region Fields

      private readonly ReadOnlyCollection<AdvancedOption> _advancedOptionListNoVmAa;
      private readonly ReadOnlyCollection<SdrsVMAntiAffinityRule> _vmAaRuleList;

      #endregion

      #region ctor

      public SdrsRuleHelper(IEnumerable<AdvancedOption> advancedOptionList)
      {
         var nonVmAaOptions = new List<AdvancedOption>();
         var vmAaOptions = new List<SdrsVMAntiAffinityRule>();

         if (advancedOptionList != null)
         {
            foreach (AdvancedOption advOption in advancedOptionList)
            {
               if (advOption != null)
               {
                  var vmAaRule = advOption as SdrsVMAntiAffinityRule;
                  if (vmAaRule != null)
                  {
                     vmAaOptions.Add(vmAaRule);
                  }
                  else
                  {
                     nonVmAaOptions.Add(advOption);
                  }
               }
            }
         }

         _advancedOptionListNoVmAa = nonVmAaOptions.AsReadOnly();
         _vmAaRuleList = vmAaOptions.AsReadOnly();
      }

      #endregion

      #region Public methods

      public List<AdvancedOption> SuggestOptionsForVmRelocation(VirtualMachine vm)
      {
         // Works on a copy, so the stored rules stay untouched and each call starts from the same
         // input. Example: rules {A,B} and {C,vm} give {A,B,vm} and {C,vm}, because vm is matched
         // by Uid and a rule that already holds it is kept as it is.
         var newVmAaRuleList = new List<SdrsVMAntiAffinityRule>(_vmAaRuleList);
         for (int i = 0; i < newVmAaRuleList.Count; i++)
         {
            SdrsVMAntiAffinityRule vmAaRule = newVmAaRuleList[i];

            // Add VM to VMAA rule only if it doesn't already exist in it
            if (Array.TrueForAll(vmAaRule.VM, vmInAa => vmInAa.Uid != vm.Uid))
            {
               var newVMList = new List<VirtualMachine>(vmAaRule.VM);
               newVMList.Add(vm);

               newVmAaRuleList[i] = new SdrsVMAntiAffinityRule(newVMList.ToArray());
            }
         }

         var result = new List<AdvancedOption>(_advancedOptionListNoVmAa);
         result.AddRange(newVmAaRuleList.ToArray());
         
         return result;
      }

      #endregion
   }
}
