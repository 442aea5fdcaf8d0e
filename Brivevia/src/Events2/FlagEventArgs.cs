/*
 * Event arguments that carry one boolean set at construction.
 */
using System;

namespace Events2
{
	internal class FlagEventArgs : EventArgs
	{
		private readonly bool _flag;

		public FlagEventArgs(bool flag)
		{
			_flag = flag;
		}
	}
}
