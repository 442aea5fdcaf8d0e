namespace ComIds {
    using System;
    using ScriptPortal.Vegas;

    internal static partial class PluginGuids {

        /// <summary>
        /// The host's renderer with this class ID, or null.
        /// </summary>
        public static Renderer LoadRenderer(Guid classId) {
            return VegasHost.VegasState.Vegas.Renderers.Find(r => r.ClassID == classId);
        }

        /// <summary>
        /// The host's renderer with this name, without regard to case, or null.
        /// </summary>
        public static Renderer LoadRenderer(string name) {
            return VegasHost.VegasState.Vegas.Renderers.Find(r => ado.StringHelper.AreEqual(r.Name, name));
        }
    }
}
