using System.Collections.Generic;
using evteto.vapi.metadata.metamodel;
using ServiceInfo = evteto.vapi.metadata.metamodel.ServiceInfo;


namespace EvteTo.VimAutomation.Cis.Core.Interop.V1.Service
{
    public interface ApiMetadataManager
    {
        #region Methods

        /// <summary>
        /// Starts the update only; nothing here says whether it has finished before the Get methods
        /// are called.
        /// </summary>
        void StartMetadataUpdate();

        #endregion

        #region Service Methods

        IEnumerable<string> GetServiceTypeIds();

        ServiceInfo GetServiceDefinition(string serviceTypeId);

        #endregion

        #region Structure Methods

        IEnumerable<string> GetStructureTypeIds();

        StructureInfo GetStructureDefinition(string structureTypeId);

        EnumerationInfo GetEnumerationDefinition(string enumerationTypeId);

        /// <summary>
        /// The field that tells which concrete result structure an operation returned.
        /// </summary>
        string GetOperationResultDiscriminatorFieldName(OperationInfo operationInfo);

        string GetStructureTypeDiscriminatorFieldName(string structureTypeId);

        /// <summary>
        /// Gives the discriminator values of derived structures. GetStructureTypeId maps one such
        /// value back to a type id.
        /// </summary>
        string[] GetInheritorsDiscriminatedByValues(string structureTypeId);

        string GetStructureTypeId(string discriminatedByValue);

        /// <summary>
        /// Returns the derived structures of the given structure that are allowed to be instantiated
        /// according to the IN restrictions of fields and parameters to which the given structure
        /// is an input.
        /// </summary>
        /// <param name="restrictionsMetaData">The server restrictions meta data.</param>
        /// <returns>A list of structures that are allowed by all the given restrictions structures.
        /// </returns>
        IEnumerable<string> GetAllowedStructureTypes(params Dictionary<string, ElementMap>[] restrictionsMetaData);

        #endregion

        #region Field Methods

        bool IsReadOnly(FieldInfo fieldInfo);

        #endregion
    }
}
