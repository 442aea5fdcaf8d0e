/*
 * Builds the default looks collection by passing 0, two StringTable texts and the Original bitmap
 * to the base constructor, then making ten parameterless calls in a fixed order.
 */
namespace App
{
    internal sealed partial class DefaultLookCollection : Brivevia.LooksInterfaces.LooksCollection
    {
        public DefaultLookCollection() : base(0, StringTable.LoadTextAt47296(), StringTable.LoadTextAt47162(), Brivevia.Properties.Resources.Original)
        {
            e();
            f();
            g();
            h();
            i();
            j();
            k();
            l();
            m();
            n();
        }
    }
}
