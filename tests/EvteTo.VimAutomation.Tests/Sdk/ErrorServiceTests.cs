/*
 * Drives the shared error service through error callback scopes to show which errors are
 * collected, which are thrown, and in what order stacked callbacks see them. Each
 * ErrorCallbackScope makes its callback active for the length of its using block. ProcessError
 * hands an error to the active callbacks, newest first, and throws it when none handles it.
 * Severity and the distributed-terminating mark can force a throw even when a callback has handled
 * the error. The error service belongs to the process-wide core service, hence the shared
 * collection.
 */
using System;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Sdk
{
    [Collection("SdkCoreService")]
    public class ErrorServiceTests
    {
        /// <summary>
        /// Fetched from CoreServiceFactory on every access instead of being stored.
        /// </summary>
        private static ErrorServiceInterop Errors => CoreServiceFactory.CoreService.ErrorService;

        /// <summary>
        /// The default severity is Error. Tests pass Warning or Critical to reach the other
        /// branches.
        /// </summary>
        private static VimException NewError(VimExceptionSeverity severity = VimExceptionSeverity.Error) =>
            new VimException("Test_Error", ErrorCategory.InvalidArgument, "bad input", severity);

        [Fact]
        public void CollectingScopeTakesErrorsAndUnhandledOnesAreThrownAfterIt()
        {
            // Collects any VimException that reaches it, which counts as handling it.
            var collector = new StandardErrorCallback().SetCollectedType(typeof(VimException));
            var error = NewError();
            using (new ErrorCallbackScope(collector))
            {
                Errors.ProcessError(error);
            }
            Assert.Same(error, Assert.Single(collector.CollectedErrors));

            // The scope is gone: nobody handles the next error, so it is thrown.
            Assert.Same(error, Assert.Throws<VimException>(() => Errors.ProcessError(error)));
        }

        [Fact]
        public void WarningsAreNotThrownButTerminatingErrorsAreEvenWhenHandled()
        {
            // A warning with no callback in place returns quietly, while an Error-severity one is
            // thrown, as the previous test shows.
            Errors.ProcessError(NewError(VimExceptionSeverity.Warning));

            // Handles every error, so any throw below comes from severity or from the terminating
            // mark, not from a missing handler.
            var handled = new CustomErrorCallback(e => true);
            using (new ErrorCallbackScope(handled))
            {
                Assert.Throws<VimException>(() => Errors.ProcessError(NewError(VimExceptionSeverity.Critical)));

                // The mark is carried on this error instance and still causes a throw even though
                // a callback handles it.
                var marked = NewError().MakeDistributedTerminatingError();
                Assert.Throws<VimException>(() => Errors.ProcessError(marked));

                // Ensure-non-terminating clears the mark and never throws.
                Errors.ProcessErrorEnsureNonTerminating(marked);
                Assert.False(Errors.IsDistributedTerminatingError(marked));
            }
        }

        [Fact]
        public void TransformationRaisesSeverityAndNewestCallbackSeesErrorFirst()
        {
            var outer = new StandardErrorCallback().SetCollectedType(typeof(Exception));
            // Raises any ViError it sees to Critical severity. The change is made on the error
            // object itself, as the assertion on serverError shows.
            var inner = new StandardErrorCallback().SetTransformation(typeof(ViError), VimExceptionSeverity.Critical);
            using (new ErrorCallbackScope(outer))
            using (new ErrorCallbackScope(inner))
            {
                // inner is the newest scope, so it sees this error first and raises it to
                // Critical. A Critical error is thrown even though outer would collect it.
                var serverError = new ViError("Test_Server", ErrorCategory.NotSpecified, "server said no");
                Assert.Throws<ViError>(() => Errors.ProcessError(serverError));
                Assert.Equal(VimExceptionSeverity.Critical, serverError.Severity);

                // A plain client error is not transformed, so it falls through to the collector.
                Errors.ProcessError(NewError());
            }
            // Only the plain VimException reached outer; the ViError was thrown without being
            // collected.
            Assert.Single(outer.CollectedErrors);
        }

        [Fact]
        public void AnErrorACallbackReportsGoesToTheCallbacksBeneathIt()
        {
            var bottom = new StandardErrorCallback().SetCollectedType(typeof(VimException));
            // The error it re-reports goes to bottom, the callback beneath it, and not back to
            // writer itself.
            var writer = new CustomErrorCallback(e => { Errors.ProcessError(e); return true; });
            using (new ErrorCallbackScope(bottom))
            using (new ErrorCallbackScope(writer))
            {
                Errors.ProcessError(NewError());
            }
            Assert.Single(bottom.CollectedErrors);
        }

        [Fact]
        public void ClientSideExceptionGetsTheRequestedTypeAndFallsBackToTheIdAsText()
        {
            // No text is found for Test_NoSuchText, so the message falls back to the id itself.
            // The last argument becomes ConnectionId on the requested type.
            var error = ExceptionHelper.CreateClientSideException("Test_NoSuchText", ErrorCategory.ObjectNotFound,
                "target", null, typeof(ViServerConnectionFaultForTest), null, "/VIServer=u@h:443/");
            var typed = Assert.IsType<ViServerConnectionFaultForTest>(error);
            Assert.Equal("Test_NoSuchText", typed.Message);
            Assert.Equal("/VIServer=u@h:443/", typed.ConnectionId);
            Assert.Equal("target", typed.TargetObject);
        }

        /// <summary>
        /// The test expects CreateClientSideException to build this type. It offers ViError's full
        /// constructor, which takes id, category, message, severity, target, inner error,
        /// recommended action and connection id.
        /// </summary>
        public class ViServerConnectionFaultForTest : ViError
        {
            public ViServerConnectionFaultForTest(string errorId, ErrorCategory errorCategory, string message,
                VimExceptionSeverity severity, object targetObject, Exception innerException,
                string recommendedAction, string connectionId)
                : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId)
            {
            }
        }
    }
}
