// Stands in for Spring.NET's REST client (Spring.Http.HttpHeaders): header collection with typed Accept / Content-Type.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace Spring.Http
{
    /// <summary>HTTP headers; a WebHeaderCollection with typed accessors for the common ones.</summary>
    public class HttpHeaders : WebHeaderCollection
    {
        /// <summary>The Accept header as media types; setting it replaces the header.</summary>
        public MediaType[] Accept
        {
            get { return MediaType.ParseMediaTypes(this["Accept"]).ToArray(); }
            set
            {
                if (value == null || value.Length == 0)
                {
                    Remove("Accept");
                }
                else
                {
                    Set("Accept", string.Join(", ", value.Select(m => m.ToString())));
                }
            }
        }

        /// <summary>The Content-Type header as a media type, null when absent.</summary>
        public MediaType ContentType
        {
            get
            {
                string value = this["Content-Type"];
                return string.IsNullOrEmpty(value) ? null : MediaType.Parse(value);
            }
            set
            {
                if (value == null) Remove("Content-Type");
                else Set("Content-Type", value.ToString());
            }
        }

        /// <summary>The Content-Length header, -1 when absent.</summary>
        public long ContentLength
        {
            get
            {
                long length;
                return long.TryParse(this["Content-Length"], out length) ? length : -1;
            }
            set { Set("Content-Length", value.ToString()); }
        }
    }
}
