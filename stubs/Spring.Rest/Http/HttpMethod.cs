// Stands in for Spring.NET's REST client (Spring.Http.HttpMethod): the HTTP verbs as comparable values.
namespace Spring.Http
{
    /// <summary>An HTTP request method; instances with the same name are equal.</summary>
    public sealed class HttpMethod
    {
        public static readonly HttpMethod GET = new HttpMethod("GET");
        public static readonly HttpMethod POST = new HttpMethod("POST");
        public static readonly HttpMethod PUT = new HttpMethod("PUT");
        public static readonly HttpMethod DELETE = new HttpMethod("DELETE");
        public static readonly HttpMethod HEAD = new HttpMethod("HEAD");
        public static readonly HttpMethod OPTIONS = new HttpMethod("OPTIONS");

        private readonly string _method;

        public HttpMethod(string method)
        {
            _method = method.ToUpperInvariant();
        }

        public override string ToString()
        {
            return _method;
        }

        public override bool Equals(object obj)
        {
            HttpMethod other = obj as HttpMethod;
            return other != null && other._method == _method;
        }

        public override int GetHashCode()
        {
            return _method.GetHashCode();
        }

        public static bool operator ==(HttpMethod a, HttpMethod b)
        {
            return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        }

        public static bool operator !=(HttpMethod a, HttpMethod b)
        {
            return !(a == b);
        }
    }
}
