/*
 * Wraps a pending virtual machine question, taken from the server's question info, in a read-only
 * object with its answer options. The constructor builds one option object per server choice, in
 * server order, and each holds a reference back to the question. The default option is picked by
 * the server's index into that list. The raw question info is kept as extension data. The VM is
 * fetched from the inventory service only when first read, through the client held since
 * construction.
 */
using System;
using System.Collections.Generic;

using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Util10;

using Strings = EvteTo.VimAutomation.ViCore.Impl.Resources.Strings;
using VirtualMachine = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine;
using DistinguishedName = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.VM
{
   [Serializable]
   public class VMQuestionImpl : VersionedObjectImpl, VMQuestionInterop, ExtensionData
   {
      #region Read-only properties

      public String Uid { get { return _uid; } }
      public string VMId { get { return _vmId; } }
      public VirtualMachine VM 
      { 
         get
         {
            if (_vm == null)
            {
               InitializeVM();
            }
            return _vm; 
         }
      }
      public string QuestionId { get { return _questionId; } }
      public string Text { get { return _text; } }
      public VMQuestionOption[] Options { get { return _options; } }
      public VMQuestionOption DefaultOption { get { return _defaultOption; } }
      #endregion


      #region Constructors

      internal VMQuestionImpl(VIAutomation client, string vmId, VirtualMachineQuestionInfo questionInfo)
      {
         _client = client;
         // The uid nests the question id under the VM id under the connection id, so it is
         // distinct for each question of each VM on each connection.
         _uid = DistinguishedName.AppendRdn(DistinguishedName.AppendRdn(client.ConnectionId, "VirtualMachine", vmId), "VMQuestion", questionInfo.Id);
         _vmId = vmId;
         _questionId = questionInfo.Id;
         _text = questionInfo.Text;

         List<VMQuestionOption> options = new List<VMQuestionOption>();
         // Options keep the server's choice order, and the default index below depends on it.
         foreach (ElementDescription o in questionInfo.Choice.ChoiceInfo)
         {
            // Each option gets this question as its parent, even though the question's options,
            // default and extension data are only assigned later in this constructor.
            options.Add(new VMQuestionOptionImpl(this, _questionId, o.Key, o.Label, o.Summary));
         }
         _options = options.ToArray();

         // Without a default index DefaultOption stays null; an index outside the option list
         // throws IndexOutOfRangeException.
         if (questionInfo.Choice.DefaultIndex.HasValue)
         {
            _defaultOption = _options[questionInfo.Choice.DefaultIndex.Value];
         }

         // ExtensionData returns this unconverted server object.
         _extensionData = questionInfo;
      }

      #endregion


      #region Lazy loading

      private void InitializeVM()
      {
         // Uses the client stored at construction, and caches the first element of the result.
         _vm = _client.InventoryService.GetVM(new String[] { _vmId }, null, null, null, true, null, null)[0];
      }

      #endregion


      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return _client;
      }

      #region Private fields

      private readonly String _uid;
      private readonly string _vmId;
      private readonly string _questionId;
      private readonly string _text;
      private readonly VMQuestionOption[] _options;
      private readonly VMQuestionOption _defaultOption;
      private readonly VIAutomation _client;

      private VirtualMachine _vm;
      #endregion

      #region Extension data

      private readonly VirtualMachineQuestionInfo _extensionData;

      /// <summary>
      /// Get access to the underlying, unproxied, extension data for this object
      /// </summary>
      public object ExtensionData { get { return _extensionData; } }

      /// <summary>
      /// No-op as PowerCLI only has one close-to-server inventory object
      /// and that is the local object
      /// </summary>
      void ExtensionData.LockUpdates()
      {
      }

      /// <summary>
      /// No-op as PowerCLI only has one close-to-server inventory object
      /// and that is the local object
      /// </summary>
      void ExtensionData.UnlockUpdates()
      {
      }
      #endregion

      /// <summary>
      /// Returns the question text alone, without its options.
      /// </summary>
      public override string ToString()
      {
         return Text;
      }
   }


   /// <summary>
   /// Option for answering question that prevents a virtual machine from powering on.
   /// </summary>
   [Serializable]
   public class VMQuestionOptionImpl : VMQuestionOptionInterop
   {
      /// <summary>
      /// The question id is stored alongside the question reference; both come from the
      /// VMQuestionImpl constructor that creates the option.
      /// </summary>
      private readonly String _questionId;
      private readonly String _optionId;
      private readonly String _label;
      private readonly String _summary;
      private readonly VMQuestion _question;

      internal VMQuestionOptionImpl(VMQuestion question, String questionId, String optionId, String label, String summary)
      {
         _question = question;
         _questionId = questionId;
         _optionId = optionId;
         _label = label;
         _summary = summary;
      }

      public String QuestionId { get { return _questionId; } }
      public VMQuestion Question { get { return _question; } }
      public String OptionId { get { return _optionId; } }
      public String Label { get { return _label; } }
      public String Summary { get { return _summary; } }

      /// <summary>
      /// Shows the readable label; the server's choice key is in OptionId.
      /// </summary>
      public override string ToString()
      {
         return Label;
      }
   }
}
