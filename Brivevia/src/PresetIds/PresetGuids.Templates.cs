namespace PresetIds {
    using System;
    using ScriptPortal.Vegas;

    internal static partial class PresetGuids {

        /// <summary>
        /// The renderer's template with this name, without regard to case, or null.
        /// </summary>
        public static RenderTemplate FindTemplate(Renderer renderer, string name) {
            return renderer.Templates.Find(t => ado.StringHelper.AreEqual(t.Name, name));
        }

        /// <summary>
        /// The renderer's template with this GUID, or null.
        /// </summary>
        public static RenderTemplate FindTemplate(Renderer renderer, Guid templateGuid) {
            return renderer.Templates.Find(t => t.TemplateGuid == templateGuid);
        }
    }
}
