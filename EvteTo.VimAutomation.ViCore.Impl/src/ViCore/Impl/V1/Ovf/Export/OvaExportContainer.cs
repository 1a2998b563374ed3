using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;
using ICSharpCode.SharpZipLib.Tar;
using EvteTo.VimAutomation.Common.Util10;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Hashing;
using EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Tar;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using EvteTo.Vim;
using FileInfo = System.IO.FileInfo;
using Tcp = EvteTo.VimAutomation.ViCore.Util10.SettingsManager;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Export
{
   /// <summary>
   /// Builds the archive in a ".tmp" file beside the destination and moves it over the destination
   /// only in CompleteExport.
   /// </summary>
   internal class OvaExportContainer : ExportContainer, IDisposable
   {
      private readonly FileInfo _destination;
      private readonly string _name;
      private readonly TarWriter _writer;
      private TarEntry _firstEntry;
      /// <summary>
      /// Kept so the descriptor can be rewritten without file sizes if the final one outgrows the
      /// reserved entry.
      /// </summary>
      private string _dummyDescriptor;
      private readonly FileInfo _tempDestination;
      private bool _isClosed;
      private bool _disposed;
      private readonly OvfManifest _manifest;
      private readonly List<FileInfo> _exportedFiles; 

      public OvaExportContainer(FileInfo destination, string name)
      {
         _destination = destination;
         _name = name;
         _tempDestination = new FileInfo(_destination.FullName + ".tmp");
         _writer = new TarWriter(_tempDestination.Open(FileMode.Create, FileAccess.ReadWrite, FileShare.None));
         _manifest = new OvfManifest(name);
         _exportedFiles = new List<FileInfo>();
      }

      /// <summary>
      /// Reserves the first tar entry for the descriptor; the final text is patched in later and
      /// must fit this size.
      /// </summary>
      public void WriteDescriptor(string descriptor, HttpNfcLeaseInfo leaseInfo)
      {
         var ovfDescriptor = new StringBuilder(descriptor);
         // The 100 extra spaces leave room for size attributes the final descriptor may gain.
         ovfDescriptor.Append(' ', 100); //pad descriptor a bit to make sure everything fits
         _dummyDescriptor = ovfDescriptor.ToString();
         var bytes = Encoding.UTF8.GetBytes(_dummyDescriptor);
         _firstEntry = _writer.PutNextEntry(_name + ".ovf", bytes.Length);
         _writer.Write(bytes, 0, bytes.Length);
         _writer.CloseEntry();
      }

      public void ExportFileItems(
         HttpNfcLeaseInfo leaseInfo,
         ClientSideTask task,
         NfcLease lease,
         Dictionary<string, FileItemInfo> fileInfos,
         OvfCreateDescriptorResult descriptorResult
         )
      {
         // The destination is listed even when there are no device URLs to download.
         _exportedFiles.Add(_destination);
         if (leaseInfo.DeviceUrl == null)
         {
            return;
         }

         //the OVF descriptor is required to determine paths to disks, for other items this is not required
         //patch the passed deviceUrls with info from the ovf descriptor the entries are taken from the descriptor
         var doc = CommonUtil.LoadXmlDocumentFromString(descriptorResult.OvfDescriptor, true);
         //try deduce the correct envelope namespace
         var ns = "http://schemas.dmtf.org/ovf/envelope/1";
         // Picks the namespace for the XPath query; other envelope forms fall back to the DMTF
         // one.
         var docUri = doc.DocumentElement.NamespaceURI;
         if (docUri == "http://www.evteto.com/schema/ovf/1/envelope")
         {
            ns = "http://www.evteto.com/schema/ovf/1/envelope";
         }
         else if (docUri == "" && doc.DocumentElement.Attributes["ovf:version"].InnerText == "0.9")
         {
            ns = "http://www.evteto.com/schema/ovf/1/envelope";
         }
         var xnm = new XmlNamespaceManager(doc.NameTable);
         xnm.AddNamespace("ovf", ns);

         //foreach <file> in the xml envelope file
         var files = doc.SelectNodes("//ovf:File", xnm);
         if (files == null)
         {
            return;
         }
         foreach (XmlNode file in files)
         {
            if (file.Attributes == null)
            {
                continue;
            }
            
            var nameAttr = file.Attributes["ovf:href"];
            //find src name in leaseInfo
            var devUrl =
               Array.Find(
                  leaseInfo.DeviceUrl,
                  item => fileInfos[item.Key].Name == nameAttr.Value
               );

            //at this point we only need to know where to download the file from
            var url = OvfUtil.ExpandNfcUrl(devUrl.Url, lease.Client);
            ExportFileItem(url, fileInfos[devUrl.Key], lease, task, devUrl.SslThumbprint);
         }
      }

      /// <summary>
      /// Streams one file into a new tar entry and records its SHA1 and written size.
      /// </summary>
      private void ExportFileItem(string url, FileItemInfo fileItem, NfcLease lease, ClientSideTask task, string sslThumbprint)
      {
         long writtenSize;
         // INFO: Using the host part of the uri seems like the way to go here. However,
         //       we may have to have in mind the platform specifics of getting the correct
         //       host address as it should be the same as the one we used to connect to the server.
         var uri = new Uri(url);
         using (var client = HttpClientUtil.CreateHttpClient(HttpClientUtil.GetValidationHandlerForCertThumbprint(uri, Tcp.InvalidCertificateAction, sslThumbprint)))
         {
            // Disable request timeout
            client.Timeout = System.Threading.Timeout.InfiniteTimeSpan;

            using (var responseStream = client.GetStreamAsync(url).GetAwaiter().GetResult())
            using (var validatingStream = new SimpleValidatingStream(responseStream, fileItem.Name))
            {
               //put the file entry in the tar stream
               _writer.PutNextEntry(fileItem.Name);

               writtenSize = OvfUtil.CopyStream(validatingStream, _writer, lease, task);

               // Closing before AddToManifest lets the hashes be finalized and the size frozen.
               validatingStream.Close();
               validatingStream.AddToManifest(_manifest, HashType.Sha1);
            }
         }

         // Since we write to a stream, we need to tell tar the actual file size!
         _writer.CloseEntry();
         // The entry was opened without a size, so the header is corrected after the data is
         // written.
         _writer.PatchLastEntrySize(writtenSize);

         fileItem.Size = writtenSize;
      }

      /// <summary>
      /// Discards the temporary archive; after CompleteExport has moved it, nothing remains to
      /// delete.
      /// </summary>
      public void Close()
      {
         if (_isClosed)
         {
            return;
         }
         _writer.Close();
         if (_tempDestination.Exists)
         {
            _tempDestination.Delete();
         }
         _isClosed = true;
      }

      /// <summary>
      /// Patches the real descriptor into the reserved entry, hashes it, appends the manifest and
      /// replaces the destination.
      /// </summary>
      public void CompleteExport(OvfCreateDescriptorResult descriptorResult, out List<FileInfo> exportedFiles, out OvfManifest manifest)
      {
         var ovfDescriptor = descriptorResult.OvfDescriptor;
         //check if need shrink the size of the file in tar
         var requiredOvfDescriptorEntrySize = Encoding.UTF8.GetByteCount(ovfDescriptor);
         // If the real descriptor does not fit, the padded placeholder minus its size attributes
         // is used instead.
         if (_firstEntry.Size < requiredOvfDescriptorEntrySize) //if we dont fit
         {
            ovfDescriptor = RemoveFileSizes(_dummyDescriptor); //remove the file sizes
         }
         requiredOvfDescriptorEntrySize = Encoding.UTF8.GetByteCount(ovfDescriptor);
         if (_firstEntry.Size < requiredOvfDescriptorEntrySize) //if still not enough
         {
            throw new UnexpectedErrorException(Strings.ViCore_OvaExportContainer_CompleteExport);
         }
         // Pads to exactly the reserved size so the patched entry keeps its header size; the hash
         // covers the padding too.
         var buffer = PadDescriptor(ovfDescriptor, _firstEntry.Size);
         _writer.PatchEntry(_firstEntry, buffer);

         var sha = SHA1.Create();
         sha.TransformFinalBlock(buffer, 0, buffer.Length);
         var ovfHash = HashUtilities.GetHexStringFromBytes(sha.Hash);
         _manifest.AddDigest(_name + ".ovf", HashType.Sha1, ovfHash);

         WriteManifest();
         _writer.Close();

         // File.Move fails if the target exists, so an older file is deleted first.
         if (_destination.Exists)
         {
            _destination.Delete();
         }
         File.Move(_tempDestination.FullName, _destination.FullName);
         manifest = _manifest;
         exportedFiles = _exportedFiles;
      }

      private void WriteManifest()
      {
         var buffer = Encoding.UTF8.GetBytes(_manifest.ToFileFormat());
         // _firstEntry is reassigned here, after the descriptor patch no longer needs it.
         _firstEntry = _writer.PutNextEntry(_name + ".mf", buffer.Length);
         _writer.Write(buffer, 0, buffer.Length);
         _writer.CloseEntry();
      }

      /// <summary>
      /// Matches elements by the unprefixed name "File" and removes the "ovf:size" attribute.
      /// </summary>
      private static string RemoveFileSizes(string descriptor)
      {
         var doc = CommonUtil.LoadXmlDocumentFromString(descriptor, true);
         var files = doc.SelectNodes("//*");
         if (files != null)
         {
             foreach (XmlNode file in files)
             {
                 if ((file.Name == "File") && (file.Attributes != null))
                 {
                     var sizeAttr = file.Attributes["ovf:size"];
                     if (sizeAttr != null)
                     {
                         file.Attributes.Remove(sizeAttr);
                     }
                 }
             }
         }
         return doc.OuterXml;
      }
      
      /// <summary>
      /// Fills the tail with ASCII spaces; newSize must be at least the descriptor's UTF-8 byte
      /// count or Array.Copy throws.
      /// </summary>
      private static byte[] PadDescriptor(string descriptor, long newSize)
      {
         var originalOvfDescriptor = Encoding.UTF8.GetBytes(descriptor);
         var buffer = new byte[newSize];
         Array.Copy(originalOvfDescriptor, buffer, originalOvfDescriptor.Length);
         for (var i = originalOvfDescriptor.Length; i < buffer.Length; ++i)
         {
            buffer[i] = 32; //fill gap with spaces
         }
         return buffer;
      }

      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }

      ~OvaExportContainer()
      {
         Dispose(false);
      }

      /// <summary>
      /// Only an explicit Dispose closes the writer; the finalizer path touches no managed objects.
      /// </summary>
      private void Dispose(bool disposing)
      {
         if (_disposed) return;
         if (disposing)
         {
            Close();
         }
         _disposed = true;
      }
   }
}
