/*
 * Managed proxy for a native IL2CPP class: the static constructor records the class pointer, and
 * instances wrap existing native object pointers.
 */
using System;
using Il2CppInterop.Runtime;

namespace ST.Save.ApplicationBusinessRules;

public class LoadSlotData : Il2CppSystem.Object
{
    static LoadSlotData()
    {
        Il2CppClassPointerStore<LoadSlotData>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.ApplicationBusinessRules.dll", "ST.Save.ApplicationBusinessRules", "LoadSlotData");
    }

    public LoadSlotData(IntPtr pointer) : base(pointer) { }
}
