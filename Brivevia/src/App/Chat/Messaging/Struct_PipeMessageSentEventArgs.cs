/*
 * Callback taking a channel name, a message and an attachment, returning a bool.
 */
namespace App.Chat.Messaging {
	internal delegate bool MessageHandler (string channelName, string message, object attachment);
}
