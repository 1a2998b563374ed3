/*
 * Packs a list of entity backup configs into a zip file and reads them back. Write stores each
 * entity's config blob under "data/i.bak" in list order, builds an XML index of each entity's
 * attributes and blob name as it goes, and writes that index last. Read opens the index first and
 * follows each entity's file attribute to its blob. The two methods agree only through the index's
 * element and attribute names and the entry name held in IndexEntry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using ICSharpCode.SharpZipLib.Zip;
using Vim = EvteTo.Vim;

namespace EvteTo.VimAutomation.Vds.Impl.V1.Service
{
   /// <summary>
   /// The backup zip of Export-VDSwitch / Export-VDPortGroup: "META-INF/data.xml" lists the exported entities
   /// (type, key, name, config version, description of the export) and "data/N.bak" holds each entity's config
   /// blob as the server exported it.
   /// </summary>
   public static class BackupArchive
   {
      private const string IndexEntry = "META-INF/data.xml";

      /// <summary>
      /// Writes the archive to destination. An existing file is replaced only with force; a missing folder is
      /// created.
      /// </summary>
      public static FileInfo Write(string destination, bool force, string description, IList<Vim.EntityBackupConfig> entities)
      {
         var file = new FileInfo(destination);
         if (file.Exists && !force)
         {
            throw new IOException(string.Format("The file '{0}' already exists. Use Force to overwrite it.", file.FullName));
         }
         if (file.Directory != null && !file.Directory.Exists)
         {
            file.Directory.Create();
         }

         // The root carries version "1" and a description element; a null description is written
         // as empty text, so Read gives back "" rather than null.
         var index = new XElement("backup", new XAttribute("version", "1"), new XElement("description", description ?? string.Empty));
         using (var zip = new ZipOutputStream(File.Create(file.FullName)))
         {
            for (int i = 0; i < entities.Count; i++)
            {
               var entity = entities[i];
               // Blob names come from the list position: the third entity (i = 2) is stored as
               // "data/2.bak". Read finds it through the file attribute, not through its position.
               string blobName = string.Format("data/{0}.bak", i);
               index.Add(new XElement("entity",
                  new XAttribute("type", entity.EntityType ?? string.Empty),
                  new XAttribute("key", entity.Key ?? string.Empty),
                  new XAttribute("name", entity.Name ?? string.Empty),
                  new XAttribute("configVersion", entity.ConfigVersion ?? string.Empty),
                  new XAttribute("file", blobName)));
               // A null ConfigBlob is stored as a zero-length entry, which Read returns as an
               // empty array, not null.
               WriteEntry(zip, blobName, entity.ConfigBlob ?? new byte[0]);
            }
            // The index is written after every blob because it is complete only once the loop
            // ends; entry order does not matter to Read, which looks entries up by name.
            WriteEntry(zip, IndexEntry, System.Text.Encoding.UTF8.GetBytes(index.ToString()));
         }
         // Refresh makes the returned FileInfo show the file as written, instead of the state
         // cached when it was created above.
         file.Refresh();
         return file;
      }

      /// <summary>
      /// Reads the entities of an archive written by Write.
      /// </summary>
      public static List<Vim.EntityBackupConfig> Read(string path, out string description)
      {
         var result = new List<Vim.EntityBackupConfig>();
         using (var zip = new ZipFile(path))
         {
            var indexEntry = zip.GetEntry(IndexEntry);
            if (indexEntry == null)
            {
               throw new InvalidDataException(string.Format("'{0}' is not a distributed switch backup.", path));
            }
            XElement index;
            using (var stream = zip.GetInputStream(indexEntry))
            {
               index = XElement.Load(stream);
            }
            // An index with no description element casts to null here.
            description = (string)index.Element("description");
            foreach (var element in index.Elements("entity"))
            {
               var blobEntry = zip.GetEntry((string)element.Attribute("file"));
               var blob = new MemoryStream();
               using (var stream = zip.GetInputStream(blobEntry))
               {
                  // The entry is copied into memory before its stream is disposed, so each entity
                  // gets its own byte array.
                  stream.CopyTo(blob);
               }
               result.Add(new Vim.EntityBackupConfig
               {
                  EntityType = (string)element.Attribute("type"),
                  Key = (string)element.Attribute("key"),
                  Name = (string)element.Attribute("name"),
                  ConfigVersion = (string)element.Attribute("configVersion"),
                  ConfigBlob = blob.ToArray()
               });
            }
         }
         return result;
      }

      private static void WriteEntry(ZipOutputStream zip, string name, byte[] data)
      {
         // Size is set from data.Length and DateTime from the local clock before the bytes are
         // written, so the entry header records both.
         zip.PutNextEntry(new ZipEntry(name) { DateTime = DateTime.Now, Size = data.Length });
         zip.Write(data, 0, data.Length);
         zip.CloseEntry();
      }
   }
}
