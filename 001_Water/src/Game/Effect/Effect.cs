// Named only in using lines; nothing of it is used yet.
namespace Game.Effect
{
}
