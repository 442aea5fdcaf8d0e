/*
 * Base class for an add-in's serializable settings: the non-serialized fields tie an instance to
 * its owning options store and its source, and SaveToOwner passes saving on to that owner.
 */
using System;
using Xml.Overrides;

namespace Brivevia.AddIns
{
    [Serializable]
    public class AddInOptions
    {
        [NonSerialized]
        internal GuidAttributeOverrides Overrides;
        [NonSerialized]
        internal BriveviaOptions Owner;
        [NonSerialized]
        internal string SourcePath;
        [NonSerialized]
        internal string SourceName;

        /// <summary>
        /// Base rule: any options count as customised. Subclasses override this to compare against
        /// their own defaults.
        /// </summary>
        protected internal virtual bool HasCustomSettings()
        {
            return true;
        }

        public bool IsDefault
        {
            // True while no SourcePath has been recorded.
            get { return SourcePath == null; }
        }

        public virtual void SaveToOwner()
        {
            if (Owner != null) Owner.SaveIfEnabled();
        }
    }
}
