/*
 * Tests how a bad server certificate is handled under the Prompt, Fail and Ignore actions, and
 * where the answer is kept: for the session only, or in the user's TrustedCertificates.txt. The
 * first two tests run a real HTTPS handshake against TlsServer, a local server with a self-signed
 * certificate. The rest call SharedCertificateHelper's callback directly with AnsweringMediator,
 * which stands in for the prompt and the warning. Session exceptions and folders are static, so
 * ScratchFolders clears them around each test, and the ViCoreHelpers collection runs these classes
 * one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EvteTo.VimAutomation.Common.Util10;
using EvteTo.VimAutomation.Common.Util10.Certificate;
using EvteTo.VimAutomation.Common.Util10Ps.Certificate;
using EvteTo.VimAutomation.ViCore.Interop.V1.Certificate;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10.Certificate;
using EvteTo.VimAutomation.ViCore.Util10Ps.Certificate;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViCoreHelpers
{
    [Collection("ViCoreHelpers")]
    public class CertificateDecisionTests : ScratchFolders
    {
        /// <summary>
        /// Forty hex digits, the length of a SHA-1 thumbprint; the callback tests pass it without a
        /// real certificate, and one test looks it up in lower case to show that matching ignores
        /// case.
        /// </summary>
        private const string Thumbprint = "0A1B2C3D4E5F60718293A4B5C6D7E8F901234567";

        [Fact]
        public void CertificateAcceptedOnceAtThePromptIsTrustedByLaterConnectionsOfTheSession()
        {
            using (var server = new TlsServer())
            {
                // As Connect-VIServer does: the connection runs on another thread, while this
                // (pipeline) thread polls the mediator, shows the warning and answers the prompt.
                var mediator = new InvalidCertificateMediator(50);
                // Counts only prompt requests; warning requests are answered without being
                // counted.
                var prompts = 0;
                string body;
                // The handler gets the transient wrapper while the loop below talks to the
                // mediator itself; both are disposed before the second connection, which uses no
                // mediator.
                using (var transient = new TransientInvalidCertificateMedaitor(mediator))
                using (var client = HttpClientUtil.CreateHttpClient(new ServerCertificateValidationHandler(BadCertificateAction.Prompt, transient)))
                {
                    // The request runs on a pool thread because the handshake waits for a prompt
                    // that only this loop answers; calling it on this thread would block forever.
                    var connecting = Task.Run(() => client.GetStringAsync(server.Url).GetAwaiter().GetResult());
                    // Caps the polling at 20 seconds so that a connection that never completes
                    // still ends the loop.
                    var deadline = DateTime.UtcNow.AddSeconds(20);
                    while (!connecting.IsCompleted && DateTime.UtcNow < deadline)
                    {
                        // Null means nothing is waiting, so the loop spins and polls again without
                        // sleeping.
                        var request = mediator.PollForRequest();
                        if (request == null)
                            continue;
                        // IgnoreOnceForCurrentHost accepts the certificate and, as the second
                        // connection shows, records it for the session.
                        if (request.PromptInvalidCertificateAction)
                        {
                            prompts++;
                            mediator.ReportRequestCompleted(PromptAction.IgnoreOnceForCurrentHost);
                        }
                        else
                        {
                            mediator.ReportWriteWarningCompleted();
                        }
                    }
                    // GetResult rethrows any failure of the handshake or request, so the test
                    // reports the real error instead of a wrong body.
                    body = connecting.GetAwaiter().GetResult();
                }
                Assert.Equal("ok", body);
                // Exactly one prompt: the handshake asks about the certificate once.
                Assert.Equal(1, prompts);

                // a later connection that may not ask anyone accepts it from the session's exceptions
                using (var client = HttpClientUtil.CreateHttpClient(new TrustCertStoreValidationHandler(new Uri(server.Url), BadCertificateAction.Fail)))
                {
                    // With BadCertificateAction.Fail this handler has no one to ask, so success
                    // can only come from the session exception recorded by the earlier answer.
                    Assert.Equal("ok", client.GetStringAsync(server.Url).GetAwaiter().GetResult());
                }
            }
        }

        [Fact]
        public void FailRejectsTheConnectionWithoutAsking()
        {
            using (var server = new TlsServer())
            {
                // This answer would accept the certificate if anyone asked, so the rejection below
                // shows that Fail never consults the mediator.
                var mediator = new AnsweringMediator(PromptAction.IgnoreForCurrentUser);
                using (var transient = new TransientInvalidCertificateMedaitor(mediator))
                using (var client = HttpClientUtil.CreateHttpClient(new ServerCertificateValidationHandler(BadCertificateAction.Fail, transient)))
                {
                    // ThrowsAny also accepts types derived from HttpRequestException.
                    Assert.ThrowsAny<HttpRequestException>(() => client.GetStringAsync(server.Url).GetAwaiter().GetResult());
                }
                Assert.Equal(0, mediator.Prompts);
                Assert.Empty(mediator.Warnings);
            }
        }

        [Fact]
        public void DeniedPromptRejectsAndStoresNothing()
        {
            var mediator = new AnsweringMediator(PromptAction.None);

            // PromptAction.None makes the callback return false after one prompt, and nothing is
            // stored for the host.
            Assert.False(SharedCertificateHelper.PromptForInvalidCertificateActionCallback("host-a", Thumbprint, "bad", BadCertificateAction.Prompt, mediator));
            Assert.Equal(1, mediator.Prompts);
            Assert.False(TrustedCertificateStore.HasCertificateException("host-a", Thumbprint));
        }

        [Fact]
        public void CertificateAcceptedPermanentlyIsTrustedForTheUserInANewSession()
        {
            var mediator = new AnsweringMediator(PromptAction.IgnoreForCurrentUser);

            // IgnoreForCurrentUser accepts the certificate and writes it to the user's file.
            Assert.True(SharedCertificateHelper.PromptForInvalidCertificateActionCallback("host-b", Thumbprint, "bad", BadCertificateAction.Prompt, mediator));

            // Clearing the session leaves only the file as the source, so the next lookup proves
            // the file was read.
            CertificateExceptionStore.ClearSessionExceptions();
            // Host and thumbprint match regardless of case.
            Assert.True(TrustedCertificateStore.HasCertificateException("HOST-B", Thumbprint.ToLowerInvariant()));
            // The exception is bound to its host: the same thumbprint on another host is not
            // trusted.
            Assert.False(TrustedCertificateStore.HasCertificateException("host-c", Thumbprint));
            Assert.True(File.Exists(Path.Combine(UserDir, "TrustedCertificates.txt")));
        }

        [Fact]
        public void IgnoreWarnsAndTrustsForTheSessionOnly()
        {
            var mediator = new AnsweringMediator(PromptAction.None);

            // Ignore accepts without prompting, but still writes a warning and adds a session
            // exception.
            Assert.True(SharedCertificateHelper.PromptForInvalidCertificateActionCallback("host-d", Thumbprint, "bad certificate", BadCertificateAction.Ignore, mediator));

            Assert.Equal(0, mediator.Prompts);
            // The warning starts with the given message followed by a newline; the text after it
            // is not checked.
            Assert.StartsWith("bad certificate\n", Assert.Single(mediator.Warnings));
            Assert.True(TrustedCertificateStore.HasCertificateException("host-d", Thumbprint));
            // Clearing the session removes the exception, since Ignore writes nothing to the file.
            CertificateExceptionStore.ClearSessionExceptions();
            Assert.False(TrustedCertificateStore.HasCertificateException("host-d", Thumbprint));
        }

        /// <summary>
        /// Answers every prompt with a fixed action, counts the prompts and records the warnings.
        /// Its polling members return null or do nothing, because the callback tests call the
        /// mediator directly and nothing polls it.
        /// </summary>
        private sealed class AnsweringMediator : IInvalidCertificateMediator
        {
            private readonly PromptAction _answer;

            public AnsweringMediator(PromptAction answer)
            {
                _answer = answer;
            }

            public int Prompts { get; private set; }
            public List<string> Warnings { get; } = new List<string>();

            public PromptAction PromptInvalidCertificateAction(string warningMessage)
            {
                Prompts++;
                return _answer;
            }

            public void WriteValidationWarning(string warningMessage) => Warnings.Add(warningMessage);
            public IInvalidCertificateUiEventRequest PollForRequest() => null;
            public void ReportRequestCompleted(PromptAction promptAction) { }
            public void ReportWriteWarningCompleted() { }
            public int TimeoutMs => 100;
            public IInvalidCertificateUiEventRequest UiEventRequest => null;
        }

        /// <summary>
        /// An HTTPS server on 127.0.0.1 (port from the OS) with a self-signed certificate; it answers
        /// every request with "ok" and stops when disposed.
        /// </summary>
        private sealed class TlsServer : IDisposable
        {
            /// <summary>
            /// Port 0 lets the OS choose a free port, which the constructor reads back once the
            /// listener has started.
            /// </summary>
            private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
            /// <summary>
            /// Cancels on its own after 30 seconds, which bounds the accept and read waits even if
            /// Dispose is never called.
            /// </summary>
            private readonly CancellationTokenSource _stop = new CancellationTokenSource(TimeSpan.FromSeconds(30));
            private readonly X509Certificate2 _certificate;

            public TlsServer()
            {
                using (var rsa = RSA.Create(2048))
                {
                    var request = new CertificateRequest("CN=vicorehelpers-test", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                    var names = new SubjectAlternativeNameBuilder();
                    names.AddIpAddress(IPAddress.Loopback);
                    request.CertificateExtensions.Add(names.Build());
                    // The validity window runs from one day before now to one day after, so clock
                    // skew does not make it expired.
                    using (var selfSigned = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1)))
                    {
                        // Reloads the certificate from a PFX export of itself so the server
                        // certificate carries its private key in a form that SslStream can use.
                        _certificate = X509CertificateLoader.LoadPkcs12(selfSigned.Export(X509ContentType.Pfx), null);
                    }
                }
                // The listener must be started before LocalEndpoint reports the port that was
                // chosen.
                _listener.Start();
                Url = $"https://127.0.0.1:{((IPEndPoint)_listener.LocalEndpoint).Port}/";
                // Serve runs in the background and is not awaited; it stops when the token is
                // cancelled or the listener is stopped.
                Task.Run(Serve);
            }

            public string Url { get; }

            private async Task Serve()
            {
                while (!_stop.IsCancellationRequested)
                {
                    TcpClient tcp;
                    // Cancellation or Stop makes the accept throw, and the return then ends the
                    // server.
                    try { tcp = await _listener.AcceptTcpClientAsync(_stop.Token); }
                    catch (Exception) { return; }
                    // Each connection is handled in its own task so that the loop can go back to
                    // accepting.
                    _ = Task.Run(async () =>
                    {
                        using (tcp)
                        using (var ssl = new SslStream(tcp.GetStream()))
                        {
                            try
                            {
                                await ssl.AuthenticateAsServerAsync(_certificate);
                                var buffer = new byte[4096];
                                var seen = new StringBuilder();
                                // Reads until the blank line that ends the request headers; any
                                // body is ignored. A read of 0 means the client closed the
                                // connection first.
                                while (!seen.ToString().Contains("\r\n\r\n"))
                                {
                                    var read = await ssl.ReadAsync(buffer, 0, buffer.Length, _stop.Token);
                                    if (read == 0) return;
                                    seen.Append(Encoding.ASCII.GetString(buffer, 0, read));
                                }
                                // Content-Length 2 matches "ok", and Connection: close keeps the
                                // client from reusing the connection.
                                var answer = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/plain\r\nContent-Length: 2\r\nConnection: close\r\n\r\nok");
                                await ssl.WriteAsync(answer, 0, answer.Length, _stop.Token);
                            }
                            catch (Exception)
                            {
                                // a client that rejects the certificate ends the handshake
                            }
                        }
                    });
                }
            }

            public void Dispose()
            {
                // Cancels first, then stops the listener to break a pending accept, and only then
                // disposes the certificate.
                _stop.Cancel();
                _listener.Stop();
                _certificate.Dispose();
            }
        }
    }
}
