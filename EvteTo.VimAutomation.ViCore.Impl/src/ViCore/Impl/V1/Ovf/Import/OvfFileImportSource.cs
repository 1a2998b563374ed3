/*
 * Imports an OVF package stored as loose files beside the descriptor. The constructor loads an
 * optional manifest and certificate named after the descriptor from the same folder, then reads
 * the descriptor through a validating stream. If a manifest marks the descriptor corrupt, it is
 * rejected; without a manifest, the descriptor stream is registered with the base instead.
 * UploadRelativeFileItems streams each referenced file, or its chunks, to the matching lease
 * device URL. The manifest, the certificate and non-chunked files are opened through
 * GetFileStream, which refuses paths that resolve outside the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Hashing;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using FileInfo = System.IO.FileInfo;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Import
{
   #region OvfFileImportSource

   internal class OvfFileImportSource : ImportSource
   {
      private readonly FileInfo _importSource;
      private readonly string _basePath;
      private readonly OvfManifest _manifest;
      private readonly OvfCertificate _certificate;
      private readonly string _descriptorContent;

      /// <summary>
      /// Throws FileItemNotFoundException when the descriptor file does not exist, before looking
      /// for any other file.
      /// </summary>
      public OvfFileImportSource( FileInfo importSource, bool import )
         : base( import )
      {
         this._importSource = importSource;
         this._basePath = importSource.DirectoryName;

         if ( !this._importSource.Exists )
         {
            throw new FileItemNotFoundException( this._importSource.FullName );
         }

         // Try load manifest and certificate 
         var vmName = Path.GetFileNameWithoutExtension( importSource.Name );

         long? length;
         // read manifest from ovf
         var path = String.Format( "{0}{1}", vmName, ".mf" );
         using ( var manifestStream = this.GetFileStream( path, out length ) )
         {
            this._manifest = null;
            if ( manifestStream != null )
            {
               string manifest;
               SimpleValidatingStream manifestValidatingStream;
               using ( manifestValidatingStream = new SimpleValidatingStream( manifestStream, path ) )
               {
                  // get manifest from stream
                  manifest = OvfUtil.ReadString( manifestValidatingStream );
               }
               // The hashes of the manifest bytes come from the validating stream after the using
               // block closed it.
               this._manifest = new OvfManifest( manifest, path, manifestValidatingStream.GetAvailableHashes(), this.ForceImport );
            }
         }
         // read certificate from ovf
         path = String.Format( "{0}{1}", vmName, ".cert" );
         using ( var certificateStream = this.GetFileStream( path, out length ) )
         {
            // A missing or out-of-folder certificate file leaves _certificate null.
            this._certificate = certificateStream != null ? new OvfCertificate( OvfUtil.ReadString( certificateStream ), this.ForceImport ) : null;
         }
         // verify integrity of descriptor
         using ( var descriptorStream = this._importSource.OpenRead() )
         using ( var validatingDescriptorStream = new SimpleValidatingStream( descriptorStream, this._importSource.Name ) )
         {
            this._descriptorContent = OvfUtil.ReadString( validatingDescriptorStream );
            // The stream is closed before IsCorrupt is asked, rather than being left to the end of
            // the using block.
            validatingDescriptorStream.Close();
            // With a manifest, the descriptor is checked now and not registered; without one, it
            // is registered with the base instead.
            if ( this._manifest != null )
            {
               if ( validatingDescriptorStream.IsCorrupt( this._manifest ) == true )
               {
                  throw ExceptionHelper.CreateClientSideException( "ViCore_VappServiceImpl_ImportVApp_DescriptorHashManifestMistmatch", ErrorCategory.InvalidArgument, null, null, typeof( ViError ), ResourceHelper.ResourceService, null );
               }
            }
            else
            {
               ValidatingStream validatingStream = validatingDescriptorStream;
               this.RegisterValidatingStream( validatingStream );
            }
         }
      }

      #region ImportSource implementation

      public override string GetOvfDescription()
      {
         return this._descriptorContent;
      }

      /// <summary>
      /// No stream is held between calls, so there is nothing to close.
      /// </summary>
      public override void Close()
      {
      }

      #endregion

      #region Overrides

      /// <summary>
      /// Items are processed in list order. An item whose DeviceId has no lease URL is skipped,
      /// while a missing non-chunked file throws FileItemNotFoundException.
      /// </summary>
      protected override void UploadRelativeFileItems( List<OvfFileItem> relativePathItems, VMHostInterop host, ClientSideTaskInterop task, NfcLease lease, HttpNfcLeaseInfo leaseInfo )
      {
         foreach ( var fileItem in relativePathItems )
         {
            var importKey = fileItem.DeviceId;
            var targetDeviceUrl = Array.Find( leaseInfo.DeviceUrl, deviceUrl => deviceUrl.ImportKey == importKey );
            if ( targetDeviceUrl == null )
            {
               continue;
            }

            string deviceUrl = targetDeviceUrl.Url;
            // The URL is normalized with the host name before upload.
            deviceUrl = CommonUtil.NormalizeDeviceUrl( deviceUrl, host.Name );
            string thumbprint = targetDeviceUrl.SslThumbprint;

            ValidatingStream fileStream;
            long? fileLength;
            if ( fileItem.ChunkSize.HasValue )
            {
               fileLength = null; // let the size be taken from the chunks
               // Chunked files are opened by FileSystemChunkingStream from the base folder, not
               // through GetFileStream.
               fileStream = new FileSystemChunkingStream( this._basePath, fileItem );
            }
            else
            {
               var stream = this.GetFileStream( fileItem.Path, out fileLength );
               if ( stream == null )
               {
                  throw new FileItemNotFoundException( fileItem.Path );
               }
               fileStream = new SimpleValidatingStream( stream, fileItem.Path );
            }

            fileStream = ImportSource.GetCompressionStream( fileStream, fileItem.CompressionMethod, ref fileLength );

            using ( fileStream )
            {
               ImportSource.UploadFileItem( deviceUrl, fileStream, fileLength, lease, task, fileItem.Create, fileItem.CimType, thumbprint, this.ForceImport ? Types.V1.BadCertificateAction.Ignore : Util10.SettingsManager.InvalidCertificateAction );
            }

            this.RegisterValidatingStream( fileStream );

            base.ValidateUploadedItemSize( fileItem, fileStream.ActualSize );
         }
      }

      protected override void FinishReading(out OvfManifest manifest, out OvfCertificate certificate)
      {
         // nothing much to do here
         manifest = this._manifest;
         certificate = this._certificate;
      }

      #endregion

      /// <summary>
      /// Returns an open read stream and the file length, or null with a null length when the file
      /// is missing or resolves outside the base folder. The caller owns and disposes the returned
      /// stream.
      /// </summary>
      private Stream GetFileStream( string path, out long? length )
      {
         var file = new FileInfo( Path.Combine( this._basePath, path ) );
         if ( !this.IsInsideBasePath( file.FullName ) || !file.Exists )
         {
            length = null;
            return null;
         }

         length = file.Length;
         return file.OpenRead();

      }

      /// <summary>
      /// Adds a trailing separator before the prefix check so a sibling folder that shares the
      /// prefix fails. For example, with base "C:\ovf", the path "C:\ovf2\a.vmdk" fails against
      /// "C:\ovf\". GetFullPath resolves ".." segments first, and the comparison ignores case.
      /// </summary>
      private bool IsInsideBasePath( string fullPath )
      {
         var basePath = Path.GetFullPath( this._basePath );
         if ( !basePath.EndsWith( Path.DirectorySeparatorChar.ToString() ) && !basePath.EndsWith( Path.AltDirectorySeparatorChar.ToString() ) )
         {
            basePath += Path.DirectorySeparatorChar;
         }
         return Path.GetFullPath( fullPath ).StartsWith( basePath, StringComparison.OrdinalIgnoreCase );
      }
   }
   #endregion
}
