/*
 * Wraps converter failures in a BindingsException that reuses the message and keeps the original
 * as its inner exception. Any other exception comes back unchanged, so callers can throw the
 * result in every case.
 */
using System;
using evteto.vapi.bindings.convert;
using evteto.vapi.inner.common.exception;
using evteto.vapi.protocol;
using evteto.vapi.provider.exception;

namespace evteto.vapi.inner.bindings
{
    public class BindingsExceptionTranslator : ExceptionTranslatorBase
    {
        public static Exception Translate(Exception e)
        {
            if (e is ConverterException)
            {
                return FixStackTrace(new BindingsException(e.Message, e));
            }
            return e;
        }
    }
}
