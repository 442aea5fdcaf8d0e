namespace PreviewDialogs {

    partial class PreviewForm {

        /// <summary>
        /// Shows the preview at the index: the index becomes the current one and the progress
        /// handler, when given, is asked for it.
        /// </summary>
        void OpenDialog(int index) {
            vregion = index;
            btBack.Enabled = index > 0;
            customer?.Invoke(new ks.ImageEventArgs());
        }

        /// <summary>
        /// Plays the preview's region through the task context, when one is given.
        /// </summary>
        void PlayRegion() {
            uri?.Invoke(new eq.ajd());
        }
    }
}
