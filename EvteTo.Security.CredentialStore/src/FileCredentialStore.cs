/*
 * Keeps the whole XML document in memory from the moment the store is opened, and writes the whole
 * file back after every change. Lookups go through Entries and Find, which filter the root's entry
 * elements first by host and then by user name. Close drops the in-memory document, so every later
 * call that reads it throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace EvteTo.Security.CredentialStore
{
    /// <summary>
    /// A credential store in an XML file: one <c>entry</c> element a host and user, host names compared
    /// without regard to case. The file is readable by its owner alone; passwords are kept base64-encoded.
    /// </summary>
    internal class FileCredentialStore : ICredentialStore
    {
        private readonly FileInfo _file;
        /// <summary>
        /// Close sets this to null; other members read it only through Document, so any use after
        /// closing fails.
        /// </summary>
        private XDocument _document;

        public FileCredentialStore(FileInfo file)
        {
            _file = file;
            // When the file does not exist yet, the store starts with an empty credentials root in
            // memory; nothing is written until the first AddPassword.
            _document = file.Exists ? XDocument.Load(file.FullName) : new XDocument(new XElement("credentials"));
        }

        public bool AddPassword(string host, string username, char[] password)
        {
            var entry = Find(host, username);
            var isNew = entry == null;
            if (isNew)
            {
                entry = new XElement("entry", new XAttribute("host", host), new XAttribute("user", username));
                Document.Root.Add(entry);
            }
            // This runs for both new and existing entries, so a second call for the same host and
            // user overwrites the password attribute instead of adding another entry.
            entry.SetAttributeValue("password", Convert.ToBase64String(Encoding.UTF8.GetBytes(password)));
            Save();
            return isNew;
        }

        public char[] GetPassword(string host, string username)
        {
            var entry = Find(host, username);
            // Undoes AddPassword's encoding: the base64 text becomes UTF-8 bytes, which become
            // characters.
            return entry == null ? null : Encoding.UTF8.GetChars(Convert.FromBase64String((string)entry.Attribute("password")));
        }

        public IEnumerable<string> GetUsernames(string host)
        {
            // ToList copies the names when the call is made, so later changes to the document do
            // not appear in the returned list.
            return Entries(host).Select(e => (string)e.Attribute("user")).ToList();
        }

        public void Close()
        {
            _document = null;
        }

        private XDocument Document
        {
            get { return _document ?? throw new ObjectDisposedException(nameof(FileCredentialStore)); }
        }

        private IEnumerable<XElement> Entries(string host)
        {
            return Document.Root.Elements("entry")
                .Where(e => string.Equals((string)e.Attribute("host"), host, StringComparison.OrdinalIgnoreCase));
        }

        private XElement Find(string host, string username)
        {
            // User names are matched exactly and case-sensitively, unlike host names; when several
            // entries match, the first one is used.
            return Entries(host).FirstOrDefault(e => (string)e.Attribute("user") == username);
        }

        private void Save()
        {
            // Creates the folder on the first save; when the folder already exists, this does
            // nothing.
            _file.Directory.Create();
            Document.Save(_file.FullName);
            if (!OperatingSystem.IsWindows())
            {
                // On systems other than Windows, each save sets the file mode so that only the
                // owner can read and write it.
                File.SetUnixFileMode(_file.FullName, UnixFileMode.UserRead | UnixFileMode.UserWrite);
            }
        }
    }
}
