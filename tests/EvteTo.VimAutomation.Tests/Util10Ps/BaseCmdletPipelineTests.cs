/*
 * Tests the BaseCmdlet pipeline and the ComponentManager through test types defined alongside the
 * tests. TestThingCmdlet and its parallel subclass take ITestThing arguments by name. The shared
 * CoreService resolves the names, per connection, through the Provider that the test constructor
 * registers together with two Connection objects and a wrapper type. Both cmdlets share Work,
 * which reports an error through ErrorService for one chosen connection and then returns
 * "connectionId:name" lines. The PowerShell tests run the cmdlets in a runspace that lists them,
 * and check output, error ids and order, and that a Critical error ends the run.
 * ComponentManagerTests copies this assembly into a temporary folder so that ComponentManager
 * finds the two test components, and records the order of their lifecycle calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10Ps.ComponentManagement;
using Xunit;
using VimErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.Tests.Util10Ps
{
   public interface ITestThing : NamedObjectInterop
   {
   }

   public class TestThing : ITestThing
   {
      public TestThing(string connectionUid, string name)
      {
         Name = name;
         // The Uid appends a TestThing RDN with the name to the connection's Uid, which ties the
         // object to its connection.
         Uid = DistinguishedName.AppendRdn(connectionUid, "TestThing", name);
      }

      public string Uid { get; }
      public string Name { get; }
      /// <summary>
      /// A plain cast: any T this object does not implement throws InvalidCastException.
      /// </summary>
      public T ConvertToVersion<T>() => (T)(object)this;
      public bool IsConvertableTo(Type toType) => toType.IsInstanceOfType(this);
   }

   /// <summary>
   /// The test constructor registers this class as the wrapper type for ITestThing. It holds only a
   /// name and has no Uid.
   /// </summary>
   public class StringWrapperTestThing : ITestThing, StringWrapper
   {
      public StringWrapperTestThing(string name) { String = name; }
      public string String { get; }
      public object ExtendedInfo { get; set; }
      public string Uid => null;
      public string Name => String;
      public T ConvertToVersion<T>() => (T)(object)this;
      public bool IsConvertableTo(Type toType) => toType.IsInstanceOfType(this);
   }

   /// <summary>A cmdlet of the framework: writes "connectionId:name" per object it gets.</summary>
   [Cmdlet("Test", "SdkThing")]
   public class TestThingCmdlet : BaseCmdlet
   {
      /// <summary>
      /// ViParameter Mandatory reports an error and skips the work when the name lookup leaves
      /// Thing empty, as the unknown-name test shows.
      /// </summary>
      [Parameter(Position = 0)]
      [ObnArgumentTransformation(typeof(ITestThing))]
      [ViParameter(Mandatory = true)]
      public ITestThing[] Thing { get; set; }

      [Parameter]
      public string FailOn { get; set; }

      [Parameter]
      public SwitchParameter Critical { get; set; }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
         out string parameterName, out bool isServerParameterObnOnly)
      {
         // Hands the resolved Thing objects to the base class as the objects to work on; the
         // result is null when Thing is unset.
         moList = Thing?.Cast<VIObjectCoreInterop>().ToList();
         parameterName = "Thing";
         isServerParameterObnOnly = false;
      }

      protected override List<TaskInterop> DoWork(VIConnection connection, List<VIObjectCoreInterop> moList)
      {
         foreach (var line in Work(connection.Id, moList, FailOn, Critical))
         {
            WriteObject(line);
         }
         // The cmdlet writes plain strings and starts no tasks, so it returns null.
         return null;
      }

      /// <summary>
      /// Work is shared by both cmdlets. It is not an iterator, so the error is reported during the
      /// call, before any line is returned. With Error severity it still returns the lines; for
      /// example, failOn equal to connection b's id gives one error plus "b-…:beta". With Critical
      /// severity the invocation ends with an exception instead.
      /// </summary>
      internal static IEnumerable<string> Work(string connectionId, List<VIObjectCoreInterop> moList, string failOn, bool critical)
      {
         if (connectionId == failOn)
         {
            CoreServiceFactory.CoreService.ErrorService.ProcessError(new VimException("Test_WorkFailed",
               VimErrorCategory.InvalidOperation, "work failed on " + connectionId,
               critical ? VimExceptionSeverity.Critical : VimExceptionSeverity.Error));
         }
         return moList.Cast<NamedObject>().Select(mo => connectionId + ":" + mo.Name).ToList();
      }
   }

   /// <summary>The same work, one worker thread per connection.</summary>
   [Cmdlet("Test", "SdkThingParallel")]
   public class TestThingParallelCmdlet : TestThingCmdlet, ParallelConnectionExecutor
   {
      /// <summary>
      /// Each connection gets its own worker. The workers share the executor's thread-safe output
      /// sink.
      /// </summary>
      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
      {
         return new Worker(outputSink, connectionId, moList, FailOn);
      }

      public void WriteOutput(object obj) => WriteObject(obj);

      private class Worker : CmdletWorker
      {
         private readonly string _failOn;

         public Worker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList, string failOn)
            : base(outputSink, connectionId, moList)
         {
            _failOn = failOn;
         }

         /// <summary>
         /// The worker always reports non-critical errors, because Work is called with critical set
         /// to false.
         /// </summary>
         protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
         {
            WriteOutput(Work(ConnectionId, moList, _failOn, false), true);
            return null;
         }
      }
   }

   /// <summary>
   /// xUnit never runs tests of one collection in parallel, so the tests that share the static
   /// CoreService run one after another.
   /// </summary>
   [Collection("SdkCoreService")]
   public class BaseCmdletPipelineTests : IDisposable
   {
      /// <summary>
      /// A minimal connection that is always connected, with no service URI or session. Its Uid is
      /// a TestServer RDN built from the id.
      /// </summary>
      private class Connection : VIConnection
      {
         public Connection(string id) { Id = id; Uid = DistinguishedName.AppendRdn(null, "TestServer", id); }
         public string Id { get; }
         public string Name => Id;
         public string Uid { get; }
         public Uri ServiceUri => null;
         public string SessionSecret => null;
         public string User => "user";
         public bool IsConnected => true;
      }

      /// <summary>Answers name lookups on its own connections only (the core service is shared).</summary>
      private class Provider : ObjectInteropCoreServiceProvider
      {
         private readonly List<Tuple<string, TestThing>> _things;
         public Provider(List<Tuple<string, TestThing>> things) { _things = things; }
         public void CreateObjectCache() { }
         public void DestroyObjectCache() { }
         public VIObjectCore GetObjectById(string id) => null;

         /// <summary>
         /// Null arguments give an empty list. A thing matches only if its connection is asked for,
         /// ITestThing is among the types, and its name matches a pattern, ignoring case. For
         /// example, "alpha" and "bet*" on both connections give alpha on a and beta on b, while
         /// "nosuch" gives nothing.
         /// </summary>
         public List<NamedObjectInterop> GetObn(IList<string> connectionIds, IList<string> names, IList<Type> types,
            IList<object> context)
         {
            if (connectionIds == null || names == null || types == null)
            {
               return new List<NamedObjectInterop>();
            }
            var patterns = names.Select(n => new WildcardPattern(n, WildcardOptions.IgnoreCase)).ToList();
            return _things.Where(t => connectionIds.Contains(t.Item1) && types.Contains(typeof(ITestThing)) &&
                                      patterns.Any(p => p.IsMatch(t.Item2.Name)))
               .Select(t => (NamedObjectInterop)t.Item2).ToList();
         }
      }

      /// <summary>
      /// The GUID suffixes keep the ids unique, so these registrations do not clash with other
      /// users of the shared core service.
      /// </summary>
      private readonly Connection _a = new Connection("a-" + Guid.NewGuid().ToString("N"));
      private readonly Connection _b = new Connection("b-" + Guid.NewGuid().ToString("N"));

      /// <summary>
      /// xUnit builds a new instance for each test, so this registration runs before every test.
      /// </summary>
      public BaseCmdletPipelineTests()
      {
         var core = CoreServiceFactory.CoreService;
         core.RegisterWrapperType(typeof(ITestThing), typeof(StringWrapperTestThing));
         core.ConnectionService.RegisterConnection(_a);
         core.ConnectionService.RegisterConnection(_b);
         core.AddObjectInteropProvider(new Provider(new List<Tuple<string, TestThing>>
         {
            Tuple.Create(_a.Id, new TestThing(_a.Uid, "alpha")),
            Tuple.Create(_b.Id, new TestThing(_b.Uid, "beta")),
         }));
      }

      /// <summary>
      /// Runs after each test and removes both connections from the shared connection service.
      /// </summary>
      public void Dispose()
      {
         CoreServiceFactory.CoreService.ConnectionService.UnregisterConnection(_a.Id);
         CoreServiceFactory.CoreService.ConnectionService.UnregisterConnection(_b.Id);
      }

      private static PowerShell CreateShell()
      {
         // The runspace gets the default commands plus the two test cmdlets under their names.
         var state = InitialSessionState.CreateDefault2();
         state.Commands.Add(new SessionStateCmdletEntry("Test-SdkThing", typeof(TestThingCmdlet), null));
         state.Commands.Add(new SessionStateCmdletEntry("Test-SdkThingParallel", typeof(TestThingParallelCmdlet), null));
         return PowerShell.Create(state);
      }

      [Theory]
      [InlineData("Test-SdkThing")]
      [InlineData("Test-SdkThingParallel")]
      public void NamesAreLookedUpAndWorkedOnPerConnectionWithReportedErrorsWritten(string command)
      {
         using var ps = CreateShell();
         // FailOn names connection b, so only b reports its non-critical error; alpha and beta are
         // still written.
         ps.AddCommand(command).AddParameter("Thing", new[] { "alpha", "bet*" }).AddParameter("FailOn", _b.Id);

         // The output is sorted because the parallel cmdlet's workers may finish in any order.
         var output = ps.Invoke().Select(o => o.BaseObject.ToString()).OrderBy(s => s).ToList();

         Assert.Equal(new[] { _a.Id + ":alpha", _b.Id + ":beta" }, output);
         var error = Assert.Single(ps.Streams.Error);
         Assert.StartsWith("Test_WorkFailed", error.FullyQualifiedErrorId);
         Assert.Contains(_b.Id, error.Exception.Message);
      }

      [Fact]
      public void UnknownNameIsReportedAndTheEmptiedMandatoryViParameterSkipsTheWork()
      {
         using var ps = CreateShell();
         ps.AddCommand("Test-SdkThing").AddParameter("Thing", "nosuch");

         // The name lookup finds nothing, so the mandatory check stops the cmdlet before Work runs
         // and nothing is written.
         Assert.Empty(ps.Invoke());

         var ids = ps.Streams.Error.Select(e => e.FullyQualifiedErrorId).ToList();
         // The errors come in order: first the failed lookup of "nosuch", then the mandatory
         // ViParameter left empty.
         Assert.Equal(2, ids.Count);
         Assert.StartsWith("Sdk_Obn_ObjectNotFound", ids[0]);
         Assert.Contains("nosuch", ps.Streams.Error[0].Exception.Message);
         Assert.StartsWith("Sdk_BaseCmdlet_ViParameterMandatory", ids[1]);
      }

      [Fact]
      public void CriticalErrorEndsTheCmdlet()
      {
         using var ps = CreateShell();
         ps.AddCommand("Test-SdkThing").AddParameter("Thing", "alpha").AddParameter("FailOn", _a.Id)
           .AddParameter("Critical");

         // ThrowsAny accepts RuntimeException or any subclass of it.
         var thrown = Assert.ThrowsAny<RuntimeException>(() => ps.Invoke());

         Assert.Contains("work failed on " + _a.Id, thrown.Message);
      }
   }

   public class TestProvidingComponentImpl : ComponentInterop
   {
      /// <summary>
      /// A static log shared by both components, which records lifecycle calls in the order they
      /// happen.
      /// </summary>
      public static readonly List<string> Calls = new List<string>();

      private class NamedService : ComponentServiceInterop
      {
         /// <summary>
         /// The name under which this service appears in the dictionary given to
         /// OnComponentsInitialized.
         /// </summary>
         public string Name => "SdkTestService";
      }

      public ComponentServiceInterop[] ProvidedServices => new ComponentServiceInterop[] { new NamedService() };
      public void Initialize() => Calls.Add("provider.Initialize");
      public void OnComponentsInitialized(IDictionary<string, ComponentServiceInterop> services) => Calls.Add("provider.OnComponentsInitialized");
      public void Uninitialize() { }
   }

   public class TestConsumingComponentImpl : ComponentInterop
   {
      public static IDictionary<string, ComponentServiceInterop> Received;

      public ComponentServiceInterop[] ProvidedServices => new ComponentServiceInterop[0];
      public void Initialize() => TestProvidingComponentImpl.Calls.Add("consumer.Initialize");

      public void OnComponentsInitialized(IDictionary<string, ComponentServiceInterop> services)
      {
         TestProvidingComponentImpl.Calls.Add("consumer.OnComponentsInitialized");
         // The dictionary is kept so that the test can check it holds the providing component's
         // service.
         Received = services;
      }

      public void Uninitialize() { }
   }

   public class ComponentManagerTests
   {
      [Fact]
      public void ComponentsOfTheFolderStartOnceAndGetTheServicesByName()
      {
         // A fresh folder holds only the copy of this assembly, so LoadComponents sees just these
         // test components.
         var folder = Directory.CreateTempSubdirectory("sdk-components").FullName;
         try
         {
            var assembly = typeof(ComponentManagerTests).Assembly.Location;
            File.Copy(assembly, Path.Combine(folder, Path.GetFileName(assembly)));

            var started = ComponentManager.LoadComponents(folder);
            // Loading the same folder again returns nothing, because components start only once.
            var again = ComponentManager.LoadComponents(folder);

            Assert.Contains(started, c => c is TestProvidingComponentImpl);
            Assert.Contains(started, c => c is TestConsumingComponentImpl);
            Assert.Empty(again);
            var calls = TestProvidingComponentImpl.Calls;
            // Both cross checks require each component's Initialize to come before the other's
            // OnComponentsInitialized.
            Assert.True(calls.IndexOf("consumer.Initialize") < calls.IndexOf("provider.OnComponentsInitialized"));
            Assert.True(calls.IndexOf("provider.Initialize") < calls.IndexOf("consumer.OnComponentsInitialized"));
            Assert.True(TestConsumingComponentImpl.Received.ContainsKey("SdkTestService"));
         }
         finally
         {
            Directory.Delete(folder, true);
         }
      }
   }
}
