/*
 * Delegate taking an object array of arguments, returning an object.
 */
namespace App.Scripting.Invocation {

	internal delegate object ScriptInvoker(object[] args);
}
