/*
 * Exercises the process-wide core service's connection registry, object-by-name lookup across
 * several providers, wrapper registration and distinguished-name helpers, using small in-test
 * implementations of the interop interfaces. Connection and Named only return fixed values.
 * Provider appends each call it receives to Calls and empties the type list it is handed, so a
 * test can check both the order of calls and whether the core service copied that list. Every test
 * reaches CoreServiceFactory.CoreService, which is why the class joins the SdkCoreService
 * collection. Ids and names carry fresh GUIDs so entries left in the shared service by other tests
 * cannot collide with them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Sdk
{
    /// <summary>
    /// DisableParallelization stops this collection from running alongside any other collection.
    /// Tests inside one collection already run one after another, so no two users of the shared
    /// core service overlap.
    /// </summary>
    [CollectionDefinition("SdkCoreService", DisableParallelization = true)]
    public class SdkCoreServiceCollection
    {
    }

    [Collection("SdkCoreService")]
    public class ConnectionAndObnTests
    {
        /// <summary>
        /// Name and Uid both echo Id. User is the only way to tell apart two registrations made
        /// under the same Id.
        /// </summary>
        private class Connection : VIConnection
        {
            public Connection(string id, string user) { Id = id; User = user; }
            public string Id { get; }
            public string Name => Id;
            public string Uid => Id;
            public Uri ServiceUri => null;
            public string SessionSecret => null;
            public string User { get; }
            public bool IsConnected => true;
        }

        /// <summary>
        /// ConvertToVersion only casts itself, so it works just for types this object already
        /// implements.
        /// </summary>
        private class Named : NamedObjectInterop
        {
            public Named(string uid, string name) { Uid = uid; Name = name; }
            public string Uid { get; }
            public string Name { get; }
            public T ConvertToVersion<T>() => (T)(object)this;
            public bool IsConvertableTo(Type toType) => toType.IsInstanceOfType(this);
        }

        /// <summary>
        /// Calls records "create", "destroy" and one "obn:" entry per lookup, in the order they
        /// happen.
        /// </summary>
        private class Provider : ObjectInteropCoreServiceProvider, ObjectInteropCoreServiceProvider2
        {
            private readonly Named[] _objects;
            public readonly List<string> Calls = new List<string>();
            public Provider(params Named[] objects) { _objects = objects; }
            public void CreateObjectCache() => Calls.Add("create");
            public void DestroyObjectCache() => Calls.Add("destroy");
            public List<NamedObjectInterop> GetObn(IList<string> c, IList<string> names, IList<Type> types, IList<object> ctx) =>
                GetObn(c, names, types, ctx, null);
            public List<NamedObjectInterop> GetObn(IList<string> c, IList<string> names, IList<Type> types, IList<object> ctx, string relation)
            {
                // A null relation leaves nothing after the colon, so the recorded entry shows
                // whether the core service forwarded a relation.
                Calls.Add("obn:" + relation);
                // Providers remove the types they answered; the core service must pass copies.
                types.Clear();
                // Matching uses the name only and ignores the requested types, so every object
                // with a requested name comes back.
                return _objects.Where(o => names.Contains(o.Name)).Cast<NamedObjectInterop>().ToList();
            }
            /// <summary>
            /// Gives null when no object has that uid.
            /// </summary>
            public VIObjectCore GetObjectById(string id) => _objects.FirstOrDefault(o => o.Uid == id);
        }

        [Fact]
        public void RegistryReplacesByIdAndRaisesClosedOnlyForKnownIds()
        {
            // The registry is shared by the whole process, so the id embeds a fresh GUID to keep
            // it apart from connections left by other tests.
            var service = CoreServiceFactory.CoreService.ConnectionService;
            var id = "/CIServer=" + Guid.NewGuid() + "/";
            var closed = new List<VIConnection>();
            ConnectionClosedEventHandler handler = c => closed.Add(c);
            // The handler is removed in finally so that later tests on the shared service do not
            // keep adding to this list.
            service.ConnectionClosed += handler;
            try
            {
                service.RegisterConnection(new Connection(id, "first"));
                // The same id is registered a second time. The test expects this entry to replace
                // the first, leaving one entry whose User is "second".
                service.RegisterConnection(new Connection(id, "second"));
                Assert.Equal("second", Assert.Single(service.ConnectionList, c => c.Id == id).User);
                Assert.Equal("second", service.GetConnection(id).User);

                service.UnregisterConnection(id);
                // The second unregister finds no id, and the single closed event shows that it
                // raises nothing.
                service.UnregisterConnection(id);
                Assert.Equal("second", Assert.Single(closed).User);
                Assert.Null(service.GetConnection(id));
            }
            finally
            {
                service.ConnectionClosed -= handler;
            }
        }

        [Fact]
        public void ObnMergesProvidersByUidAndPassesRelationOnlyWhenGiven()
        {
            var core = CoreServiceFactory.CoreService;
            var name = "obn-" + Guid.NewGuid();
            // shared is handed to both providers, so merging by uid must collapse it to one
            // result. The second provider's extra object has a different uid, which gives the
            // expected count of 2.
            var shared = new Named("/S=1/X=" + name + "/", name);
            var first = new Provider(shared);
            var second = new Provider(shared, new Named("/S=2/X=" + name + "/", name));
            core.AddObjectInteropProvider(first);
            core.AddObjectInteropProvider(second);

            // Cache creation and destruction bracket the lookup. second.Calls checks that both are
            // forwarded with the relation in between.
            core.CreateObnCache();
            var types = new List<Type> { typeof(NamedObjectInterop) };
            var found = core.GetObn(null, new[] { name }, types, null, "parent");
            core.DestroyObnCache();

            Assert.Equal(2, found.Count);
            // Each provider clears the list it receives, so a list that still holds one entry
            // shows the caller's list was copied before each provider saw it.
            Assert.Single(types);
            Assert.Equal(new[] { "create", "obn:parent", "destroy" }, second.Calls);
            // The lookup by id is answered through a provider's GetObjectById. A uid that no
            // provider knows yields an empty result.
            Assert.Same(shared, core.GetObjectById(shared.Uid));
            Assert.Empty(core.GetObjectStreamById(new[] { "/S=3/X=none/" }));
        }

        [Fact]
        public void WrapperRegistryCreatesRegisteredWrappersOnly()
        {
            var core = CoreServiceFactory.CoreService;
            // NameWrapper does not implement IDisposable, and registering it for that type is
            // expected to throw.
            Assert.Throws<ArgumentException>(() => core.RegisterWrapperType(typeof(IDisposable), typeof(NameWrapper)));
            core.RegisterWrapperType(typeof(NamedObject), typeof(NameWrapper));
            Assert.Equal("vm1", core.CreateStringWrapper(typeof(NamedObject), "vm1").String);
            // No wrapper is registered for IComparable, so creation gives null instead of
            // throwing.
            Assert.Null(core.CreateStringWrapper(typeof(IComparable), "vm1"));
        }

        [Fact]
        public void DistinguishedNamesEscapeTheirParts()
        {
            // The "@" and ":" in the connection value stay as they are. The "/" and "=" in the VM
            // value become %2F and %3D so they cannot be read as separators.
            var connection = DistinguishedName.AppendRdn(DistinguishedName.RootDn, "VIServer", "user@host:443");
            var uid = DistinguishedName.AppendRdn(connection, "VirtualMachine", "a/b=c");
            Assert.Equal("/VIServer=user@host:443/VirtualMachine=a%2Fb%3Dc/", uid);
            // GetConnectionDn cuts the uid back to its first RDN, and GetRdnValue decodes the last
            // value.
            Assert.Equal(connection, DistinguishedName.GetConnectionDn(uid));
            Assert.Equal("a/b=c", DistinguishedName.GetRdnValue(uid));
            Assert.Equal("VirtualMachine", DistinguishedName.GetRdnKey(uid));
            Assert.True(DistinguishedName.IsOnConnection(uid, "VIServer", "user@host:443"));
            // A bare id without the slash-delimited key=value form is not a distinguished name.
            Assert.False(DistinguishedName.IsDistinguishedName("vm-12"));
        }

        /// <summary>
        /// Wraps a plain string as a NamedObject, and Name returns that same string.
        /// </summary>
        public class NameWrapper : StringWrapper, NamedObject
        {
            public NameWrapper(string name) { String = name; }
            public string String { get; }
            public string Name => String;
            public object ExtendedInfo { get; set; }
            public T ConvertToVersion<T>() => (T)(object)this;
            public bool IsConvertableTo(Type toType) => toType.IsInstanceOfType(this);
        }
    }
}
