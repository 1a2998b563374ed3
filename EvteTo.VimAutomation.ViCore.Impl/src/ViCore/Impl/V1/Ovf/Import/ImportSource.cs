/*
 * Imports an OVF or OVA package by uploading each file item of an import spec to the device URLs
 * of an NFC lease, then checks the uploaded data against the package's manifest and signing
 * certificate. CreateImportSource picks a subclass by file extension. Import sorts the file items
 * into rooted local paths, absolute URIs and relative paths and uploads them in that order. Only
 * after all uploads does it ask the subclass for the manifest and certificate. Every uploaded
 * stream is kept in a shared list so its hash can be compared with the manifest at the end, and
 * each upload body is hashed and compared with the SHA-1 the server returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web;
using EvteTo.Http.Handlers;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Hashing;
using EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Tar;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Common.Util10.Certificate;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.Common.Util10;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Common.Interop.V1.Certificate;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EH = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Import
{
   using EvteTo.Vim;
   using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
   using FileInfo = System.IO.FileInfo;

   /// <summary>
   /// Base for package sources; subclasses supply the descriptor text, upload relative items from
   /// their own storage and hand over the manifest and certificate once reading is done.
   /// </summary>
   internal abstract class ImportSource : IDisposable
   {
      /// <summary>
      /// Streams of the uploaded items in upload order, checked by CheckManifest after all uploads;
      /// subclasses add theirs through RegisterValidatingStream.
      /// </summary>
      private readonly List<ValidatingStream> _uploadedStreams = new List<ValidatingStream>();

      protected ImportSource(bool forceImport)
      {
         ForceImport = forceImport;
      }

      /// <summary>
      /// A null argument throws ArgumentNullException and a missing file throws
      /// FileNotFoundException. The extension is lower-cased and trimmed, so "Disk.OVA" yields an
      /// OvaFileImportSource, while any other extension such as ".zip" raises a client-side
      /// invalid-argument error that carries the extension.
      /// </summary>
      public static ImportSource CreateImportSource(FileInfo importSource, bool forceImport)
      {
         if (importSource == null)
         {
            throw new ArgumentNullException("importSource");
         }

         if (!importSource.Exists)
         {
            throw new FileNotFoundException(importSource.FullName);
         }

         ImportSource retVal;

         string extension = importSource.Extension.ToLower().Trim();
         switch (extension)
         {
            case ".ovf":
               retVal = new OvfFileImportSource(importSource, forceImport);
               break;
            case ".ova":
               retVal = new OvaFileImportSource(importSource, forceImport);
               break;
            default:
               throw EH.CreateClientSideException("ViCore_VappServiceImpl_ImportVApp_UnsupporedFormat", ErrorCategory.InvalidArgument, null, null, typeof(ViError), ResourceHelper.ResourceService, null, extension);
         }

         return retVal;
      }

      /// <summary>
      /// Disposing only delegates to the subclass's Close.
      /// </summary>
      public void Dispose()
      {
         Close();
      }

      public abstract string GetOvfDescription();

      /// <summary>
      /// All items are uploaded first and validated afterwards, so a manifest or certificate
      /// failure is reported only after the data has already been sent to the host.
      /// </summary>
      public void Import(OvfCreateImportSpecResult importSpecResult, VMHostInterop host,
         ClientSideTaskInterop task, NfcLease lease, HttpNfcLeaseInfo leaseInfo)
      {
         List<OvfFileItem> absolutePathItems = new List<OvfFileItem>();
         List<OvfFileItem> webPathItems = new List<OvfFileItem>();
         List<OvfFileItem> relativePathItems = new List<OvfFileItem>();
         foreach (OvfFileItem item in importSpecResult.FileItem)
         {
            // Rooted local paths are tested first, so a path such as "C:\disk.vmdk", which could
            // also parse as an absolute file URI, is treated as a local file.
            if (Path.IsPathRooted(item.Path))
            {
               absolutePathItems.Add(item);
            }
            else
            {
               Uri uriResult;
               if (Uri.TryCreate(item.Path, UriKind.Absolute, out uriResult))
               {
                  webPathItems.Add(item);
               }
               else
               {
                  relativePathItems.Add(item);
               }
            }
         }

         UploadAbsolutePathFileItems(absolutePathItems, host, task, lease, leaseInfo);
         UploadWebFileItems(webPathItems, host, task, lease, leaseInfo);
         UploadRelativeFileItems(relativePathItems, host, task, lease, leaseInfo);

         OvfManifest manifest;
         OvfCertificate certificate;
         // The manifest and certificate are taken only after the uploads, so the hashes gathered
         // by the uploaded streams are complete when they are checked.
         FinishReading(out manifest, out certificate);

         // The certificate is checked before the per-item manifest check, so a bad signature or an
         // untrusted certificate is reported even when every item hash would match.
         if (certificate != null)
         {
            CheckCertificate(certificate, manifest);
         }

         if (manifest != null)
         {
            CheckManifest(manifest);
         }
      }

      /// <summary>
      /// Throws on the first stream that the manifest marks as corrupt and names that stream's
      /// identifier; any result of IsCorrupt other than true lets the stream pass.
      /// </summary>
      private void CheckManifest(OvfManifest manifest)
      {
         foreach (ValidatingStream uploadedStream in _uploadedStreams)
         {
            if (uploadedStream.IsCorrupt(manifest) == true)
            {
               throw EH.CreateClientSideException("ViCore_VappServiceImpl_ImportVApp_ItemHashManifestMistmatch", ErrorCategory.InvalidData, null, null, typeof(ViError), ResourceHelper.ResourceService, null, uploadedStream.Identifier);
            }
         }
      }

      /// <summary>
      /// A wrong manifest signature always fails. An untrusted certificate fails only without
      /// ForceImport, so a correctly signing but untrusted certificate imports only when forced.
      /// </summary>
      private void CheckCertificate(OvfCertificate certificate, OvfManifest manifest)
      {
         if (certificate.CheckManifest(manifest.Name, manifest.ActualChecksums) == false)
         {
            throw EH.CreateClientSideException("ViCore_Ovf_OvfImportSource_ManifestSignatureError", ErrorCategory.InvalidData, null, null, typeof(ViError), ResourceHelper.ResourceService, null);
         }

         CertificateStatus certStatus = certificate.CheckIfTrusted();
         if (ForceImport == false && certStatus != CertificateStatus.Trusted)
         {
            throw EH.CreateClientSideException("ViCore_Ovf_OvfImportSource_CertError", ErrorCategory.InvalidData, null, null, typeof(ViError), ResourceHelper.ResourceService, null, certStatus);
         }
      }

      /// <summary>
      /// When true, certificate problems on both the source servers and the host are ignored
      /// instead of being handled per SettingsManager.InvalidCertificateAction.
      /// </summary>
      protected bool ForceImport { get; }

      protected void RegisterValidatingStream(ValidatingStream validatingStream)
      {
         _uploadedStreams.Add(validatingStream);
      }

      /// <summary>
      /// Items whose DeviceId matches no lease device URL ImportKey are skipped silently.
      /// </summary>
      private void UploadAbsolutePathFileItems(List<OvfFileItem> fileItems, VMHostInterop host,
         ClientSideTaskInterop task, NfcLease lease, HttpNfcLeaseInfo leaseInfo)
      {
         foreach (var fileItem in fileItems)
         {
            string deviceId = fileItem.DeviceId;
            HttpNfcLeaseDeviceUrl deviceUrl = Array.Find(leaseInfo.DeviceUrl, (m) => m.ImportKey == deviceId);
            if (deviceUrl == null)
            {
               continue;
            }

            string uploadUrl = deviceUrl.Url;
            // The lease's device URL is normalized against the host name before it is used.
            uploadUrl = CommonUtil.NormalizeDeviceUrl(uploadUrl, host.Name);
            string sslThumbprint = deviceUrl.SslThumbprint;

            ValidatingStream stream;
            long? fileSize;

            // A ChunkSize means the item is spread over several files that
            // FileSystemChunkingStream reads in sequence, so no single length is known and the
            // upload uses chunked transfer encoding.
            if (fileItem.ChunkSize != null)
            {
               fileSize = null;
               stream = new FileSystemChunkingStream(fileItem);
            }
            else
            {
               var resourceStream = GetResourceByAbsPath(fileItem.Path, out fileSize);
               if (resourceStream == null)
               {
                  throw new FileItemNotFoundException(fileItem.Path);
               }

               stream = new SimpleValidatingStream(resourceStream, fileItem.Path);
            }

            // Compression may wrap the stream and clear fileSize; the wrapped stream is the one
            // that is uploaded and recorded.
            stream = GetCompressionStream(stream, fileItem.CompressionMethod, ref fileSize);

            using (stream)
            {
               UploadFileItem(uploadUrl, stream, fileSize, lease, task, fileItem.Create, fileItem.CimType,
                  sslThumbprint,
                  ForceImport ? BadCertificateAction.Ignore : SettingsManager.InvalidCertificateAction);
            }

            // The stream is recorded after it is disposed; its hash, identifier and ActualSize are
            // still read later.
            _uploadedStreams.Add(stream);

            // Compares the bytes actually read with the declared size; a mismatch only raises a
            // warning.
            ValidateUploadedItemSize(fileItem, stream.ActualSize);
         }
      }

      /// <summary>
      /// Same flow as for local items, but the data is read over HTTP, and one certificate action
      /// covers both the download from the source server and the upload to the host.
      /// </summary>
      private void UploadWebFileItems(List<OvfFileItem> webPathItems, VMHostInterop host,
         ClientSideTaskInterop task, NfcLease lease, HttpNfcLeaseInfo leaseInfo)
      {
         bool forceImport = ForceImport;
         foreach (var fileItem in webPathItems)
         {
            string deviceId = fileItem.DeviceId;
            HttpNfcLeaseDeviceUrl deviceUrl = Array.Find(leaseInfo.DeviceUrl, (m) => m.ImportKey == deviceId);
            if (deviceUrl == null)
            {
               continue;
            }

            string uploadUrl = deviceUrl.Url;
            uploadUrl = CommonUtil.NormalizeDeviceUrl(uploadUrl, host.Name);
            string sslThumbprint = deviceUrl.SslThumbprint;

            ValidatingStream stream;
            long? fileSize;

            BadCertificateAction onInvalidCertificate = forceImport ? BadCertificateAction.Ignore : SettingsManager.InvalidCertificateAction;
            // The download from the item's own URL is validated against the certificate store
            // under the same force rule as the upload.
            IServerCertificateValidationHandler certValidationHandler = new TrustCertStoreValidationHandler(new Uri(fileItem.Path), onInvalidCertificate);

            if (fileItem.ChunkSize != null)
            {
               fileSize = null;
               stream = new WebChunkingStream(fileItem, certValidationHandler);
            }
            else
            {
               var resourceStream = GetResourceByUri(new Uri(fileItem.Path), out fileSize, certValidationHandler);
               if (resourceStream == null)
               {
                  throw new FileItemNotFoundException(fileItem.Path);
               }

               stream = new SimpleValidatingStream(resourceStream, fileItem.Path);
            }

            stream = GetCompressionStream(stream, fileItem.CompressionMethod, ref fileSize);

            using (stream)
            {
               UploadFileItem(uploadUrl, stream, fileSize, lease, task, fileItem.Create, fileItem.CimType,
                  sslThumbprint,
                  onInvalidCertificate);
            }

            _uploadedStreams.Add(stream);

            ValidateUploadedItemSize(fileItem, stream.ActualSize);
         }
      }

      /// <summary>
      /// A null or negative declared size skips the check. For example, a declared size of 1048576
      /// against 1048000 bytes read sends a FileSizeMismatchException of Warning severity to the
      /// error service instead of throwing.
      /// </summary>
      protected void ValidateUploadedItemSize(OvfFileItem item, long uploadedItemSize)
      {
         if (item.Size == null)
         {
            return;
         }

         if (item.Size >= 0)
         {
            if (uploadedItemSize != item.Size.Value)
            {
               var exception = new FileSizeMismatchException(item.Path, uploadedItemSize, item.Size.Value);
               exception.Severity = VimExceptionSeverity.Warning;
               CoreServiceFactory.CoreService.ErrorService.ProcessError(exception);
            }
         }
      }

      /// <summary>
      /// Returns null with a null length when the file is absent, so that callers can throw
      /// FileItemNotFoundException; otherwise the length comes from the file system.
      /// </summary>
      private static Stream GetResourceByAbsPath(string path, out long? length)
      {
         FileInfo fileInfo = new FileInfo(path);
         if (fileInfo.Exists == false)
         {
            length = null;
            return null;
         }

         length = fileInfo.Length;

         return fileInfo.OpenRead();
      }

      /// <summary>
      /// A 404 maps to null, like a missing local file, and any other failure status throws from
      /// EnsureSuccessStatusCode. Only the headers are awaited, so the body is streamed, and the
      /// length is null when the server sends no Content-Length.
      /// </summary>
      private static Stream GetResourceByUri(Uri uri, out long? length, IServerCertificateValidationHandler validationHandler)
      {
         using (HttpClient client = HttpClientUtil.CreateHttpClient(validationHandler))
         {
            var request = new HttpRequestMessage(HttpMethod.Get, uri);
            var response = client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead).GetAwaiter().GetResult();

            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
               length = null;
               return null;
            }

            response.EnsureSuccessStatusCode();

            var stream = response.Content.ReadAsStreamAsync().GetAwaiter().GetResult();
            length = response.Content.Headers.ContentLength;

            return stream;
         }
      }

      /// <summary>
      /// Streams one item to the host: create selects PUT over POST, and the body passes through a
      /// HashStream so its SHA-1 can be compared with the x-content-sha1 header of the reply.
      /// </summary>
      protected static void UploadFileItem(string uploadUrl, Stream fileItemStream, long? length, NfcLease lease,
         ClientSideTaskInterop task, bool create, int cimType, string sslThumbprint,
         BadCertificateAction certificateAction)
      {
         var methodType = create ? HttpMethod.Put : HttpMethod.Post;

         long bytesTransferedCounter = 0;

         string hash;
         string upstreamHash;

         var validationHandler = HttpClientUtil.GetValidationHandlerForCertThumbprint(new Uri(uploadUrl), certificateAction, sslThumbprint);
         using (HttpClient client = HttpClientUtil.CreateHttpClient(validationHandler, h =>
         {
            var progressMessageHandler = new ProgressMessageHandler(h);
            // Each send-progress event adds to the shared byte counter and reports progress on
            // both the lease and the task.
            progressMessageHandler.HttpSendProgress += (s, e) => OvfUtil.ReportProgress(s, e, lease, task, ref bytesTransferedCounter);
            return progressMessageHandler;
         }))
         {
            // With no client timeout, a large upload is not cut off by the default HttpClient
            // limit; a cancellation still surfaces as TaskCanceledException and is rethrown as
            // TimeoutException.
            client.Timeout = System.Threading.Timeout.InfiniteTimeSpan;

            using (var fileItemHashStream = new HashStream(fileItemStream))
            {
               var request = CreateUploadWebRequest(uploadUrl, length, "application/x-vnd.evteto-streamVmdk",
                  methodType, new StreamContent(fileItemHashStream));

               try
               {
                  var response = client.SendAsync(request).GetAwaiter().GetResult();
                  // Only 201 Created counts as success; any other status, including 200, throws
                  // with the status and the response body.
                  if (response.StatusCode != System.Net.HttpStatusCode.Created)
                  {
                     string error = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                     throw EH.CreateClientSideException("ViCore_VappServiceImpl_ImportVApp_DiskUploadError",
                        ErrorCategory.InvalidData, null, null, typeof(ViError), ResourceHelper.ResourceService, null, $"{response.StatusCode}: {error}");
                  }

                  IEnumerable<string> values;

                  // When the header is absent, values stays null, so upstreamHash is null and the
                  // hash comparison below is skipped.
                  response.Headers.TryGetValues("x-content-sha1", out values);
                  upstreamHash = values?.FirstOrDefault();
               }
               catch (TaskCanceledException e)
               {
                  throw new TimeoutException("The upload operation has timed out or was canceled.", e);
               }

               fileItemHashStream.Close(); // dismiss the stream
               // The hash is read after the stream is closed, so it covers every byte that was
               // sent.
               hash = fileItemHashStream.GetHash(HashType.Sha1);
            }
         }

         // A mismatch fails only when the server actually reported a hash.
         if (upstreamHash != null && upstreamHash != hash)
         {
            throw EH.CreateClientSideException("ViCore_VappServiceImpl_ImportVApp_DiskUploadErrorHash",
               ErrorCategory.InvalidData, null, null, typeof(ViError), ResourceHelper.ResourceService, null);
         }
      }

      /// <summary>
      /// "identity" (ignoring case and surrounding spaces) or an empty method keeps the stream and
      /// its length. "gzip" (ignoring case) wraps the stream in GzipValidatingStream and clears the
      /// length. Any other method throws NotSupportedException.
      /// </summary>
      protected static ValidatingStream GetCompressionStream(ValidatingStream fileItemStream, string compressionMethod,
         ref long? length)
      {
         ValidatingStream result = fileItemStream;
         if (!string.IsNullOrEmpty(compressionMethod))
         {
            if (compressionMethod.ToLower().Trim() == "identity")
            {
               result = fileItemStream;
            }
            else if (compressionMethod.ToLower() == "gzip")
            {
               // It's impossible to find the exact uploaded size,
               // so set the length to null. In this case the upload
               // step should not set the Content-Length header.
               length = null;
               result = new GzipValidatingStream(fileItemStream);
            }
            else
            {
               throw new NotSupportedException("Unsupported compression method: " + compressionMethod);
            }
         }
         return result;
      }

      protected static HttpRequestMessage CreateUploadWebRequest(string uploadUrl, long? length,
         string contentType, HttpMethod methodType, HttpContent content)
      {
         if (content == null)
         {
            throw new ArgumentNullException(nameof(content));
         }

         var request = new HttpRequestMessage(methodType, uploadUrl);
         // Expect: 100-continue lets the server reject the request before the body is sent.
         request.Headers.ExpectContinue = true;

         if (methodType == HttpMethod.Put)
         {
            request.Headers.Add("Overwrite", "t");
         }

         request.Content = content;

         // A known length such as 1048576 sets Content-Length; a null length, as for chunked or
         // gzip items, switches the request to chunked transfer encoding.
         if (length != null)
         {
            request.Content.Headers.ContentLength = length.Value;
         }
         else
         {
            request.Headers.TransferEncodingChunked = true;
         }

         request.Content.Headers.ContentType = new MediaTypeHeaderValue(contentType);

         return request;
      }

      public abstract void Close();

      /// <summary>
      /// Relative items are resolved by the subclass inside its own package storage.
      /// </summary>
      protected abstract void UploadRelativeFileItems(List<OvfFileItem> relativePathItems, VMHostInterop host,
         ClientSideTaskInterop task, NfcLease lease, HttpNfcLeaseInfo leaseInfo);

      /// <summary>
      /// Either output may be null, which makes Import skip the matching check.
      /// </summary>
      protected abstract void FinishReading(out OvfManifest manifest, out OvfCertificate certificate);
   }
}
