// Stand-in for the host's part that a game does and a mod doesn't: making the objects that the proxies are
// handed (the view objects are made with their constructors, a list with Game.NewList). The example and the
// tests call it.
using System;
using static StandIn.GameAssembly;

namespace StandIn
{
    public static class Host
    {
        // A blank placeholder: the game's art is missing.
        public static IntPtr NewSprite() => New(Game.Sprite);

        public static IntPtr NewSlotData(string playerName, int playerLevel, string saveFileName, DateTime whenSavedLast,
            TimeSpan totalPlayedTime, string stageName, string checkPointName, IntPtr stageTexture)
        {
            var slot = New(Game.LoadSlotData);
            Game.Property<IntPtr>(slot, "PlayerName") = NewString(playerName);
            Game.Property<int>(slot, "PlayerLevel") = playerLevel;
            Game.Property<IntPtr>(slot, "SaveFileName") = NewString(saveFileName);
            // Only ticks are stored, so DateTime's Kind bits are dropped.
            Game.Property<long>(slot, "WhenSavedLast") = whenSavedLast.Ticks;
            Game.Property<long>(slot, "TotalPlayedTime") = totalPlayedTime.Ticks;
            Game.Property<IntPtr>(slot, "StageName") = NewString(stageName);
            Game.Property<IntPtr>(slot, "CheckPointName") = NewString(checkPointName);
            Game.Property<IntPtr>(slot, "StageTexture") = stageTexture;
            return slot;
        }
    }
}
