namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Hashing
{
   /// <summary>
   /// One manifest row; Hash is null when HashType is NotSupported.
   /// </summary>
   internal class FileDigestEntry
   {
      public string FileName { get; set; }
      public HashType HashType { get; set; }
      public string Hash { get; set; }

      /// <summary>
      /// Leaves all properties at their defaults.
      /// </summary>
      public FileDigestEntry()
      { }

      /// <summary>
      /// Initializes a new instance of the <see cref="FileDigestEntry"/> class.
      /// </summary>
      /// <param name="fileName">The file name referred by the manifest entry.</param>
      /// <param name="hashType">The type of hash used. See <see cref="Hashing.HashType"/>.</param>
      /// <param name="hash">The value of the file hash (generated with <code>hashType</code>).</param>
      public FileDigestEntry(string fileName, HashType hashType, string hash)
      {
         FileName = fileName;
         HashType = hashType;
         Hash = hash;
      }
   }
}
