using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Security;
using System.Threading;
using System.Web;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.FileSystem;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCore;
using EvteTo.VimAutomation.Sdk.Reflection.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Common.Interop.V1.Certificate;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10.Logging;
using EvteTo.VimAutomation.Sdk.Util10.Processing;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using EvteTo.VimAutomation.ViCore.Impl.InventoryContentsQuerying;
using EvteTo.VimAutomation.ViCore.Impl.ServiceWrappers;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCore.EntityHandling;
using EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCore.EssentialComponents;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using Vim = EvteTo.Vim;
using VimRuntimeMetadata = EvteTo.VimAutomation.Sdk.Reflection.V1.VimApiRuntimeMetadata;
using System.Net.Http;
using EvteTo.VimAutomation.ViCore.Impl.ServiceWrappers.ExtensionHandlers;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Core;
using EvteTo.VimAutomation.Common.Util10.Environment;
using EvteTo.VimAutomation.Common.Interop.V1.Environment;
using EvteTo.Security.SSPI;
using EvteTo.VimAutomation.ViCore.Util10.ConnectionInfo;
using EvteTo.VimAutomation.ViCore.Util10.Task;
using EvteTo.VimAutomation.ViCore.Impl.ConnectionStrategies;
using EvteTo.Http.Handlers;
using EvteTo.VimAutomation.Sdk.Types.V1.Logging;
using EvteTo.VimAutomation.ViCore.Util10.Task.EventHandling;
using EvteTo.Binding.Sts.ElementProxy;
using EvteTo.VimAutomation.ViCore.Impl.Connections;
using ICSharpCode.SharpZipLib.Zip;
using System.IO.Compression;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   /// <summary>
   /// Provides the implementation of the common methods of the StorageService class.
   /// </summary>
   public partial class StorageServiceImpl : StorageService
   {
      /// <summary>
      /// Upload a file to a datastore.
      /// </summary>
      /// <param name="sourcePath">
      /// Path to the source file to upload.
      /// </param>
      /// <param name="destinationPath">
      /// Destination path on the datastore. Must be in format 
      /// [datastoreName] filePath
      /// </param>
      /// <param name="username">
      /// Username for the uploading operation.
      /// </param>
      /// <param name="password">
      /// Password for the uploading operation.
      /// </param>
      /// <param name="progressChangedHandler">
      /// Handler for the progress change event.
      /// </param>
      /// <param name="validationHandler">
      /// Optional parameter that serves as a custom certificate validation callback
      /// since certificates created from autodeploy might be issued from internal CA.
      /// </param>
      internal void UploadFile(string sourcePath, string destinationPath, string username, SecureString password,
         ProgressChangedEventHandler progressChangedHandler, IServerCertificateValidationHandler validationHandler)
      {
         // A new helper is created per call, so the progress handler subscription lasts only for
         // this upload.
         var uploadHelper = new HttpUploadHelper(validationHandler);

         if (progressChangedHandler != null)
         {
            uploadHelper.UploadProgressChanged += progressChangedHandler;
         }

         try
         {
            // The destination path is passed to the Uri constructor, so a string it cannot parse
            // throws here. That error is caught below and reported as an upload failure.
            uploadHelper.UploadFile(new Uri(destinationPath), sourcePath, username, password);
         }
         catch (Exception ex)
         {
            // Every upload failure, including a malformed destination, is wrapped in a client-side
            // VimException that names the source file and carries the original message and
            // exception.
            throw ExceptionHelper.CreateClientSideException("Client20_StorageServiceImpl_UploadFile_UploadFailed",
                                                            ErrorCategory.NotSpecified, null, ex,
                                                            typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException),
                                                            ResourceHelper.ResourceService, _client.ConnectionId,
                                                            sourcePath, ex.Message);
         }
      }

      /// <summary>
      /// Upload a file to a datastore.
      /// </summary>
      /// <param name="sourcePath">
      /// Path to the source file to upload.
      /// </param>
      /// <param name="destinationPath">
      /// Destination path on the datastore. Must be in format 
      /// [datastoreName] filePath
      /// </param>
      /// <param name="sessionSecret">
      /// A secret associated with a previously created server session.
      /// </param>
      /// <param name="progressChangedHandler">
      /// Handler for the progress change event.
      /// </param>
      /// <param name="validationHandler">
      /// Optional parameter that serves as a custom certificate validation callback
      /// since certificates created from autodeploy might be issued from internal CA.
      /// </param>
      internal void UploadFile(string sourcePath, string destinationPath, string sessionSecret,
         ProgressChangedEventHandler progressChangedHandler, IServerCertificateValidationHandler validationHandler)
      {
         var uploadHelper = new HttpUploadHelper(validationHandler);
         if (progressChangedHandler != null)
         {
            uploadHelper.UploadProgressChanged += progressChangedHandler;
         }

         try
         {
            // This overload authenticates with the session secret instead of a username and
            // password. Everything else matches the credential overload.
            uploadHelper.UploadFile(new Uri(destinationPath), sourcePath, sessionSecret);
         }
         catch (Exception ex)
         {
            throw ExceptionHelper.CreateClientSideException("Client20_StorageServiceImpl_UploadFile_UploadFailed",
                                                            ErrorCategory.NotSpecified, null, ex,
                                                            typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException),
                                                            ResourceHelper.ResourceService, _client.ConnectionId,
                                                            sourcePath, ex.Message);
         }
      }

      /// <summary>
      /// Download a file from a datastore.
      /// </summary>
      /// <param name="sourcePath">
      /// Source path on the datastore. Must be in format 
      /// [datastoreName] filePath
      /// </param>
      /// <param name="destinationPath">
      /// Destination path to download the datastore file.
      /// </param>
      /// <param name="username">
      /// Username for the uploading operation.
      /// </param>
      /// <param name="password">
      /// Password for the uploading operation.
      /// </param>
      /// <param name="progressChangedHandler">
      /// Handler for the progress change event.
      /// </param>
      /// <param name="completedEventHandler">
      /// Handler for the completed event.
      /// </param>
      /// <param name="validationHandler">
      /// Optional parameter that serves as a custom certificate validation callback
      /// since certificates created from autodeploy might be issued from internal CA.
      /// </param>
      /// <returns>
      /// TaskInterop instance
      /// </returns>
      internal TaskInterop DownloadFile(string sourcePath, string destinationPath, string username, SecureString password,
         EventHandler<HttpProgressEventArgs> progressChangedHandler,
         EventHandler<AsyncCompletedEventArgs> completedEventHandler, IServerCertificateValidationHandler validationHandler)
      {
         // The credential and session overloads differ only in how the HTTP helper authenticates.
         // Both share the private overload below for task handling and error reporting.
         return DownloadFile(HttpDownloadHelper.CreateClientWithCredentialAuth(validationHandler, username, password),
                             sourcePath, destinationPath, progressChangedHandler, completedEventHandler);
      }

      /// <summary>
      /// Download a file from a datastore.
      /// </summary>
      /// <param name="sourcePath">
      /// Source path on the datastore. Must be in format 
      /// [datastoreName] filePath
      /// </param>
      /// <param name="destinationPath">
      /// Destination path to download the datastore file.
      /// </param>
      /// <param name="sessionSecret">
      /// A secret associated with a previously created server session.
      /// </param>
      /// <param name="progressChangedHandler">
      /// Handler for the progress change event.
      /// </param>
      /// <param name="completedEventHandler">
      /// Handler for the completed event.
      /// </param>
      /// <param name="validationHandler">
      /// Optional parameter that serves as a custom certificate validation callback
      /// since certificates created from autodeploy might be issued from internal CA.
      /// </param>
      /// <returns>
      /// TaskInterop instance
      /// </returns>
      internal TaskInterop DownloadFile(string sourcePath, string destinationPath, string sessionSecret,
         EventHandler<HttpProgressEventArgs> progressChangedHandler,
         EventHandler<AsyncCompletedEventArgs> completedEventHandler, IServerCertificateValidationHandler validationHandler)
      {
         return DownloadFile(HttpDownloadHelper.CreateClientWithSessionReuse(validationHandler, sessionSecret),
                             sourcePath, destinationPath, progressChangedHandler, completedEventHandler);
      }

      private TaskInterop DownloadFile(HttpDownloadHelper webClient, string sourcePath, string destinationPath,
         EventHandler<HttpProgressEventArgs> progressChangedHandler,
         EventHandler<AsyncCompletedEventArgs> completedEventHandler)
      {
         // Only the last 90 characters of a long source path are kept for the task description,
         // prefixed with "...". A 100-character path shows as "..." plus its final 90 characters,
         // so the file name at the end stays visible.
         var displayPath = sourcePath.Length > 90 ? "..." + sourcePath.Substring(sourcePath.Length - (90)) : sourcePath;
         // The download runs as a client-side task so the caller gets a TaskInterop back; the
         // delegate's return value, the local destination path, becomes the task result.
         return ViCore.Util10.Task.ClientSideTaskImpl.Run(null, string.Format(Resources.Strings.Client20_StorageServiceImpl_DownloadFile_TaskDescription, displayPath),
            delegate(ClientSideTask task, object taskResult)
         {
            // These two locals are written by the completion handler and read by the polling loop
            // below. The handler is attached before the download starts so a quick completion is
            // not missed.
            var operationCompleted = false;
            Exception operationError = null;
            // The helper is disposed when this block exits, right after the asynchronous download
            // is started, and before the loop below waits for completion. Moving the wait or the
            // disposal changes whether the transfer can still finish.
            using (webClient)
            {
               webClient.DownloadFileCompleted +=
                  (sender, e) =>
                  {
                     operationCompleted = true;
                     operationError = e.Error;
                  };
               // Progress from the helper is mirrored onto the task's percent-complete, so task
               // tracking shows progress even with no caller handler.
               webClient.DownloadProgressChanged +=
                   (sender, args) => { ((ViCore.Util10.Task.ClientSideTaskImpl)task).SetPercentComplete(args.ProgressPercentage); };

               // The caller's handlers are optional and are added after the internal ones, so the
               // task state is updated before the caller is notified.
               if (progressChangedHandler != null)
               {
                  webClient.DownloadProgressChanged += progressChangedHandler;
               }

               if (completedEventHandler != null)
               {
                  webClient.DownloadFileCompleted += completedEventHandler;
               }

               try
               {
                  // A failure thrown while starting the download is recorded rather than rethrown,
                  // so it takes the same error path as a failure reported through the completion
                  // event.
                  webClient.DownloadFileAsync(new Uri(sourcePath), destinationPath);
               }
               catch (Exception exc)
               {
                  operationError = exc;
               }
            }

            // The loop only runs if starting succeeded. If it failed, no completion event is
            // awaited, which keeps the task from waiting forever on a download that never began.
            if (operationError == null)
            {
               // The task thread polls once a second until the completion handler sets the flag,
               // so completion is seen up to a second late.
               while (!operationCompleted)
               {
                  Thread.Sleep(1000);
               }
            }

            if (operationError != null)
            {
               // For an HttpRequestException, the inner exception's message is used when one
               // exists, since it carries the underlying cause. Otherwise the error's own message
               // is used.
               var errorMessage =
            operationError is HttpRequestException && operationError.InnerException != null
                  ? operationError.InnerException.Message
                  : operationError.Message;
               // Any download failure becomes a client-side VimException that carries the
               // connection id, the datastore source path and the message chosen above, with the
               // original error kept as the inner exception.
               throw ExceptionHelper.CreateClientSideException("Client20_StorageServiceImpl_DownloadFile_DownloadFailed",
                                                               ErrorCategory.NotSpecified, null, operationError,
                                                               typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException),
                                                               ResourceHelper.ResourceService, _client.ConnectionId,
                                                               sourcePath, errorMessage);
            }

            return destinationPath;
         });
      }

      internal enum DatastoreType { Unknown, Nas, Vmfs }
      private static readonly Dictionary<string, DatastoreType> datastoreTypeCache = new Dictionary<string, DatastoreType>();
   }
}
