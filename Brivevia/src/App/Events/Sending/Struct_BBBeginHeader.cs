/*
 * Event-style delegate taking a sender and a cq.bjh argument.
 */
namespace App.Events.Sending {

	internal delegate void SendEventHandler(object sender, cq.bjh e);
}
