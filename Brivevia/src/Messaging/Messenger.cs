using System;
using System.Collections.Generic;
using App.Chat.Messaging;
using App.Security.Permissions;
using Helpers.Windows;

namespace Messaging
{
    /// <summary>
    /// Window messages the extension's parts send each other.
    /// </summary>
    internal enum Messages
    {
        FM_SHOW_HELP_BRIVEVIA,
        FM_ADD_RENDER_ITEM
    }

    /// <summary>
    /// Domains (channels) a window message is issued to.
    /// </summary>
    internal static class MessagesDomains
    {
        public const string D_HELP_HTML = "D_HELP_HTML";
        public const string D_RENDER_QUEUE = "D_RENDER_QUEUE";
    }

    /// <summary>
    /// Hands messages to the handlers subscribed to their channel. Only this process is reached:
    /// there are no other applications to send to.
    /// </summary>
    internal sealed class Messenger
    {
        private readonly Dictionary<string, List<MessageHandler>> _handlers = new Dictionary<string, List<MessageHandler>>();

        public void Subscribe(MessageHandler handler, string[] channels)
        {
            lock (_handlers)
                foreach (string channel in channels)
                {
                    List<MessageHandler> list;
                    if (!_handlers.TryGetValue(channel, out list))
                        _handlers[channel] = list = new List<MessageHandler>();
                    list.Add(handler);
                }
        }

        /// <summary>
        /// Removes a handler from the channels; an equal delegate (same target and method) counts
        /// as the one subscribed.
        /// </summary>
        public void Unsubscribe(MessageHandler handler, string[] channels)
        {
            lock (_handlers)
                foreach (string channel in channels)
                {
                    List<MessageHandler> list;
                    if (_handlers.TryGetValue(channel, out list))
                        list.Remove(handler);
                }
        }

        /// <summary>
        /// Returns true when a handler took the message.
        /// </summary>
        public bool Publish(string channel, string message, object attachment)
        {
            MessageHandler[] handlers;
            lock (_handlers)
            {
                List<MessageHandler> list;
                if (!_handlers.TryGetValue(channel, out list))
                    return false;
                handlers = list.ToArray();
            }
            bool handled = false;
            foreach (MessageHandler handler in handlers)
                handled |= handler(channel, message, attachment);
            return handled;
        }

        public bool IssueWindowMessageToOtherDomains(string message, string domain, object attachment, MessageDestinations destinations)
        {
            return IssueWindowMessageToOtherDomains(message, domain, attachment, destinations, Permissions2.Default);
        }

        /// <summary>
        /// The domains of this process all live in this application, so a message for other
        /// domains reaches the handlers of its channel here.
        /// </summary>
        public bool IssueWindowMessageToOtherDomains(string message, string domain, object attachment, MessageDestinations destinations, Permissions2 permissions)
        {
            if ((destinations & MessageDestinations.Application) == 0 || (permissions & Permissions2.Execute) == 0)
                return false;
            return Publish(domain, message, attachment);
        }
    }
}
