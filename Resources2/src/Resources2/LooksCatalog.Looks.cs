namespace Resources2
{
    internal sealed partial class LooksCatalog
    {
        // Each adds the look of the bitmap it is named after, under the text that names the
        // bitmap. The plug-ins of the looks are not in the first commit.
        private void Aries()
        {
            this.AddLook(ResourceDecoder.DecodeText154(), Brivevia.Properties.Resources.Aries);
        }

        private void Artistic()
        {
            this.AddLook(ResourceDecoder.DecodeText149(), Brivevia.Properties.Resources.Artistic);
        }

        private void ArtisticBW()
        {
            this.AddLook(ResourceDecoder.DecodeText184(), Brivevia.Properties.Resources.ArtisticBW);
        }

        private void CiudadVieja()
        {
            this.AddLook(ResourceDecoder.DecodeText183(), Brivevia.Properties.Resources.CiudadVieja);
        }

        private void ColorRock()
        {
            this.AddLook(ResourceDecoder.DecodeText182(), Brivevia.Properties.Resources.ColorRock);
        }

        private void CoolBreeze()
        {
            this.AddLook(ResourceDecoder.DecodeText181(), Brivevia.Properties.Resources.CoolBreeze);
        }

        private void Dusk()
        {
            this.AddLook(ResourceDecoder.DecodeText113(), Brivevia.Properties.Resources.Dusk);
        }

        private void ElectricIntense2()
        {
            this.AddLook(ResourceDecoder.DecodeText180(), Brivevia.Properties.Resources.ElectricIntense2);
        }

        private void Fisheye()
        {
            this.AddLook(ResourceDecoder.DecodeText092(), Brivevia.Properties.Resources.Fisheye);
        }

        private void Golden()
        {
            this.AddLook(ResourceDecoder.DecodeText086(), Brivevia.Properties.Resources.Golden);
        }

        private void Hud()
        {
            this.AddLook(ResourceDecoder.DecodeText080(), Brivevia.Properties.Resources.Hud);
        }

        private void Interview()
        {
            this.AddLook(ResourceDecoder.DecodeText072(), Brivevia.Properties.Resources.Interview);
        }

        private void LightlyTint()
        {
            this.AddLook(ResourceDecoder.DecodeText179(), Brivevia.Properties.Resources.LightlyTint);
        }

        private void Nostalgic()
        {
            this.AddLook(ResourceDecoder.DecodeText059(), Brivevia.Properties.Resources.Nostalgic);
        }

        private void PopMusic()
        {
            this.AddLook(ResourceDecoder.DecodeText177(), Brivevia.Properties.Resources.PopMusic);
        }

        private void Primavera()
        {
            this.AddLook(ResourceDecoder.DecodeText040(), Brivevia.Properties.Resources.Primavera);
        }

        private void RetroPoster()
        {
            this.AddLook(ResourceDecoder.DecodeText176(), Brivevia.Properties.Resources.RetroPoster);
        }

        private void Serotonin2()
        {
            this.AddLook(ResourceDecoder.DecodeText175(), Brivevia.Properties.Resources.Serotonin2);
        }

        private void TwoStripColor()
        {
            this.AddLook(ResourceDecoder.DecodeText174(), Brivevia.Properties.Resources.TwoStripColor);
        }

        private void VintageBlue()
        {
            this.AddLook(ResourceDecoder.DecodeText173(), Brivevia.Properties.Resources.VintageBlue);
        }    }
}

