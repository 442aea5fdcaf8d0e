/*
 * Event arguments that carry a picker item with its media format and a checked flag. IsChecked
 * starts false, and the two-argument constructor passes a null source to the base.
 */
using App.Media.Formats;
using Brivevia.Controls;

// ReSharper disable CheckNamespace

namespace PickerModels
{
    class PickerItemArgs : wy.ArgsBase
    // ReSharper restore CheckNamespace
    {
        public MediaFormat Kind;
        public object Item;
        public bool IsChecked;

        public PickerItemArgs(MediaFormat kind, object item, object source) : base(source)
        {
            Kind = kind;
            Item = item;
        }

        public PickerItemArgs(MediaFormat kind, object item) : this(kind, item, null)
        {
        }
    }
}
