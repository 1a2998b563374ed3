namespace EvteTo.VimAutomation.Cloud.Impl.V1.Tasks
{
   /// <summary>
   /// The cloud task provider as the services of this assembly see it: besides serving the core
   /// task service it keeps the converters that turn a finished server task into its result.
   /// </summary>
   internal interface CITaskServiceProvider
   {
      /// <summary>
      /// Adds a converter; converters are asked in the order they were added.
      /// </summary>
      void AddTaskResultConverter(CiTaskServiceProviderImpl.CITaskResultConverterDelegate converter);

      /// <summary>
      /// Removes a converter; returns false when it was not registered.
      /// </summary>
      bool RemoveTaskResultConverter(CiTaskServiceProviderImpl.CITaskResultConverterDelegate converter);
   }
}
