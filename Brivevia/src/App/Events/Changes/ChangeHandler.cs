/*
 * Delegate taking a single hf.bhk argument and returning nothing.
 */
namespace App.Events.Changes {

	internal delegate void ChangeHandler(hf.bhk e);
}
