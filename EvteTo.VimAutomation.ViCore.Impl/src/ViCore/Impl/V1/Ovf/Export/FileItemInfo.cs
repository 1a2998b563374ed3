namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Export
{
   using System;

   /// <summary>
   /// Defines a wrapper for the information about the file items created by vCenter / vExpert.
   /// </summary>
   internal class FileItemInfo
   {
      private readonly string _name;
      private readonly string _deviceKey;
      private readonly bool _isDisk;
      private long? _size;
      private string _checksum;
      private long? _populatedSize;
      private long? _capacity;

      #region Constructors

      public FileItemInfo(string name, string deviceKey, bool isDisk)
      {
         _name = name;
         _deviceKey = deviceKey;
         _isDisk = isDisk;
      }
      #endregion

      #region Properties

      /// <summary>
      /// Gets a value indicating whether the flag that specifies whether the current item is a disk device or not.
      /// </summary>
      public bool IsDisk
      {
         get { return _isDisk; }
      }

      /// <summary>
      /// Gets or sets a value indicating the checksum of the file.
      /// </summary>
      public string Checksum
      {
         get { return _checksum; }
         set { _checksum = value; }
      }

      /// <summary>
      /// Gets a value indicating unique identifier for the file.
      /// </summary>
      public string DeviceKey
      {
         get { return _deviceKey; }
      }

      /// <summary>
      /// Gets a value indicating the name of the file on disk.
      /// </summary>
      public string Name
      {
         get { return _name; }
      }

      /// <summary>
      /// Gets or sets a value indicating the file size, if known.
      /// </summary>
      public long? Size
      {
         get { return _size; }
         set { _size = value; }
      }


      /// <summary>
      /// Null until set by the caller; nothing in this class fills it.
      /// </summary>
      public long? PopulatedSize
      {
         get { return _populatedSize; }
         set { _populatedSize = value; }
      }

      public long? Capacity
      {
         get { return _capacity; }
         set { _capacity = value; }
      }
      #endregion

      #region Static Methods

      /// <summary>
      /// Compares two instances of the file item information.
      /// </summary>
      /// <param name="a">The first file information.</param>
      /// <param name="b">The second file information.</param>
      public static int CompareByName(FileItemInfo a, FileItemInfo b)
      {
         return a.Name.CompareTo(b.Name);
      }
      #endregion
   }
}
