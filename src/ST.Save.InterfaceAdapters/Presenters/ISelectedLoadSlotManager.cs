/*
 * Wraps a native IL2CPP class so managed code can call its SendSelected method. The static
 * constructor resolves the class and method handles once, and SendSelected then builds a pointer
 * argument array, dispatches on the native object and turns any native exception into a managed
 * one.
 */
using Il2CppInterop.Runtime;
using System;
using ST.Save.InterfaceAdapters.Presenters.ViewInterface;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;

namespace ST.Save.InterfaceAdapters.Presenters;

public class ISelectedLoadSlotManager : Il2CppObjectBase {
    private static readonly IntPtr NativeMethodInfoPtr_SendSelected_Public_Abstract_Virtual_New_Void_ILoadSlotView_0;

    [CallerCount(0)]
    public virtual unsafe void SendSelected(ILoadSlotView loadSlotView) {
        // Makes sure this wrapper holds a native object before the call is built.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception = default;
        // The native invoke takes its arguments as an array of object pointers, and here there is
        // one slot, for the view.
        IntPtr* args = stackalloc IntPtr[1];
        args[0] = IL2CPP.Il2CppObjectBaseToPtr(loadSlotView);
        // Looking the method up on the runtime object finds the override of the abstract method,
        // so the concrete subclass's implementation runs.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_SendSelected_Public_Abstract_Virtual_New_Void_ILoadSlotView_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
        // The native call reports failure through exception instead of throwing, so it is rethrown
        // here.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    static ISelectedLoadSlotManager() {
        Il2CppClassPointerStore<ISelectedLoadSlotManager>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.InterfaceAdapters.dll", "ST.Save.InterfaceAdapters.Presenters", "ISelectedLoadSlotManager");
        // The class pointer must be stored first, because the method is looked up against it.
        NativeMethodInfoPtr_SendSelected_Public_Abstract_Virtual_New_Void_ILoadSlotView_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISelectedLoadSlotManager>.NativeClassPtr, 100663297);
    }

    /// <summary>
    /// Wraps an existing native object pointer.
    /// </summary>
    public ISelectedLoadSlotManager(IntPtr pointer) : base(pointer) { }
}
