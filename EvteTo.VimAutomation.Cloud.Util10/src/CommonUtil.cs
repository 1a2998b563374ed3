/*
 * Resolves property names given by callers against a type's public instance properties, ignoring
 * case, and returns them with a lowercase first letter. NormalizeProperties and
 * GetCorrectCasingProperties both go through GetProperty, which searches the per-type list cached
 * by GetPropertyList and reports unknown names to the core error service. The rest are standalone
 * helpers: lazy sequence utilities, dictionary merge and intersection that accept null, lease
 * rounding, a warning writer, an API version guard, and a retry loop for busy cloud entities.
 */
namespace EvteTo.VimAutomation.Cloud.Util10
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Reflection;
    using System.Threading;
    using Interop.V1;
    using Resources;
    using Sdk.Interop.V1;
    using Views;
    using Types.V1;
    using Sdk.Types.V1.ErrorHandling.VimException;

    public class CommonUtil
    {
        /// <summary>
        /// The string must be non-null and at least one character long, because element 0 is read
        /// and replaced; "Name" becomes "name".
        /// </summary>
        public static string LowercaseFirst(string str)
        {
            var charArray = str.ToCharArray();
            charArray[0] = char.ToLower(charArray[0]);
            return new string(charArray);
        }

        /// <summary>
        /// Shared by all threads and filled lazily; all access goes through GetPropertyList, which
        /// locks on this dictionary.
        /// </summary>
        private static readonly Dictionary<Type, List<PropertyInfo>> _propertyMap = new Dictionary<Type, List<PropertyInfo>>();

        /// <summary>
        /// Matching ignores case, so "NAME" resolves to Name, and the first match in the cached
        /// list wins. When nothing matches, the error goes to the error service, and if that call
        /// returns, null is returned.
        /// </summary>
        private static PropertyInfo GetProperty(string name, Type type, string connectionId)
        {
            PropertyInfo propertyInfo = GetPropertyList(type).Find(
                delegate(PropertyInfo obj)
                    {
                        return obj.Name.Equals(name, StringComparison.OrdinalIgnoreCase);
                    });

            // Error out if the property does not exist
            if (propertyInfo == null)
            {
                CoreServiceFactory.CoreService.ErrorService.ProcessError(new CIException(
                    "Commands_SearchCloudWorker_NormalizeProperties_NonExistingProperty",
                    ErrorCategory.ObjectNotFound,
                    string.Format(Strings.Cloud_Util10_SearchCloudWorker_NormalizeProperties_NonExistingProperty, name,
                                  type.Name),
                    VimExceptionSeverity.Error,
                    name,
                    null,
                    null,
                    connectionId));
            }

            return propertyInfo;
        }

        /// <summary>
        /// Returns the cached list itself, so callers must not modify it; a change would affect
        /// every later lookup for the same type.
        /// </summary>
        public static List<PropertyInfo> GetPropertyList(Type type)
        {
            lock (_propertyMap)
            {
                if (!_propertyMap.ContainsKey(type))
                {
                    _propertyMap[type] = new List<PropertyInfo>(type.GetProperties(BindingFlags.Public | BindingFlags.Instance));
                }

                return _propertyMap[type];
            }
        }

        /// <summary>
        /// Keeps input order and duplicates but drops names that do not resolve. For example,
        /// {"NAME", "href"} on a type with Name and Href gives {"name", "href"}.
        /// </summary>
        public static string[] NormalizeProperties(string[] properties, Type type, string connectionId)
        {
            List<string> normalizedProperties = new List<string>();
            foreach (string property in properties)
            {
                var resolvedProperty = GetProperty(property, type, connectionId);
                if (resolvedProperty != null)
                {
                    normalizedProperties.Add(LowercaseFirst(resolvedProperty.Name));
                }
            }

            return normalizedProperties.ToArray();
        }

        /// <summary>
        /// Keys keep the caller's spelling and values hold the resolved name, so "NAME" maps to
        /// "name"; unresolved names get no entry.
        /// </summary>
        public static Dictionary<string, string> GetCorrectCasingProperties(IEnumerable<string> properties, Type type, string connectionId)
        {
            var normalizedProperties = new Dictionary<string, string>();
            foreach (string property in properties)
            {
                var propInfo = GetProperty(property, type, connectionId);
                if (propInfo != null)
                {
                    normalizedProperties[property] = LowercaseFirst(propInfo.Name);
                }
            }

            return normalizedProperties;

        }

        /// <summary>
        /// Deferred until enumeration; a null source counts as empty.
        /// </summary>
        [DebuggerStepThrough]
        public static IEnumerable<T> ConcatenateIterators<T>(IEnumerable<T> fistIterator, IEnumerable<T> secondIterator)
        {
            if (fistIterator != null)
            {
                foreach (T obj in fistIterator)
                {
                    yield return obj;
                }
            }

            if (secondIterator != null)
            {
                foreach (T obj in secondIterator)
                {
                    yield return obj;
                }
            }
        }

        public static bool HasValue(ICollection collection)
        {
            return !Sdk.Util10.CommonUtil.IsEmpty(collection);
        }

        public static bool HasValue(object obj)
        {
            return !Sdk.Util10.CommonUtil.IsEmpty(obj);
        }

        /// <summary>
        /// A null filter lets every element through; the source must not be null.
        /// </summary>
        public static IEnumerable<T> FilterIterator<T>(IEnumerable<T> iterator, Predicate<T> filter)
        {
            foreach (T appVariant in iterator)
            {
                if ((filter == null) || filter(appVariant))
                {
                    yield return appVariant;
                }
            }
        }

        /// <summary>
        /// The result of MoveNext is not checked, so the sequence must have at least one element
        /// for Current to be meaningful.
        /// </summary>
        public static T First<T>(IEnumerable<T> enumerable)
        {
            IEnumerator<T> enumerator = enumerable.GetEnumerator();
            enumerator.MoveNext();
            return enumerator.Current;
        }

        public static IEnumerable<U> ConvertAll<V, U>(IEnumerable<V> stream, Converter<V, U> converter)
        {
            foreach (V obj in stream)
            {
                yield return converter(obj);
            }
        }

        /// <summary>
        /// Math.Round rounds halves to even: 90.5 seconds gives 90, 91.5 gives 92. A null lease
        /// stays null, and more than int.MaxValue seconds makes Convert.ToInt32 throw
        /// OverflowException.
        /// </summary>
        public static int? GetIntegralLeaseSecs(TimeSpan? lease)
        {
            int? integralLeaseSecs = null;
            if (lease != null)
            {
                integralLeaseSecs = Convert.ToInt32(Math.Round(lease.Value.TotalSeconds));
            }
            return integralLeaseSecs;
        }

        public static void WriteParseFailureVerboseError(string verboseMessage, string connectionId = null)
        {
            var vimException = new VimException("Cloud_Util10_CommonUtil_WriteParseVerboseError_Message",
                                                ErrorCategory.InvalidArgument,
                                                string.Format(Strings.Cloud_Util10_CommonUtil_WriteParseVerboseError_Message, verboseMessage),
                                                VimExceptionSeverity.Warning,
                                                null,
                                                connectionId: connectionId);
            CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
        }

        public delegate TResult TaskDelegate<TResult>();

        /// <summary>
        /// Retries only on a cloud error with major code 400 and minor code BUSY_ENTITY; any other
        /// exception propagates at once.
        /// </summary>
        public static TResult InsistExecuteTask<TResult>(TaskDelegate<TResult> taskDelegate)
        {
            TResult result = default(TResult);

            // Before changing these values, make sure there isn't an issue in build machines
            // that causes more waiting because of the waiting, or that causes the limit to be
            // attained due to lack of resources at build machines, beyond what is expected at
            // the machines of the customer.
            int maxSeconds = 16;
            int maxTries = 25;

            // The wait doubles from 2 seconds to the 16-second cap (2, 4, 8, then 16 each time),
            // so the 24 waits before the 25th and last attempt total 350 seconds.
            for (int retries = 0, sleepSeconds = 2; retries < maxTries; retries++)
            {
                try
                {
                    result = taskDelegate();
                    break;
                }
                catch (Views.Exceptions.CloudException cloudException)
                {
                    if ((cloudException.Error != null) && (cloudException.Error.MajorErrorCode == 400) && (cloudException.Error.MinorErrorCode == "BUSY_ENTITY"))
                    {
                        if (retries == (maxTries - 1))
                        {
                            throw;
                        }

                        Thread.Sleep(sleepSeconds*1000);

                        if (sleepSeconds < maxSeconds)
                        {
                            sleepSeconds *= 2;
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// If the connectivity service does not report API version 1.5, this throws
        /// NotImplementedException, using the default resource string when message is null.
        /// </summary>
        public static void ThrowIfNotVersion15(CIClient client, string message)
        {
            if (!client.ConnectivityService.IsApiVersion(1, 5))
            {
                throw new NotImplementedException(message ?? Strings.Cloud_Util10_ThrowIfNotVersion15);
            }
        }

        /// <summary>
        /// Builds a new dictionary with the default comparer, treating null as empty; second wins
        /// on shared keys, so {a:1, b:2} merged with {b:3} gives {a:1, b:3}.
        /// </summary>
        public static Dictionary<string, T> MergeDictionaries<T>(Dictionary<string, T> first,
            Dictionary<string, T> second)
        {
            var result = new Dictionary<string, T>();
            if (first != null)
            {
                foreach (var item in first.Keys)
                {
                    result[item] = first[item];
                }
            }

            if (second != null)
            {
                foreach (var item in second.Keys)
                {
                    result[item] = second[item];
                }
            }

            return result;
        }

        /// <summary>
        /// When exactly one input is null, the other is returned as the same instance, not a copy;
        /// two nulls give an empty dictionary.
        /// </summary>
        public static Dictionary<string, T> IntersectDictionaries<T>(Dictionary<string, T> first,
            Dictionary<string, T> second)
        {
            Dictionary<string, T> result = new Dictionary<string, T>();

            if (first == null && second != null)
            {
                result = second;
            }
            else if (first != null && second == null)
            {
                result = first;
            }
            else if (first != null && second != null)
            {
                // Keeps keys of first that second also contains, with values from first: {a:1,
                // b:2} and {b:9, c:3} give {b:2}.
                foreach (string item in first.Keys)

                    if (second.ContainsKey(item))
                        result[item] = first[item];
            }

            return result;
        }
    }
}
