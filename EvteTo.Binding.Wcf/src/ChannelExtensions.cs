using System.Net;
using System.ServiceModel;

namespace EvteTo.Binding.Wcf
{
    /// <summary>
    /// Cookie container access on a client channel, in extension form. Both methods defer to
    /// <see cref="ClientFactory"/>, so a channel without cookie support throws the same way.
    /// </summary>
    public static class ChannelExtensions
    {
        /// <summary>
        /// Gets the cookie container from the specified channel.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">If the channel does not support cookies.</exception>
        public static CookieContainer GetCookieContainer(this IClientChannel channel)
        {
            return ClientFactory.GetCookieContainer(channel);
        }

        /// <summary>
        /// Sets the cookie container in the given channel.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">If the channel does not support cookies.</exception>
        public static void SetCookieContainer(this IClientChannel channel, CookieContainer container)
        {
            ClientFactory.SetCookieContainer(channel, container);
        }
    }
}
