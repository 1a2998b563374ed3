using System;
using System.IO;
using EvteTo.VimAutomation.ViCore.Impl.Resources;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Hashing
{
   /// <summary>
   /// Creates a wrapper for a stream that counts the bytes read and can have hashes calculated off of the data stream.
   /// </summary>
   internal abstract class ValidatingStream : Stream
   {
      /// <summary>
      /// Holds the read count until Close freezes it into _actualSize.
      /// </summary>
      private readonly string _identifier;
      private long? _actualSize = null;
      private long _bytesRead;
      private bool _closed = false;

      /// <summary>
      /// Checks the actual file versus the expected hash.
      /// </summary>
      public abstract bool? IsCorrupt(OvfManifest manifest);

      protected ValidatingStream(string identifier)
      {
         _identifier = identifier;
         _bytesRead = 0;
      }

      public string Identifier
      {
         get { return _identifier; }
      }

      /// <summary>
      /// Only available after Close; reading it earlier throws.
      /// </summary>
      public virtual long ActualSize
      {
         get 
         {
            if (!_actualSize.HasValue)
            {
               throw new InvalidOperationException(Strings.ViCore_ValidatingStream_SizeNotAvailable);
            }
            return _actualSize.Value;
         }
      }

      public bool IsClosed
      {
         get { return _closed; }
      }

      /// <summary>
      /// Only the first call records the size, so later reads cannot change ActualSize.
      /// </summary>
      public override void Close()
      {
         if (_closed)
         {
            return;
         }

         // Saves the total number of bytes read.
         _actualSize = _bytesRead;
         _closed = true;
      }

      protected void OnBytesRead(int bytesRead)
      {
         _bytesRead += bytesRead;
      }
   }
}
