namespace App
{
	internal sealed partial class DefaultLookCollection
	{
		// One call for each bitmap but Original, in the order of Resources: each adds the look of
		// its bitmap under the text that names the bitmap. The plug-ins of the looks are not in
		// the first commit.
		private void e()
		{
			AddLook(StringTable.LoadTextAt36982(), Brivevia.Properties.Resources.Basic);
		}

		private void f()
		{
			AddLook(StringTable.LoadTextAt17430(), Brivevia.Properties.Resources.BlackWhite);
		}

		private void g()
		{
			AddLook(StringTable.LoadTextAt30922(), Brivevia.Properties.Resources.Cartoon);
		}

		private void h()
		{
			AddLook(StringTable.LoadTextAt58(), Brivevia.Properties.Resources.DeepBlue);
		}

		private void i()
		{
			AddLook(StringTable.LoadTextAt61452(), Brivevia.Properties.Resources.FilmStock);
		}

		private void j()
		{
			AddLook(StringTable.LoadTextAt47130(), Brivevia.Properties.Resources.NightVision);
		}

		private void k()
		{
			AddLook(StringTable.LoadTextAt36896(), Brivevia.Properties.Resources.OldFilm);
		}

		private void l()
		{
			AddLook(StringTable.LoadTextAt47152(), Brivevia.Properties.Resources.Sepia);
		}

		private void m()
		{
			AddLook(StringTable.LoadTextAt42286(), Brivevia.Properties.Resources.Sharpen);
		}

		private void n()
		{
			AddLook(StringTable.LoadSketchText(), Brivevia.Properties.Resources.Sketch);
		}
	}
}
