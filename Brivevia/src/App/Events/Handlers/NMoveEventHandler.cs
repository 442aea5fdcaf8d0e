/*
 * Delegate that receives one bfi argument and returns nothing.
 */
using wt;

namespace App.Events.Handlers {

	internal delegate void ItemEventHandler(bfi e);
}
