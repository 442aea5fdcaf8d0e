/*
 * Disposable session exposing open state, access mode and path, plus a settable read-only flag.
 */
using System;

namespace App.Io.Sessions {

	internal interface IMediaSession : IDisposable
	{

		bool IsOpen
		{
			get;
		}
		App.Io.Access.AccessMode Access
		{
			get;
		}
		string Path
		{
			get;
		}
		bool IsReadOnly
		{
			get;
			set;
		}

	}

}
