// Stand-in for the uSequencer plug-in: only its namespace, which config files import and use nothing
// from. An empty namespace exists only in the assembly that declares it, so this compiles with the game.
namespace uSequencer
{
}
