/*
 * Event-style delegate taking a sender object and an ic.bjp argument.
 */
namespace App.Events.Notifying {
	internal delegate void NotifyEventHandler(object sender, ic.bjp e);
}
