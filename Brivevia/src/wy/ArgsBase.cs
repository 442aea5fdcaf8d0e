using System;

namespace wy
{
    /// <summary>
    /// Base of the arguments handed to walk and filter callbacks: a handler sets Cancel to stop
    /// the walk (or reject the item), and State carries the caller's object.
    /// </summary>
    internal class ArgsBase : EventArgs
    {
        public bool Cancel;

        public readonly object State;

        public ArgsBase()
        {
        }

        public ArgsBase(object state)
        {
            this.State = state;
        }
    }
}
