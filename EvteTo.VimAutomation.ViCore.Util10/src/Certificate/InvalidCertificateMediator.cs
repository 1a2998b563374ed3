using System;
using System.Threading;
using EvteTo.VimAutomation.ViCore.Interop.V1.Certificate;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Util10.Certificate
{
   /// <summary>
   /// Passes certificate warnings and prompts from a connecting thread to the pipeline thread,
   /// the only one that may write to the host. The connecting thread posts a request and waits;
   /// the pipeline thread polls with <see cref="PollForRequest"/>, shows the request and reports
   /// back with <see cref="ReportWriteWarningCompleted"/> or <see cref="ReportRequestCompleted"/>.
   /// </summary>
   public class InvalidCertificateMediator : IInvalidCertificateMediator, IDisposable
   {
      /// <summary>
      /// A connecting thread stops waiting when the pipeline thread has not polled for this long
      /// (the command was stopped); a prompt then counts as declined.
      /// </summary>
      private static readonly TimeSpan AbandonAfter = TimeSpan.FromSeconds(30);

      private readonly object _lock = new object();
      private readonly AutoResetEvent _requestPosted = new AutoResetEvent(false);
      private readonly AutoResetEvent _requestCompleted = new AutoResetEvent(false);
      private readonly SemaphoreSlim _oneRequest = new SemaphoreSlim(1, 1);
      private PostedRequest _request;
      private bool _requestTaken;
      private PromptAction _answer;
      private DateTime _lastPoll = DateTime.UtcNow;

      public InvalidCertificateMediator(int timeoutMs)
      {
         TimeoutMs = timeoutMs;
      }

      public int TimeoutMs { get; private set; }

      /// <summary>
      /// The request being handled, or null.
      /// </summary>
      public IInvalidCertificateUiEventRequest UiEventRequest
      {
         get { lock (_lock) { return _request; } }
      }

      /// <summary>
      /// Pipeline thread: waits at most <see cref="TimeoutMs"/> for a request; null if none came.
      /// </summary>
      public IInvalidCertificateUiEventRequest PollForRequest()
      {
         lock (_lock)
         {
            _lastPoll = DateTime.UtcNow;
            if (_request != null && !_requestTaken)
            {
               _requestTaken = true;
               return _request;
            }
         }

         if (_requestPosted.WaitOne(TimeoutMs))
         {
            lock (_lock)
            {
               _lastPoll = DateTime.UtcNow;
               if (_request != null && !_requestTaken)
               {
                  _requestTaken = true;
                  return _request;
               }
            }
         }
         return null;
      }

      public void ReportWriteWarningCompleted()
      {
         bool complete;
         lock (_lock)
         {
            complete = _request != null && !_request.PromptInvalidCertificateAction;
         }
         if (complete)
         {
            _requestCompleted.Set();
         }
      }

      public void ReportRequestCompleted(PromptAction promptAction)
      {
         lock (_lock)
         {
            _answer = promptAction;
         }
         _requestCompleted.Set();
      }

      /// <summary>
      /// Connecting thread: shows the warning and asks the user; blocks until the answer comes.
      /// </summary>
      public PromptAction PromptInvalidCertificateAction(string warningMessage)
      {
         return Post(new PostedRequest(warningMessage, true)) ? _answer : PromptAction.None;
      }

      /// <summary>
      /// Connecting thread: shows the warning; blocks until it was written.
      /// </summary>
      public void WriteValidationWarning(string warningMessage)
      {
         Post(new PostedRequest(warningMessage, false));
      }

      public void Dispose()
      {
         _requestPosted.Dispose();
         _requestCompleted.Dispose();
         _oneRequest.Dispose();
      }

      private bool Post(PostedRequest request)
      {
         _oneRequest.Wait();
         try
         {
            lock (_lock)
            {
               _request = request;
               _requestTaken = false;
               _answer = PromptAction.None;
               _lastPoll = DateTime.UtcNow;
            }
            _requestCompleted.Reset();
            _requestPosted.Set();

            while (true)
            {
               if (_requestCompleted.WaitOne(Math.Max(TimeoutMs, 10)))
                  return true;

               lock (_lock)
               {
                  if (DateTime.UtcNow - _lastPoll > AbandonAfter)
                     return false;
               }
            }
         }
         finally
         {
            lock (_lock)
            {
               _request = null;
            }
            _oneRequest.Release();
         }
      }

      private class PostedRequest : IInvalidCertificateUiEventRequest
      {
         public PostedRequest(string warning, bool prompt)
         {
            Warning = warning;
            PromptInvalidCertificateAction = prompt;
         }

         public string Warning { get; private set; }

         public bool PromptInvalidCertificateAction { get; private set; }
      }
   }
}
