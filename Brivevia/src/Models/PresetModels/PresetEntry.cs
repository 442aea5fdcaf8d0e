/*
 * Describes one preset by id, name, default and locked flags, and tags, and owns a preview and a
 * thumbnail image that Dispose releases.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Models.PresetModels
{
    internal class PresetEntry : IDisposable
    {
        private Image previewImage;
        private Image thumbnailImage;
        public Guid PresetId;
        public string PresetName;
        public bool IsDefault;
        public bool IsLocked;
        public List<string> Tags = new List<string>();

        /// <summary>
        /// The thumbnail the gallery shows.
        /// </summary>
        public Image Image { get { return thumbnailImage; } set { thumbnailImage = value; } }

        /// <summary>
        /// Either image may be null. An image assigned through Image is disposed here as well.
        /// </summary>
        public void Dispose()
        {
            previewImage?.Dispose();
            thumbnailImage?.Dispose();
        }
    }
}
