// Stand-in for the game's own classes behind the proxies, and for what they use of mscorlib and
// UnityEngine.CoreModule: each class by image, namespace and name, its fields, and the native side of
// each method by the token that the proxies name, written after ../shared/DESIGN.md.
using System;
using System.Linq;
using static StandIn.GameAssembly;

namespace StandIn
{
    public static unsafe class Game
    {
        const string Adapters = "ST.Save.InterfaceAdapters.dll", Presenters = "ST.Save.InterfaceAdapters.Presenters";

        static readonly string[] BackingFields = new[] { "PlayerName", "PlayerLevel", "SaveFileName", "WhenSavedLast", "TotalPlayedTime", "StageName", "CheckPointName", "StageTexture" }
            .Select(name => $"<{name}>k__BackingField").ToArray();

        public static readonly Klass String = Define("mscorlib.dll", "System", "String");
        public static readonly Klass Sprite = Define("UnityEngine.CoreModule.dll", "UnityEngine", "Sprite");
        public static readonly Klass LoadSlotViewModel = Define(Adapters, Presenters + ".ViewModel", "LoadSlotViewModel", BackingFields);

        static Game()
        {
            // The getters 100663308-100663315, in the order of the backing fields, and the .ctor that stores the eight values.
            for (var i = 0; i < BackingFields.Length; i++)
            {
                var field = BackingFields[i];
                LoadSlotViewModel.Methods[100663308 + i] = new Method((self, args) => At<IntPtr>(self, field));
            }
            LoadSlotViewModel.Methods[100663316] = new Method((self, args) =>
            {
                for (var i = 0; i < BackingFields.Length; i++) At<IntPtr>(self, BackingFields[i]) = args[i];
                return IntPtr.Zero;
            });
        }

        public static void Load() { }
    }
}
