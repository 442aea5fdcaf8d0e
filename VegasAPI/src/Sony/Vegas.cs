// The older host namespace Sony.Vegas is today's ScriptPortal.Vegas: the files that import
// Sony.Vegas get the one host stand-in (stubs/Vegas) through the global using below.
global using ScriptPortal.Vegas;

namespace Sony.Vegas
{
}
