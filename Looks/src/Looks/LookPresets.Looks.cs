namespace Looks {
	internal sealed partial class LookPresets {
		// One call for each bitmap but Original, in the order of Resources: each adds the look of
		// its bitmap under the text that names the bitmap. The plug-ins of the looks are not in the
		// first commit.
		void ac() {
			this.AddLook(ResourceKeys.hm(), Brivevia.Properties.Resources.Angelina);
		}

		void ad() {
			this.AddLook(ResourceKeys.hj(), Brivevia.Properties.Resources.Angkor);
		}

		void ae() {
			this.AddLook(ResourceKeys.ib(), Brivevia.Properties.Resources.AngkorBW);
		}

		void af() {
			this.AddLook(ResourceKeys.gx(), Brivevia.Properties.Resources.Backcountry);
		}

		void ag() {
			this.AddLook(ResourceKeys.ia(), Brivevia.Properties.Resources.BlurredVintage);
		}

		void ah() {
			this.AddLook(ResourceKeys.gh(), Brivevia.Properties.Resources.Bollywood);
		}

		void ai() {
			this.AddLook(ResourceKeys.hz(), Brivevia.Properties.Resources.BrokenFootage);
		}

		void aj() {
			this.AddLook(ResourceKeys.fp(), Brivevia.Properties.Resources.Careless);
		}

		void ak() {
			this.AddLook(ResourceKeys.hy(), Brivevia.Properties.Resources.FadedPrint);
		}

		void al() {
			this.AddLook(ResourceKeys.hx(), Brivevia.Properties.Resources.FilmEmulation);
		}

		void am() {
			this.AddLook(ResourceKeys.hw(), Brivevia.Properties.Resources.FilmNoir);
		}

		void an() {
			this.AddLook(ResourceKeys.eo(), Brivevia.Properties.Resources.Kate);
		}

		void ao() {
			this.AddLook(ResourceKeys.ed(), Brivevia.Properties.Resources.Lonely);
		}

		void ap() {
			this.AddLook(ResourceKeys.dw(), Brivevia.Properties.Resources.Matrix);
		}

		void aq() {
			this.AddLook(ResourceKeys.hu(), Brivevia.Properties.Resources.SCurve);
		}

		void ar() {
			this.AddLook(ResourceKeys.dg(), Brivevia.Properties.Resources.Sketchy);
		}

		void at() {
			this.AddLook(ResourceKeys.cp(), Brivevia.Properties.Resources.Sparta);
		}

		void au() {
			this.AddLook(ResourceKeys.cg(), Brivevia.Properties.Resources.Underworld);
		}

		void av() {
			this.AddLook(ResourceKeys.bs(), Brivevia.Properties.Resources.Veronica);
		}

		void aw() {
			this.AddLook(ResourceKeys.ϋ(), Brivevia.Properties.Resources.Wizards);
		}
	}
}
