/*
 * Event-style delegate taking a sender and a SelectionEventArgs value.
 */
namespace App.Events.Receiving {

	internal delegate void ReceiveEventHandler(object sender, ch.SelectionEventArgs e);
}
