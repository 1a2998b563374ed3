/*
 * Passes a client exception through: FixStackTrace returns the very instance it receives.
 */
using evteto.vapi.protocol;
using evteto.vapi.provider.exception;

namespace evteto.vapi.inner.common.exception
{
    public abstract class ExceptionTranslatorBase
    {
        public static ClientException FixStackTrace(ClientException e)
        {
            return e;
        }
    }
}
