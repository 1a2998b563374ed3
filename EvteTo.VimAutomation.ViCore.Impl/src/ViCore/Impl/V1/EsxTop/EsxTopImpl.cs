namespace EvteTo.VimAutomation.ViCore.Impl.V1.EsxTop
{
   using System;
   using System.Collections.Generic;

   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.ViCore.Impl.Resources;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.EsxTop;
   using VimClient = EvteTo.VimAutomation.ViCore.Impl.V1.VimClient;

   /// <summary>
   /// Reads esxtop data of a host through the esxtop service that the server's service manager
   /// lists. The service is a simple command: it takes one argument naming what to return and
   /// answers with text, one record a line, each line "|Name|cell|cell|...|".
   /// <list type="bullet">
   /// <item>"CounterInfo": one line per counter, "|Counter|Field,Type|Field,Type|...|".</item>
   /// <item>"FetchStats": one line per row of values, "|Counter|Value|Value|...|", the values in
   /// the order of the counter's fields in "CounterInfo".</item>
   /// <item>"FetchTopology": the first line of a topology is its header, "|Topology|Field|Field|...|";
   /// each further line with the same name is a row, "|Topology|Value|Value|...|".</item>
   /// </list>
   /// </summary>
   public class EsxTopImpl
   {
      private const string EsxTopServiceName = "Esxtop";
      private const string CounterInfoCommand = "CounterInfo";
      private const string FetchStatsCommand = "FetchStats";
      private const string FetchTopologyCommand = "FetchTopology";

      private readonly VimClient _client;
      private global::EvteTo.Vim.SimpleCommand _esxTop;
      // The counters and their fields do not change while connected, so they are read once.
      private Dictionary<string, CounterInfoField[]> _counterInfo;

      public EsxTopImpl(VimClient client)
      {
         _client = client;
      }

      /// <summary>
      /// The counters named in <paramref name="counterList"/>, or all counters when it is null.
      /// </summary>
      public Counter[] GetCounterInfo(string[] counterList)
      {
         var result = new List<Counter>();
         foreach (var entry in FilterDictionary(CounterInfo, counterList))
         {
            result.Add(new CounterImpl(_client.ConnectionId, entry.Key, entry.Value));
         }
         return result.ToArray();
      }

      /// <summary>
      /// The rows of the topologies named in <paramref name="topologyList"/>, or of all topologies
      /// when it is null; each row maps field names to values.
      /// </summary>
      public Dictionary<string, List<Dictionary<string, object>>> GetTopologyInfo(string[] topologyList)
      {
         return FilterDictionary(ParseTopologyInfo(ExecuteCommand(FetchTopologyCommand)), topologyList);
      }

      /// <summary>
      /// The current rows of values of the counters named in <paramref name="counterList"/>, or of
      /// all counters when it is null; each row maps the counter's field names to values.
      /// </summary>
      public Dictionary<string, List<Dictionary<string, object>>> GetCounterValues(string[] counterList)
      {
         return FilterDictionary(ParseCounterValues(ExecuteCommand(FetchStatsCommand), CounterInfo), counterList);
      }

      private Dictionary<string, CounterInfoField[]> CounterInfo
      {
         get
         {
            if (_counterInfo == null)
            {
               _counterInfo = ParseCounterInfo(ExecuteCommand(CounterInfoCommand));
            }
            return _counterInfo;
         }
      }

      /// <summary>
      /// Parses the "CounterInfo" answer into the fields of each counter, keyed by counter name.
      /// </summary>
      public static Dictionary<string, CounterInfoField[]> ParseCounterInfo(string text)
      {
         var result = new Dictionary<string, CounterInfoField[]>();
         foreach (var line in Lines(text))
         {
            // The counter info is the header of the counter values, so a bad line is reported as
            // corrupt counter values.
            var cells = SplitLine(line);
            if (cells == null || result.ContainsKey(cells[0]))
            {
               throw CounterValuesCorrupt(line);
            }
            var fields = new CounterInfoField[cells.Length - 1];
            for (int i = 1; i < cells.Length; i++)
            {
               var nameAndType = cells[i].Split(',');
               if (nameAndType.Length != 2 || nameAndType[0].Length == 0)
               {
                  throw CounterValuesCorrupt(line);
               }
               fields[i - 1] = new CounterInfoFieldImpl(nameAndType[0], nameAndType[1]);
            }
            result.Add(cells[0], fields);
         }
         return result;
      }

      /// <summary>
      /// Parses the "FetchStats" answer into rows of values per counter, naming the values after
      /// the counter's fields in <paramref name="counterInfo"/>. Every known counter gets an entry,
      /// empty when no line names it.
      /// </summary>
      public static Dictionary<string, List<Dictionary<string, object>>> ParseCounterValues(string text, Dictionary<string, CounterInfoField[]> counterInfo)
      {
         var result = new Dictionary<string, List<Dictionary<string, object>>>();
         foreach (var counter in counterInfo.Keys)
         {
            result.Add(counter, new List<Dictionary<string, object>>());
         }
         foreach (var line in Lines(text))
         {
            var cells = SplitLine(line);
            CounterInfoField[] fields;
            if (cells == null || !counterInfo.TryGetValue(cells[0], out fields) || fields.Length != cells.Length - 1)
            {
               throw CounterValuesCorrupt(line);
            }
            var row = new Dictionary<string, object>();
            for (int i = 0; i < fields.Length; i++)
            {
               row[fields[i].Name] = cells[i + 1];
            }
            result[cells[0]].Add(row);
         }
         return result;
      }

      /// <summary>
      /// Parses the "FetchTopology" answer into rows per topology: the first line of a topology
      /// names its fields, the further lines hold the rows.
      /// </summary>
      public static Dictionary<string, List<Dictionary<string, object>>> ParseTopologyInfo(string text)
      {
         var result = new Dictionary<string, List<Dictionary<string, object>>>();
         var headers = new Dictionary<string, string[]>();
         foreach (var line in Lines(text))
         {
            var cells = SplitLine(line);
            if (cells == null)
            {
               throw TopologyInfoCorrupt(line);
            }
            string[] header;
            if (!headers.TryGetValue(cells[0], out header))
            {
               headers.Add(cells[0], cells);
               result.Add(cells[0], new List<Dictionary<string, object>>());
               continue;
            }
            if (header.Length != cells.Length)
            {
               throw TopologyInfoCorrupt(line);
            }
            var row = new Dictionary<string, object>();
            for (int i = 1; i < header.Length; i++)
            {
               row[header[i]] = cells[i];
            }
            result[cells[0]].Add(row);
         }
         return result;
      }

      /// <summary>
      /// The entries of <paramref name="source"/> named in <paramref name="names"/>, in that order;
      /// all of them when <paramref name="names"/> is null. A name with no entry is an error.
      /// </summary>
      private Dictionary<string, T> FilterDictionary<T>(Dictionary<string, T> source, string[] names)
      {
         if (names == null)
         {
            return source;
         }
         var result = new Dictionary<string, T>();
         foreach (var name in names)
         {
            T value;
            if (!source.TryGetValue(name, out value))
            {
               throw new ViError("Client20_EsxTopImpl_FilterDictionary_ElementNotFound", ErrorCategory.ObjectNotFound,
                  Strings.Client20_EsxTopImpl_FilterDictionary_ElementNotFound, VimExceptionSeverity.Error, name, null, null, _client.ConnectionId);
            }
            result[name] = value;
         }
         return result;
      }

      private string ExecuteCommand(string command)
      {
         var esxTop = EsxTop;
         try
         {
            return esxTop.ExecuteSimpleCommand(new[] { command });
         }
         catch (Exception exc)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_EsxTopImpl_ExecuteCommand_ViError", exc);
         }
      }

      private global::EvteTo.Vim.SimpleCommand EsxTop
      {
         get
         {
            if (_esxTop == null)
            {
               _esxTop = new global::EvteTo.Vim.SimpleCommand(_client.ConnectivityService.ViNetClient, GetEsxTopMoRef());
            }
            return _esxTop;
         }
      }

      /// <summary>
      /// The esxtop service the server's service manager lists; an error when it lists none.
      /// </summary>
      private global::EvteTo.Vim.ManagedObjectReference GetEsxTopMoRef()
      {
         var vimClient = _client.ConnectivityService.ViNetClient;
         global::EvteTo.Vim.ServiceManagerServiceInfo[] services = null;
         if (vimClient.ServiceContent.ServiceManager != null)
         {
            try
            {
               var serviceManager = new global::EvteTo.Vim.ServiceManager(vimClient, vimClient.ServiceContent.ServiceManager);
               services = serviceManager.QueryServiceList(EsxTopServiceName, null);
            }
            catch (Exception exc)
            {
               throw _client.ErrorService.ConvertRawServerException("Client20_EsxTopImpl_GetEsxTopMoRef_ViError", exc);
            }
         }
         if (services == null || services.Length == 0)
         {
            throw new ViError("Client20_EsxTopImpl_GetEsxTopMoRef_EsxTopMissing", ErrorCategory.ObjectNotFound,
               Strings.Client20_EsxTopImpl_GetEsxTopMoRef_EsxTopMissing, VimExceptionSeverity.Error, null, null, null, _client.ConnectionId);
         }
         return services[0].Service;
      }

      private static ViError CounterValuesCorrupt(string line)
      {
         return new ViError("Client20_EsxTopImpl_ParseCounterValues_CorruptData", ErrorCategory.InvalidData,
            Strings.Client20_EsxTopImpl_ParseCounterValues_CorruptData, VimExceptionSeverity.Error, line);
      }

      private static ViError TopologyInfoCorrupt(string line)
      {
         return new ViError("Client20_EsxTopImpl_ParseTopologyInfo_CorruptData", ErrorCategory.InvalidData,
            Strings.Client20_EsxTopImpl_ParseTopologyInfo_CorruptData, VimExceptionSeverity.Error, line);
      }

      /// <summary>
      /// The non-blank lines of <paramref name="text"/>, with "\r\n" or "\n" endings.
      /// </summary>
      private static IEnumerable<string> Lines(string text)
      {
         if (text == null)
         {
            yield break;
         }
         foreach (var line in text.Split('\n'))
         {
            var trimmed = line.Trim();
            if (trimmed.Length > 0)
            {
               yield return trimmed;
            }
         }
      }

      /// <summary>
      /// The cells of a line "|Name|cell|...|", the first cell being the name; null when the line
      /// has not that shape or the name is empty.
      /// </summary>
      private static string[] SplitLine(string line)
      {
         if (line.Length < 3 || line[0] != '|' || line[line.Length - 1] != '|')
         {
            return null;
         }
         var cells = line.Substring(1, line.Length - 2).Split('|');
         return cells[0].Length == 0 ? null : cells;
      }
   }

   /// <summary>
   /// An esxtop counter of a connection and the fields its values have.
   /// </summary>
   public class CounterImpl : Counter
   {
      private readonly string _connectionId;
      private readonly string _name;
      private readonly string _uid;
      private readonly CounterInfoField[] _fields;

      internal CounterImpl(string connectionId, string name, CounterInfoField[] fields)
      {
         _connectionId = connectionId;
         _name = name;
         _fields = fields;
         _uid = DistinguishedName.AppendRdn(connectionId, "EsxTopCounter", name);
      }

      public VIServer Server
      {
         get { return ViCoreServiceFactory.ViCoreService.ClientManager.GetServerByConnectionId(_connectionId); }
      }

      public string Name
      {
         get { return _name; }
      }

      public string Uid
      {
         get { return _uid; }
      }

      public CounterInfoField[] Fields
      {
         get { return _fields; }
      }

      public override string ToString()
      {
         return _name;
      }
   }

   /// <summary>
   /// One field of an esxtop counter: its name and its type as the esxtop service gives it.
   /// </summary>
   public class CounterInfoFieldImpl : CounterInfoField
   {
      private readonly string _name;
      private readonly string _type;

      internal CounterInfoFieldImpl(string name, string type)
      {
         _name = name;
         _type = type;
      }

      public string Name
      {
         get { return _name; }
      }

      public string Type
      {
         get { return _type; }
      }

      public override string ToString()
      {
         return _name;
      }
   }
}
