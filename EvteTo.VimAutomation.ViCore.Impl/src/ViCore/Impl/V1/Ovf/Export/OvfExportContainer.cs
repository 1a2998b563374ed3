/*
 * Writes an OVF export into a destination directory: an .ovf descriptor, one file per disk
 * downloaded from the NFC lease's device URLs, and an .mf manifest of SHA1 hashes. WriteDescriptor
 * writes a first descriptor. ExportFileItems downloads each matching disk, hashing it into the
 * shared manifest and recording its size. CompleteExport then overwrites the descriptor with the
 * updated text, hashes it, writes the manifest and hands back the manifest and the list of files
 * written. The manifest and the file list are built up across these calls, so they must run in
 * that order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using EvteTo.Vim;
using EvteTo.VimAutomation.Common.Util10;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Network;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Hashing;
using EvteTo.VimAutomation.ViCore.Impl.V1.Util;
using EvteTo.VimAutomation.ViCore.Util10;
using FileInfo = System.IO.FileInfo;


namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Export
{
    internal class OvfExportContainer : ExportContainer
    {
        private readonly DirectoryInfo _destination;
        private readonly string _exportName;
        private readonly bool _force;
        private readonly FileInfo _descriptorFile;
        private readonly OvfManifest _manifest;
        /// <summary>
        /// Files end up listed in write order: the descriptor first, then the downloaded disks,
        /// then the manifest file.
        /// </summary>
        private List<FileInfo> _exportedFiles;

        public OvfExportContainer(DirectoryInfo destination, string exportName, bool force)
        {
            _destination = destination;
            _exportName = exportName;
            _force = force;
            // For export name "vm1" the descriptor path is destination/vm1.ovf.
            _descriptorFile = new FileInfo(Path.Combine(_destination.FullName, _exportName + ".ovf"));
            _manifest = new OvfManifest(exportName);
            _exportedFiles = new List<FileInfo>();
        }

        public void Dispose()
        {
        }

        public void WriteDescriptor(string descriptor, HttpNfcLeaseInfo leaseInfo)
        {
            using (var descriptorStream = _descriptorFile.CreateText())
            {
                descriptorStream.WriteLine(descriptor);
            }
        }

        public void ExportFileItems(HttpNfcLeaseInfo leaseInfo, ClientSideTask task, NfcLease lease,
            Dictionary<string, FileItemInfo> fileInfos, OvfCreateDescriptorResult ovfDescriptor)
        {
            // The descriptor is recorded before the null check, so it is listed even when the
            // lease has no device URLs.
            _exportedFiles.Add(_descriptorFile);

            if (leaseInfo.DeviceUrl == null) return;

            foreach (var deviceUrl in leaseInfo.DeviceUrl)
            {
                // Device URLs whose key has no entry in fileInfos are skipped and produce no file.
                if (fileInfos.ContainsKey(deviceUrl.Key))
                {
                    var downloadUrl = OvfUtil.ExpandNfcUrl(deviceUrl.Url, lease.Client);

                    var fileInfo = ExportFileItem(downloadUrl, fileInfos[deviceUrl.Key], lease, task,
                        deviceUrl.SslThumbprint);

                    _exportedFiles.Add(fileInfo);
                }
            }
        }

        private FileInfo ExportFileItem(string url, FileItemInfo fileItem, NfcLease lease, ClientSideTask task,
            string sslThumbprint)
        {
            var downloadTarget = new FileInfo(Path.Combine(_destination.FullName, fileItem.Name));
            // Without force, an existing target file stops the export with an invalid-argument
            // error; with force it is overwritten.
            if (!_force && downloadTarget.Exists)
            {
                throw ExceptionHelper.NewInvalidArgument("Client20_VappServiceImpl_ExportVApp_OvfDescriptorFileExists",
                    downloadTarget.FullName);
            }

            long downloadSize;
            using (var client = HttpClientUtil.CreateHttpClient(
                HttpClientUtil.GetValidationHandlerForCertThumbprint(
                    new Uri(url),
                    SettingsManager.InvalidCertificateAction,
                    sslThumbprint)))
            {
                // HttpClient's default 100-second timeout would abort a large disk download
                // partway, so the timeout is removed.
                client.Timeout = System.Threading.Timeout.InfiniteTimeSpan;
                using (var downloadStream = client.GetStreamAsync(url).GetAwaiter().GetResult())
                {
                    using (var compositeHashingStream = new SimpleValidatingStream(downloadStream, fileItem.Name))
                    {
                        // FileMode.Create truncates an existing file, so overwriting a larger file
                        // with force set leaves no old bytes after the new data.
                        using (var writer = downloadTarget.Open(FileMode.Create, FileAccess.Write))
                        {
                            // CopyStream returns the number of bytes copied; this value becomes
                            // fileItem.Size.
                            downloadSize = OvfUtil.CopyStream(compositeHashingStream, writer, lease, task);
                        }

                        compositeHashingStream.Close();

                        // save the manifest
                        compositeHashingStream.AddToManifest(_manifest, HashType.Sha1);
                    }
                }
            }

            // save the file size for later
            fileItem.Size = downloadSize;

            // Exists was read before the download, so the FileInfo holds cached state; Refresh
            // makes the returned object show the written file and its length.
            downloadTarget.Refresh();

            return downloadTarget;
        }


        public void Close()
        {
            // nothing else to do
        }

        /// <summary>
        /// The descriptor is hashed here, from its final bytes, so its manifest entry matches the
        /// updated descriptor rather than the text WriteDescriptor wrote earlier.
        /// </summary>
        public void CompleteExport(OvfCreateDescriptorResult updatedDescriptor, out List<FileInfo> exportedFiles,
            out OvfManifest manifest)
        {
            // write out the final descriptor

            var linkedDescriptorBytes = System.Text.Encoding.UTF8.GetBytes(updatedDescriptor.OvfDescriptor);
            // FileMode.Create truncates the earlier descriptor, so no bytes from a longer first
            // version remain.
            using (var descriptorStream = _descriptorFile.Open(FileMode.Create))
            {
                using (var hs = new SimpleValidatingStream(descriptorStream, _descriptorFile.Name))
                {
                    hs.Write(linkedDescriptorBytes, 0, linkedDescriptorBytes.Length);
                    hs.Close();
                    // save the manifest hash
                    hs.AddToManifest(_manifest, HashType.Sha1);
                }
            }

            // write out the manifest
            WriteManifest();

            // The out parameters hand back the container's own manifest and list objects, so later
            // changes to them are visible to the caller.
            manifest = _manifest;
            exportedFiles = _exportedFiles;
        }

        private void WriteManifest()
        {
            // The manifest sits beside the descriptor, for example vm1.mf next to vm1.ovf.
            var mfFile = new FileInfo(Path.Combine(_destination.FullName, _exportName + ".mf"));
            using (var manifestStream = mfFile.CreateText())
            {
                manifestStream.Write(_manifest.ToFileFormat());
            }

            mfFile.Refresh();

            // The manifest file is added last, after CompleteExport has already hashed the
            // descriptor.
            _exportedFiles.Add(mfFile);
        }
    }
}
