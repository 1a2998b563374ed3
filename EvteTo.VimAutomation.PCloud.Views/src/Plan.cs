/*
 * Holds one billing plan record as read-only properties copied from its schema object once, at
 * construction. No instance can be refreshed, because UpdateViewData always throws.
 */
using System;
using EvteTo.VimAutomation.PCloud.Schema;

namespace EvteTo.VimAutomation.PCloud.Views
{
    public sealed class Plan : PCloudViewBase
    {
        #region Fields

        private readonly PCloudClient _client;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Plan" /> class.
        /// </summary>
        internal Plan(PlanType plan, PCloudClient client)
        {
            // The client reference is stored but no member here reads it.
            _client = client;
            // The parameterless base constructor leaves Href null, and this populate method never
            // sets it.
            this.PopulateFromSchemaObject(plan);
        }

        #endregion

        #region Properties
        public string Name { get; private set; }

        public string Region { get; private set; }

        public string Description { get; private set; }

        public string Id { get; private set; }

        public string ServiceName { get; private set; }

        public string PlanVersion { get; private set; }

      #endregion

        #region Methods

      /// <summary>
      /// Populates the object from the retrieved schema object.
      /// </summary>
      /// <param name="schemaObject">The schema object.</param>
      private void PopulateFromSchemaObject(PlanType schemaObject)
        {
            this.Name = schemaObject.name;
            this.Region = schemaObject.region;
            this.Description = schemaObject.description;
            this.Id = schemaObject.id;
            this.ServiceName = schemaObject.serviceName;
            this.PlanVersion = schemaObject.planVersion;
        }

      /// <summary>
      /// Plans carry no href to reread, so a refresh request is rejected.
      /// </summary>
      public override void UpdateViewData()
      {
         throw new InvalidOperationException(Resources.Strings.OperationNotSupported);
      }

      #endregion
   }
}
