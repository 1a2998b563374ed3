using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using ViCoreUnauthorizedAccessException = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.UnauthorizedAccessException;

namespace EvteTo.VimAutomation.ViCore.Util10.Data.Common
{
   /// <summary>
   /// The named settings of one scope. A store with a file path reads the file on first use and
   /// writes it on <see cref="Save"/>; a store without one (the session) lives in memory only.
   /// The file is XML: &lt;Settings&gt;&lt;Setting Name="..." Value="..." /&gt;...&lt;/Settings&gt;.
   /// </summary>
   public class SettingsStore
   {
      private readonly object _lock = new object();
      private readonly string _path;
      private Dictionary<string, string> _values;

      public SettingsStore(string path)
      {
         _path = path;
      }

      /// <summary>
      /// Sets a value (enums by name, other values in invariant culture); null removes it.
      /// </summary>
      public void AddSetting(string name, object value)
      {
         lock (_lock)
         {
            var values = Load();
            if (value == null)
            {
               values.Remove(name);
            }
            else
            {
               values[name] = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
         }
      }

      /// <summary>
      /// The stored value converted to <typeparamref name="T"/>; default(T) (null for nullable
      /// types) when the value is missing or cannot be converted.
      /// </summary>
      public T GetSetting<T>(string name)
      {
         string text;
         lock (_lock)
         {
            if (!Load().TryGetValue(name, out text))
               return default(T);
         }

         var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
         try
         {
            object value;
            if (type.IsEnum)
               value = Enum.Parse(type, text, true);
            else if (type == typeof(string))
               value = text;
            else
               value = Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            return (T)value;
         }
         catch (FormatException)
         {
            return default(T);
         }
         catch (ArgumentException)
         {
            return default(T);
         }
         catch (OverflowException)
         {
            return default(T);
         }
      }

      /// <summary>
      /// Writes the settings file. Missing rights raise the ViCore
      /// <see cref="ViCoreUnauthorizedAccessException"/> naming the file.
      /// </summary>
      public void Save()
      {
         if (_path == null)
            return;

         lock (_lock)
         {
            var document = new XElement("Settings");
            foreach (var pair in Load())
            {
               document.Add(new XElement("Setting", new XAttribute("Name", pair.Key), new XAttribute("Value", pair.Value)));
            }
            try
            {
               Directory.CreateDirectory(System.IO.Path.GetDirectoryName(_path));
               document.Save(_path);
            }
            catch (UnauthorizedAccessException e)
            {
               throw new ViCoreUnauthorizedAccessException("ViCore_SettingsStore_Save_UnauthorizedAccess",
                  String.Format("Access to the settings file '{0}' is denied.", _path), e, _path);
            }
         }
      }

      private Dictionary<string, string> Load()
      {
         if (_values != null)
            return _values;

         _values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
         if (_path != null && File.Exists(_path))
         {
            try
            {
               foreach (var element in XDocument.Load(_path).Root.Elements("Setting"))
               {
                  var name = (string)element.Attribute("Name");
                  var value = (string)element.Attribute("Value");
                  if (!String.IsNullOrEmpty(name) && value != null)
                     _values[name] = value;
               }
            }
            catch (XmlException)
            {
               // An unreadable file counts as empty; the next Save replaces it.
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
         }
         return _values;
      }
   }
}
