/*
 * Control holding nine check buttons laid out in a table, one for each Directions value from
 * top-left to bottom-right. It starts at MiddleCenter and exposes a Changed event. The constructor
 * gives each button an image from the shared image collection and stores that button's Directions
 * value in its Tag.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ScriptPortal.Vegas;
using Brivevia.Controls;

// ReSharper disable CheckNamespace
// ReSharper disable EventNeverSubscribedTo.Local

namespace Layout
{
    partial class DirectionPicker : bl.BaseUserControl
    // ReSharper restore EventNeverSubscribedTo.Local
    // ReSharper restore CheckNamespace
    {
        readonly System.ComponentModel.Container components;
        private TableLayoutPanel layoutPanel;
        private DevExpress.XtraEditors.CheckButton bottomCenterButton, bottomLeftButton, bottomRightButton, middleCenterButton, middleLeftButton, middleRightButton, topCenterButton, topLeftButton, topRightButton;
        private Directions direction;
        private bool updating, locked;
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when managed state is being released and a container
            // exists, because it may be null.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        public DirectionPicker()
        {
            InitializeComponent();
            // MiddleCenter is the starting direction before any button is pressed.
            direction = Directions.MiddleCenter;

            topLeftButton.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.TopLeftIndex];
            // Tag holds the button's Directions value, which is the only link in this code from a
            // button back to the direction it stands for.
            topLeftButton.Tag = Directions.TopLeft;
            topCenterButton.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.TopCenterIndex];
            topCenterButton.Tag = Directions.TopCenter;
            topRightButton.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.TopRightIndex];
            topRightButton.Tag = Directions.TopRight;
            middleLeftButton.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.MiddleLeftIndex];
            middleLeftButton.Tag = Directions.MiddleLeft;
            middleCenterButton.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.MiddleCenterIndex];
            middleCenterButton.Tag = Directions.MiddleCenter;
            middleRightButton.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.MiddleRightIndex];
            middleRightButton.Tag = Directions.MiddleRight;
            bottomLeftButton.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.BottomLeftIndex];
            bottomLeftButton.Tag = Directions.BottomLeft;
            bottomCenterButton.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.BottomCenterIndex];
            bottomCenterButton.Tag = Directions.BottomCenter;
            bottomRightButton.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.BottomRightIndex];
            bottomRightButton.Tag = Directions.BottomRight;
        }

        /// <summary>
        /// Declared for owners to subscribe to; nothing in the constructor raises it.
        /// </summary>
        public event EventHandler Changed;
    }
}
