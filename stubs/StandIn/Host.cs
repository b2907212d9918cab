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
            At<IntPtr>(slot, "<PlayerName>k__BackingField") = NewString(playerName);
            At<int>(slot, "<PlayerLevel>k__BackingField") = playerLevel;
            At<IntPtr>(slot, "<SaveFileName>k__BackingField") = NewString(saveFileName);
            At<long>(slot, "<WhenSavedLast>k__BackingField") = whenSavedLast.Ticks;
            At<long>(slot, "<TotalPlayedTime>k__BackingField") = totalPlayedTime.Ticks;
            At<IntPtr>(slot, "<StageName>k__BackingField") = NewString(stageName);
            At<IntPtr>(slot, "<CheckPointName>k__BackingField") = NewString(checkPointName);
            At<IntPtr>(slot, "<StageTexture>k__BackingField") = stageTexture;
            return slot;
        }
    }
}
