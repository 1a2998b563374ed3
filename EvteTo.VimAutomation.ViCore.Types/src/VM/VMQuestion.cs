using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Types.V1.VM
{
   /// <summary>
   /// vCenter question object.
   /// </summary>
   public interface VMQuestion : 
      EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore,
      ExtensionData
   {
      /// <summary>
      /// The Id of the VM to which question is associated.
      /// </summary>
		string VMId { get; }

      /// <summary>
      /// Reference to the vm object.
      /// </summary>
		VirtualMachine VM { get; }

      /// <summary>
      /// Gets the question id
      /// </summary>
		string QuestionId {get;}

      /// <summary>
      /// Text for the question.
      /// </summary>
		string Text {get;}

      /// <summary>
      /// Question options.
      /// </summary>
		VMQuestionOption[] Options {get;}

      /// <summary>
      /// Default answer option to the message.
      /// </summary>
		VMQuestionOption DefaultOption {get;}
   }

   /// <summary>
   /// Represents answer option object.
   /// </summary>
   public interface VMQuestionOption
   {
      /// <summary>
      /// The associated question id.
      /// </summary>
		string QuestionId {get;}

      /// <summary>
      /// Associated question.
      /// </summary>
		VMQuestion Question {get;}

      /// <summary>
      /// Option unique identifier.
      /// </summary>
		string OptionId {get;} 

		/// <summary>
		/// Label.
		/// </summary>
		string Label {get;}

		/// <summary>
		/// Summary of the message.
		/// </summary>
		string Summary {get;}
	}
}
