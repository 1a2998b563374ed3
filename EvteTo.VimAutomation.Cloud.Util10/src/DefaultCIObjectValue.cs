/*
 * A placeholder cloud object in which each member declared here throws NotImplementedException. It
 * is exposed as the shared Instance and a one-element ArrayInstance that holds a separate object.
 * The network placeholders derive from it and add their own interface members in the same way.
 */
namespace EvteTo.VimAutomation.Cloud.Util10
{
    using EvteTo.VimAutomation.Sdk.Util10.Surrogate;
    using EvteTo.VimAutomation.Cloud.Interop.V1;
    using EvteTo.VimAutomation.Cloud.Types.V1;
    using EvteTo.VimAutomation.Sdk.Interop.V1;
    using EvteTo.VimAutomation.ViCore.Util10;
    using System;

    public class DefaultCIObjectValue : VersionedObjectImpl, DefaultValue, CIObjectInterop, EvteTo.VimAutomation.Cloud.Types.V1.CIObject
    {
        public static readonly DefaultCIObjectValue Instance = new DefaultCIObjectValue();
        public static readonly DefaultCIObjectValue[] ArrayInstance = { new DefaultCIObjectValue() };

        /// <summary>
        /// Protected, so objects come only from the static fields and from subclass constructors.
        /// </summary>
        protected DefaultCIObjectValue() {}

        public string Id { get { throw new NotImplementedException(); } }
        public string Name { get { throw new NotImplementedException(); } }
        public CIClient GetClient() { throw new NotImplementedException(); }
        string EvteTo.VimAutomation.Cloud.Types.V1.CIObject.Description { get { throw new NotImplementedException(); } }
        public string Uid { get { throw new NotImplementedException(); } }
        string EvteTo.VimAutomation.Cloud.Types.V1.CIObject.Href { get { throw new NotImplementedException(); } }
    }
}
