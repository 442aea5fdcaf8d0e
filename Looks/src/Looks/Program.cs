/*
 * The constructor passes 5, two ResourceKeys values and the Original resource to the
 * LooksCollection base, then calls twenty instance methods one after another.
 */
using Brivevia.LooksInterfaces;

namespace Looks {
	internal sealed partial class LookPresets : LooksCollection {
		public LookPresets() : base(5, ResourceKeys.hs(), ResourceKeys.ht(), Brivevia.Properties.Resources.Original) {
			this.ac();
			this.ad();
			this.ae();
			this.af();
			this.ag();
			this.ah();
			this.ai();
			this.aj();
			this.ak();
			this.al();
			this.am();
			this.an();
			this.ao();
			this.ap();
			this.aq();
			this.ar();
			this.at();
			this.au();
			this.av();
			this.aw();
		}
	}
}
