using System;

namespace Activation
{
	/// <summary>
	/// IsEnabled can be changed without disposing the object.
	/// </summary>
	internal interface IActivatable : IDisposable
	{
		bool IsEnabled { get; set; }
	}
}
