/*
 * Imports an OVA archive by walking its tar entries front to back through one shared reader. The
 * constructor requires the first entry to be an .ovf descriptor and reads it through a validating
 * stream. It then tries to read a manifest named after the descriptor, plus an optional
 * certificate right after it, and rejects the descriptor if the manifest shows it corrupt.
 * FinishReading returns the loaded parts or skips ahead looking for the manifest.
 * UploadRelativeFileItems then matches later entries to file items and uploads each match to its
 * lease device URL. Every step advances the same reader, so entry order in the archive decides
 * what is found.
 */
using System;
using System.Collections.Generic;
using System.IO;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Hashing;
using EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Tar;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using FileInfo = System.IO.FileInfo;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Import
{
   #region OvaFileImportSource

   internal class OvaFileImportSource : ImportSource
   {
      /// <summary>
      /// This is the cursor over the archive. The constructor, TryReadManifestPart, FinishReading
      /// and UploadRelativeFileItems all advance it, and Close closes it.
      /// </summary>
      private readonly TarReader _tarReader;
      private readonly string _descriptorName;
      private readonly string _descriptorContent;
      /// <summary>
      /// Both stay null when the entry after the descriptor is not the manifest; the certificate
      /// also stays null when no .cert entry follows the manifest.
      /// </summary>
      private OvfManifest _manifest;
      private OvfCertificate _certificate;
      private const string OVF_EXTENSION = ".ovf";
      private const string MANIFEST_EXTENSION = ".mf";
      private const string CERTIFICATE_EXTENSION = ".cert";

      public OvaFileImportSource( FileInfo ovaFile, bool forceImport )
         : base( forceImport )
      {
         this._tarReader = new TarReader( ovaFile );

         // On any failure the reader is closed and the exception rethrown, because the caller
         // never gets an object it could close.
         try
         {
            // load descriptor
            this._tarReader.MoveNextEntry();
            var descriptor = this._tarReader.Current;
            // The first entry must be a file whose extension is .ovf, compared ignoring case;
            // otherwise a client-side InvalidArgument error is thrown.
            if ( descriptor == null || descriptor.IsDirectory || !Path.GetExtension( descriptor.Name ).Equals( OVF_EXTENSION, StringComparison.OrdinalIgnoreCase ) )
            {
               throw ExceptionHelper.CreateClientSideException( "ViCore_VappServiceImpl_ImportVApp_DescriptorMissingFirstEntryOfOVA", ErrorCategory.InvalidArgument, null, null, typeof( ViError ), ResourceHelper.ResourceService, null );
            }
            // The descriptor's base name, for example "vm" from "vm.ovf", is used to recognise
            // "vm.mf" and "vm.cert".
            this._descriptorName = Path.GetFileNameWithoutExtension( descriptor.Name );

            ValidatingStream validatingStream;
            using ( var descriptorStream = descriptor.GetStream() )
            using ( var validatingDescriptorStream = new SimpleValidatingStream( descriptorStream, descriptor.Name ) )
            {
               this._descriptorContent = OvfUtil.ReadString( validatingDescriptorStream );
               // Kept past the using block so it can be checked against the manifest and then
               // registered.
               validatingStream = validatingDescriptorStream;
            }

            // Try load manifest and certificate parts
            this.TryReadManifestPart();

            // IsCorrupt returns bool?, and only true rejects; false or null let the import
            // continue.
            if ( this._manifest != null && validatingStream.IsCorrupt( this._manifest ) == true )
            {
               throw ExceptionHelper.CreateClientSideException( "ViCore_VappServiceImpl_ImportVApp_DescriptorHashManifestMistmatch", ErrorCategory.InvalidArgument, null, null, typeof( ViError ), ResourceHelper.ResourceService, null );
            }

            this.RegisterValidatingStream( validatingStream );
         }
         catch ( Exception )
         {
            // Close on unsuccessfull reading of descriptor
            this._tarReader.Close();
            throw;
         }
      }

      #region ImportSource implementation

      public override string GetOvfDescription()
      {
         return this._descriptorContent;
      }

      #endregion

      #region Overrides

      /// <summary>
      /// If neither part was loaded, entries are skipped until one has the manifest name, and
      /// reaching the end of the archive returns both as null. The method then calls
      /// TryReadManifestPart.
      /// </summary>
      protected override void FinishReading( out OvfManifest manifest, out OvfCertificate certificate )
      {
         // Manifest is already loaded - quick return
         if ( this._certificate != null || this._manifest != null )
         {
            manifest = this._manifest;
            certificate = this._certificate;
            return;
         }

         var entry = this._tarReader.Current;
         // Each entry that is not the manifest is handed to ProcessEntry before the reader moves
         // on.
         while ( entry != null && !entry.Name.Equals( String.Format( "{0}{1}", this._descriptorName, MANIFEST_EXTENSION ), StringComparison.OrdinalIgnoreCase ) )
         {
            this._tarReader.ProcessEntry( entry );
            if ( !this._tarReader.MoveNextEntry() )
            {
               manifest = null;
               certificate = null;
               return;
            }
            entry = this._tarReader.Current;
         }

         TryReadManifestPart();

         manifest = this._manifest;
         certificate = this._certificate;
      }

      /// <summary>
      /// Advances one entry and reads it as the manifest only if its name is the descriptor base
      /// name plus .mf. In that case it advances once more and reads a following .cert entry as the
      /// certificate. At the end of the archive, or on any other name, it returns quietly and
      /// leaves the reader on that entry.
      /// </summary>
      protected void TryReadManifestPart()
      {
         if ( !this._tarReader.MoveNextEntry() )
         {
            return;
         }
         var entry = this._tarReader.Current;
         if ( entry.Name.Equals( String.Format( "{0}{1}", this._descriptorName, MANIFEST_EXTENSION ), StringComparison.OrdinalIgnoreCase ) )
         {
            string manifest;
            SimpleValidatingStream manifestValidatingStream;
            using ( var entryStream = entry.GetStream() )
            using ( manifestValidatingStream = new SimpleValidatingStream( entryStream, entry.Name ) )
            {
               // get manifest from stream
               manifest = OvfUtil.ReadString( manifestValidatingStream );
            }
            // The hashes of the manifest bytes come from the validating stream after the using
            // block closed it, and are passed in together with the text.
            this._manifest = new OvfManifest( manifest, entry.Name, manifestValidatingStream.GetAvailableHashes(), ForceImport );

            // The return value is ignored; a null Current is handled by the check on the next
            // line.
            this._tarReader.MoveNextEntry();
            var entry2 = this._tarReader.Current;
            if ( entry2 != null && entry2.Name.Equals( String.Format( "{0}{1}", this._descriptorName, CERTIFICATE_EXTENSION ), StringComparison.OrdinalIgnoreCase ) )
            {
               // Optional cert file follows
               using ( var certStream = entry2.GetStream() )
               {
                  this._certificate = new OvfCertificate( OvfUtil.ReadString( certStream ), this.ForceImport );
               }
            }
         }
      }

      public override void Close()
      {
         this._tarReader.Close();
      }

      /// <summary>
      /// Every item must be matched by some later entry. Items still left when the entries run out
      /// cause FileItemNotFoundException for the first remaining path.
      /// </summary>
      protected override void UploadRelativeFileItems( List<OvfFileItem> relativePathItems , VMHostInterop host , ClientSideTaskInterop task , NfcLease lease , HttpNfcLeaseInfo leaseInfo )
      {
         var leftItems = new List<OvfFileItem>( relativePathItems );
         while ( leftItems.Count > 0 )
         {
            if ( !this._tarReader.MoveNextEntry() )
            {
               break;
            }
            var currentEntry = this._tarReader.Current;

            // Matches entries against the full list by exact path, ignoring case.
            var matchedFileItems = Array.FindAll( relativePathItems.ToArray() , item => currentEntry.Name.Equals( item.Path , StringComparison.OrdinalIgnoreCase ) );
            if ( matchedFileItems.Length == 0 )
            {
               var currentEntryName = currentEntry.Name;
               // 0.ToString("D9") is "000000000", so an entry such as "disk.vmdk.000000000"
               // matches an item with ChunkSize whose path is "disk.vmdk". That item then goes to
               // OvaChunkingStream together with the reader.
               if ( currentEntryName.EndsWith( "." + 0.ToString( "D9" ) ) )
               {
                  matchedFileItems = Array.FindAll( relativePathItems.ToArray() , item => item.ChunkSize.HasValue && currentEntry.Name.Equals( item.Path + "." + 0.ToString( "D9" ) , StringComparison.OrdinalIgnoreCase ) );
               }
            }

            if ( matchedFileItems.Length == 0 )
            {
               // This tar entry process is useless, so leave it.
               this._tarReader.ProcessEntry( currentEntry );
            }
            else
            {
               // Only the first match is uploaded, yet every match is removed from leftItems.
               this.ProcessFileItem( currentEntry , matchedFileItems[ 0 ] , leaseInfo , host , lease , task );
               foreach ( var fileItem in matchedFileItems )
               {
                  leftItems.Remove( fileItem );
               }
            }
         }

         if ( leftItems.Count > 0 )
         {
            // we shouldn't have any files left
            throw new FileItemNotFoundException( leftItems[ 0 ].Path );
         }
      }

      #endregion

      /// <summary>
      /// Uploads one item to the lease device URL whose ImportKey equals the item's DeviceId. When
      /// no such URL exists, it returns without uploading, registering or checking the size.
      /// </summary>
      private void ProcessFileItem( CustomTarEntry currentEntry , OvfFileItem fileItem , HttpNfcLeaseInfo leaseInfo , VMHostInterop host , NfcLease lease , ClientSideTaskInterop task )
      {
         // Get the device url for the file and upload it
         var importKey = fileItem.DeviceId;
         var targetDeviceUrl = Array.Find( leaseInfo.DeviceUrl , deviceUrl => deviceUrl.ImportKey == importKey );
         if ( targetDeviceUrl == null )
         {
            return;
         }

         string deviceUrl = targetDeviceUrl.Url;


         string thumbprint = targetDeviceUrl.SslThumbprint;
         ValidatingStream fileStream;
         long? entrySize;
         if ( fileItem.ChunkSize.HasValue )
         {
            entrySize = null; // let the size be taken from the chunks
            fileStream = new OvaChunkingStream( fileItem , this._tarReader );
         }
         else
         {
            entrySize = currentEntry.Size;
            fileStream = new SimpleValidatingStream( currentEntry.GetStream() , fileItem.Path );
         }

         // May wrap the stream to match the item's compression method, and updates entrySize
         // through ref.
         fileStream = ImportSource.GetCompressionStream( fileStream , fileItem.CompressionMethod , ref entrySize );

         using ( fileStream )
         {
            // With ForceImport, bad server certificates are ignored; otherwise the configured
            // InvalidCertificateAction applies.
            ImportSource.UploadFileItem( deviceUrl , fileStream , entrySize , lease , task , fileItem.Create , fileItem.CimType , thumbprint , this.ForceImport ? Types.V1.BadCertificateAction.Ignore : Util10.SettingsManager.InvalidCertificateAction );
         }

         // The stream is registered after the using block has disposed it.
         RegisterValidatingStream( fileStream );

         // The base class compares the size counted by the stream with what the item expects.
         base.ValidateUploadedItemSize( fileItem , fileStream.ActualSize );
      }
   }
   #endregion
}
