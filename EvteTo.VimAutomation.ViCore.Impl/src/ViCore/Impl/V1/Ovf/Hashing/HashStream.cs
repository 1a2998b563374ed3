/*
 * Passes reads and writes through to an inner stream and feeds every transferred byte range into
 * one hash algorithm per requested HashType. Hash values exist only after Close, which closes the
 * inner stream, finalizes each hasher and stores hex strings keyed by type. Before that, GetHash
 * and GetAvailableHashes throw InvalidOperationException. Seek and Position forward to the inner
 * stream without touching the hashers, so a digest covers bytes in the order they passed through.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.Checksum;
using EvteTo.VimAutomation.ViCore.Impl.Resources;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Hashing
{
   public class HashStream : Stream, IHashStream
   {
      private readonly Stream _innerStream;
      private readonly Dictionary<HashType, HashAlgorithm> _hashers;
      /// <summary>
      /// Stays null until Close fills it, and is read only through the getters, which check _closed
      /// first.
      /// </summary>
      private Dictionary<HashType, String> _hashes;
      private bool _closed;


      /// <summary>
      /// A null stream throws ArgumentNullException. The given hash types go to
      /// HashUtilities.InitHashers, which creates the hashers.
      /// </summary>
      public HashStream( Stream stream , params HashType[] hashType )
      {
         this._innerStream = stream ?? throw new ArgumentNullException( String.Format( "{0}" , "stream" ) );
         this._hashers = HashUtilities.InitHashers( hashType );
      }

      public string GetHash( HashType hashType )
      {
         if ( !this._closed )
         {
            throw new InvalidOperationException( Strings.ViCore_HashStream_ChecksumNotAvailable );
         }

         // A type that was not requested at construction has no entry, so asking for it throws
         // instead of returning null.
         if ( !this._hashes.ContainsKey( hashType ) )
         {
            throw new InvalidOperationException( string.Format( Strings.ViCore_Ovf_HashTypeNotAvailable , hashType ) );
         }

         return this._hashes[ hashType ];
      }

      public Dictionary<HashType, String> GetAvailableHashes()
      {
         if ( !this._closed )
         {
            throw new InvalidOperationException( Strings.ViCore_HashStream_ChecksumNotAvailable );
         }

         // Returns the stored dictionary itself, so changes made by the caller are seen by later
         // GetHash calls.
         return this._hashes;
      }

      public Stream InnerStream
      {
         get { return this._innerStream; }
      }

      #region Stream implementation

      public override bool CanRead
      {
         get { return this._innerStream.CanRead; }
      }

      public override bool CanSeek
      {
         get { return this._innerStream.CanSeek; }
      }

      public override bool CanWrite
      {
         get { return this._innerStream.CanWrite; }
      }

      public override long Length
      {
         get { return this._innerStream.Length; }
      }

      public override long Position
      {
         get { return this._innerStream.Position; }
         set { this._innerStream.Position = value; }
      }

      public override void Flush()
      {
         this._innerStream.Flush();
      }

      public override long Seek( long offset , SeekOrigin origin )
      {
         return this._innerStream.Seek( offset , origin );
      }

      public override void SetLength( long value )
      {
         this._innerStream.SetLength( value );
      }

      public override int Read( byte[] buffer , int offset , int count )
      {
         // Hashes only the read count, not the requested count, so a short read adds just the
         // bytes actually placed in buffer.
         var read = this._innerStream.Read( buffer , offset , count );

         // this can be empty
         HashUtilities.CalculateHash( this._hashers.Values , buffer , offset , read );

         return read;
      }

      public override void Write( byte[] buffer , int offset , int count )
      {
         this._innerStream.Write( buffer , offset , count );
         // Hashing happens after the inner write, so a write that throws leaves the hashers
         // untouched.
         HashUtilities.CalculateHash( this._hashers.Values , buffer , offset , count );
      }

      public override void Close()
      {
         // Repeated Close calls return here, which keeps the first hash values and avoids
         // finalizing twice.
         if ( this._closed )
         {
            return;
         }

         this._innerStream.Close();
         // Finalizing must come before kvp.Value.Hash is read on the next line.
         HashUtilities.FinalizeHashCalculation( this._hashers.Values );
         this._hashes = this._hashers.ToDictionary( kvp => kvp.Key , kvp => HashUtilities.GetHexStringFromBytes( kvp.Value.Hash ) );
         this._closed = true;
      }
      #endregion
   }
}
