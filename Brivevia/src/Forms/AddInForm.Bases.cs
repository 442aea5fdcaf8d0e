using System;
using System.Drawing;
using System.Windows.Forms;
using App.Extension;
using Brivevia.Forms;
using VegasHost;

// ReSharper disable CheckNamespace

namespace Forms
{
    partial class AddInForm
    // ReSharper restore CheckNamespace
    {
        /// <summary>
        /// When on, a caption double-click and the minimize and maximize commands roll the form
        /// up to its caption and back.
        /// </summary>
        public bool CanRollUp { get; set; }

        /// <summary>
        /// When on, the dock command hands itself to the form and lets it show itself through
        /// Execute.
        /// </summary>
        public bool AllowAddInCommand { get; set; }

        /// <summary>
        /// The help file keyword the help button opens.
        /// </summary>
        public string HelpKeyword { get; set; }

        /// <summary>
        /// Shows the form without blocking, owned by the host's main window; the form disposes
        /// itself when closed.
        /// </summary>
        public void Execute()
        {
            ownerWindow = VegasState.Vegas.MainWindow;
            Show(ownerWindow);
        }

        /// <summary>
        /// Shows the image of the shared collection at the index as the form's icon. On Windows
        /// the form owns the icon handle made for it and destroys it on dispose.
        /// </summary>
        protected void SetIcon(int imageIndex)
        {
            using (Bitmap image = (Bitmap)App.Images.ImageIndex.Collection.Images[imageIndex])
                Icon = Icon.FromHandle(image.GetHicon());
            ownsIcon = Environment.OSVersion.Platform == PlatformID.Win32NT;
        }

        /// <summary>
        /// Runs once the form is shown and focused; roll-up works from then on, since the height
        /// to unroll to is known.
        /// </summary>
        protected virtual void OnAfterShown()
        {
            initialized = true;
        }

        /// <summary>
        /// Shrinks the form to its caption.
        /// </summary>
        public void RollUp()
        {
            if (!initialized || rolledUp) return;
            rolledUp = true;
            expandedHeight = ClientSize.Height;
            ClientSize = new Size(ClientSize.Width, 0);
        }

        /// <summary>
        /// Gives the rolled-up form back the height it had.
        /// </summary>
        public void Unroll()
        {
            if (!rolledUp || expanding) return;
            expanding = true;
            ClientSize = new Size(ClientSize.Width, expandedHeight);
            expanding = rolledUp = false;
        }

        /// <summary>
        /// Puts the form where it was last closed; the size too when the form can be resized.
        /// </summary>
        private void LoadState()
        {
            FormState state = FindState(ExtensionMain.GetOptions<FormStates>(), false);
            if (state == null) return;
            StartPosition = FormStartPosition.Manual;
            Location = new Point(state.X, state.Y);
            if (IsSizable && state.Width > 0 && state.Height > 0) Size = new Size(state.Width, state.Height);
            if (state.State != FormWindowState.Minimized) WindowState = state.State;
        }

        private void SaveState()
        {
            FormStates states = ExtensionMain.GetOptions<FormStates>();
            FormState state = FindState(states, true);
            Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
            state.X = bounds.X;
            state.Y = bounds.Y;
            state.Width = IsSizable ? bounds.Width : 0;
            state.Height = IsSizable ? bounds.Height : 0;
            state.State = WindowState;
            states.SaveToOwner();
        }

        /// <summary>
        /// The stored state of this form type, found by its Guid; a new one is added when asked.
        /// </summary>
        private FormState FindState(FormStates states, bool add)
        {
            Guid id = GetType().GUID;
            FormState state = states.List.Find(delegate(FormState s) { return s.FormId == id; });
            if (state == null && add)
            {
                state = new FormState();
                state.FormId = id;
                states.List.Add(state);
            }
            return state;
        }

        private bool IsSizable
        {
            get { return FormBorderStyle == FormBorderStyle.Sizable || FormBorderStyle == FormBorderStyle.SizableToolWindow; }
        }
    }
}
