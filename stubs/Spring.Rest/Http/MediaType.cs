// Stands in for Spring.NET's REST client (Spring.Http.MediaType): a "type/subtype;param=value" media type.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Spring.Http
{
    /// <summary>A MIME media type with optional parameters, supporting wildcards ("*", "*+xml").</summary>
    public class MediaType
    {
        public static readonly MediaType ALL = new MediaType("*", "*");
        public static readonly MediaType APPLICATION_XML = new MediaType("application", "xml");
        public static readonly MediaType TEXT_XML = new MediaType("text", "xml");
        public static readonly MediaType APPLICATION_WILDCARD_XML = new MediaType("application", "*+xml");
        public static readonly MediaType APPLICATION_OCTET_STREAM = new MediaType("application", "octet-stream");

        private readonly string _type;
        private readonly string _subtype;
        private readonly IDictionary<string, string> _parameters;

        public MediaType(string type) : this(type, "*") { }

        public MediaType(string type, string subtype) : this(type, subtype, null) { }

        public MediaType(string type, string subtype, IDictionary<string, string> parameters)
        {
            _type = type.ToLowerInvariant();
            _subtype = subtype.ToLowerInvariant();
            _parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (parameters != null)
            {
                foreach (KeyValuePair<string, string> p in parameters)
                {
                    _parameters[p.Key] = p.Value;
                }
            }
        }

        public string Type { get { return _type; } }

        public string Subtype { get { return _subtype; } }

        public IDictionary<string, string> Parameters { get { return _parameters; } }

        public string CharSet
        {
            get
            {
                string charSet;
                return _parameters.TryGetValue("charset", out charSet) ? charSet.Trim('"') : null;
            }
        }

        public bool IsWildcardType { get { return _type == "*"; } }

        public bool IsWildcardSubtype { get { return _subtype == "*" || _subtype.StartsWith("*+"); } }

        /// <summary>True when this type, possibly a wildcard, covers <paramref name="other"/>; parameters are ignored.</summary>
        public bool Includes(MediaType other)
        {
            if (other == null) return false;
            if (IsWildcardType) return true;
            if (_type != other._type) return false;
            if (_subtype == other._subtype || _subtype == "*") return true;
            if (_subtype.StartsWith("*+"))
            {
                int plus = other._subtype.LastIndexOf('+');
                return plus >= 0 && other._subtype.Substring(plus) == _subtype.Substring(1);
            }
            return false;
        }

        /// <summary>True when either type includes the other.</summary>
        public bool IsCompatibleWith(MediaType other)
        {
            return other != null && (Includes(other) || other.Includes(this));
        }

        public static MediaType Parse(string mediaType)
        {
            if (string.IsNullOrEmpty(mediaType)) throw new ArgumentException("'mediaType' must not be empty");
            string[] parts = mediaType.Split(';');
            string fullType = parts[0].Trim();
            if (fullType == "*") fullType = "*/*";
            int slash = fullType.IndexOf('/');
            if (slash < 0) throw new ArgumentException(string.Format("'{0}' does not contain '/'", mediaType));
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            for (int i = 1; i < parts.Length; i++)
            {
                int eq = parts[i].IndexOf('=');
                if (eq > 0)
                {
                    parameters[parts[i].Substring(0, eq).Trim()] = parts[i].Substring(eq + 1).Trim();
                }
            }
            return new MediaType(fullType.Substring(0, slash), fullType.Substring(slash + 1), parameters);
        }

        public static IList<MediaType> ParseMediaTypes(string mediaTypes)
        {
            if (string.IsNullOrEmpty(mediaTypes)) return new List<MediaType>();
            return mediaTypes.Split(',').Where(s => s.Trim().Length > 0).Select(s => Parse(s)).ToList();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder(_type).Append('/').Append(_subtype);
            foreach (KeyValuePair<string, string> p in _parameters)
            {
                sb.Append(';').Append(p.Key).Append('=').Append(p.Value);
            }
            return sb.ToString();
        }

        public override bool Equals(object obj)
        {
            MediaType other = obj as MediaType;
            return other != null && other.ToString() == ToString();
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }
    }
}
