/*
 * Bridges PowerShell and server calls. It turns server exceptions into CisException and handles
 * method calls and parameter-instance creation from a sender plus user arguments. It also converts
 * constant metadata into binding values.
 */
using System;
using evteto.vapi.core;
using evteto.vapi.metadata.metamodel;
using EvteTo.VimAutomation.Cis.Core.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


namespace EvteTo.VimAutomation.Cis.Core.Interop.V1.Service
{
    public interface InvocationHandler
    {
        /// <summary>
        /// Every parameter except the exception is optional, so passing only the exception yields
        /// Error severity and the NotSpecified category.
        /// </summary>
        CisException ConvertServerException(Exception serverInvocationException, string errorId = null, string message = null, VimException.VimExceptionSeverity severity = VimException.VimExceptionSeverity.Error, VimException.ErrorCategory errorCategory = VimException.ErrorCategory.NotSpecified, object targetObject = null, string recommendedAction = null);

        object PSCreateParameterInstanceInvocationHandler(object senderInfo, object[] userParameters);

        object PSMethodInvocationHandler(object senderInfo, object[] userParameters);

        object ConvertToBindingValue(ConstantInfo constantInfo);
    }
}
