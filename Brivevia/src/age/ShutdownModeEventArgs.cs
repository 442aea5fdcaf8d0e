/*
 * Immutable event arguments that carry to handlers the ShutdownMode passed to the constructor.
 */
using System;
using Brivevia.Helpers;

namespace age
{
	internal class ShutdownModeEventArgs : EventArgs
	{
		private readonly ShutdownMode shutdownMode;
		
		public ShutdownModeEventArgs(ShutdownMode shutdownMode)
		{
			this.shutdownMode = shutdownMode;
		}

		public ShutdownMode ShutdownMode
		{
			get { return this.shutdownMode; }
		}
	}
}
