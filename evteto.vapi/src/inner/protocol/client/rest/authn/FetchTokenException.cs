/*
 * Signals that fetching a token failed; HttpTokenProviderBase wraps each fetch failure in one,
 * keeping the cause.
 */
using System;

namespace evteto.vapi.inner.protocol.client.rest.authn
{
    public class FetchTokenException : Exception
    {
        public FetchTokenException(String message) : base(message)
        {
        }

        public FetchTokenException(String message, Exception inner) : base(message, inner)
        {
        }
    }
}
