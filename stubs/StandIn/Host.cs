// Stand-in for the host's part that a game does and a mod doesn't: making the objects that the proxies are
// handed. The example and the tests call it.
using System;
using static StandIn.GameAssembly;

namespace StandIn
{
    public static class Host
    {
        // A blank placeholder: the game's art is missing.
        public static IntPtr NewSprite() => New(Game.Sprite);
    }
}
