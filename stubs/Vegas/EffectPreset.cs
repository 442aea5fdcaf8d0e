// Stand-in for the host API (ScriptPortal.Vegas.EffectPreset): a named preset of a plug-in.
namespace ScriptPortal.Vegas
{
    public partial class EffectPreset
    {
        public EffectPreset(string name) { Name = name; }

        public string Name { get; private set; }
    }
}
