/*
 * Holds an ImageCollection on a component kept out of the toolbox. The constructor fills it, and
 * Dispose releases the components container.
 */
using System.ComponentModel;
using DevExpress.Utils;

namespace App.Components
{
    [ToolboxItem(false)]
    internal partial class ComponentHost : Component
    {
        IContainer components;
        internal ImageCollection Images;

        public ComponentHost()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The container is released only on a managed dispose and only if it was created. Base
            // cleanup runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
