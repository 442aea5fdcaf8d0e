/*
 * Sets and reads Timecode values, with overloads taking an int plus flag or a bool flag.
 */
using ScriptPortal.Vegas;

namespace App.Scripting.Automation {

	internal interface IScriptAutomation
	{

		void SetValue(int value, bool flag);
		void SetValue(Timecode value);

		Timecode GetValue(bool flag);
        Timecode GetValue();

	}

}
