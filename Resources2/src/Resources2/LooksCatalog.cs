/*
 * Builds a catalog on the base collection by passing the base constructor 4, two decoded strings
 * and the Original resource, then calling twenty methods of this partial class in turn; missing
 * documentation-comment warnings are switched off.
 */
#pragma warning disable 1591

namespace Resources2
{
    using Brivevia.LooksInterfaces;

    internal sealed partial class LooksCatalog : Brivevia.LooksInterfaces.LooksCollection
    {
        public LooksCatalog()
            : base(4, ResourceDecoder.DecodeText171(), ResourceDecoder.DecodeText172(), Brivevia.Properties.Resources.Original)
        {
            // These calls run in alphabetical order, only after the base constructor has finished.
            this.Aries();
            this.Artistic();
            this.ArtisticBW();
            this.CiudadVieja();
            this.ColorRock();
            this.CoolBreeze();
            this.Dusk();
            this.ElectricIntense2();
            this.Fisheye();
            this.Golden();
            this.Hud();
            this.Interview();
            this.LightlyTint();
            this.Nostalgic();
            this.PopMusic();
            this.Primavera();
            this.RetroPoster();
            this.Serotonin2();
            this.TwoStripColor();
            this.VintageBlue();
        }
    }
}
