using System;
using System.Collections.Generic;
using System.Management.Automation;
using evteto.vapi.data;
using evteto.vapi.metadata.metamodel;


namespace EvteTo.VimAutomation.Cis.Core.Interop.V1.Service
{
    public interface BindingTypeManager
    {
        /// <summary>
        /// Results come back as PSObject so the shell can show them and call them as dynamic
        /// objects.
        /// </summary>
        PSObject GetCisService(string serviceId);

        PSObject GetCisResource(string resourceId);

        PSObject CreateStructureBinding(StructureInfo structDefinition);

        /// <summary>
        /// Builds a binding from a value received from the server, whereas the other overload
        /// builds one from a definition.
        /// </summary>
        PSObject CreateStructureBinding(StructValue structValue);

        PSObject CreateDynamicStructureBinding();

        /// <summary>
        /// Selects a concrete, non-abstract type to instantiate as an example of a server value,
        /// according to the passed restrictions that may apply.
        /// </summary>
        /// <param name="restrictions">An array of restrictions that the selected type must comply.
        /// </param>
        /// <returns>A concrete type that complies to the restrictions given. Null if the type
        /// returned would be abstract or if the selected type would not match the given restrictions.
        /// </returns>
        Type SelectConcreteTypeForExample(params Dictionary<string, ElementMap>[] restrictions);
    }
}
