using System;
using EvteTo.VimAutomation.PCloud.Schema;

namespace EvteTo.VimAutomation.PCloud.Views
{
    /// <summary>
    /// This is a billing group. It keeps no client and no href, so it cannot be refreshed.
    /// </summary>
    public sealed class ServiceGroup : PCloudViewBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceGroup" /> class.
        /// </summary>
        internal ServiceGroup(ServiceGroupType serviceGroup)
        {
            this.PopulateFromSchemaObject(serviceGroup);
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gets the Id of the service group.
        /// </summary>
        public string Id { get; private set; }

        /// <summary>
        /// Gets the name of the service group.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Gets the billing currency of the service group.
        /// </summary>
        public string BillingCurrency { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Populates the object from the retrieved schema object.
        /// </summary>
        /// <param name="schemaObject">The schema object.</param>
        private void PopulateFromSchemaObject(ServiceGroupType schemaObject)
        {
            this.Id = schemaObject.Id;
            // The display name is exposed as Name, not the Id.
            this.Name = schemaObject.DisplayName;
            this.BillingCurrency = schemaObject.BillingCurrency;
        }

        public override void UpdateViewData()
        {
            throw new InvalidOperationException(Resources.Strings.OperationNotSupported);
        }

        #endregion
    }
}
