/*
 * Wraps a native IL2CPP view object with three calls: pushing a LoadSlotViewModel, handing over an
 * ISelectedLoadSlotManager, and triggering initial selection. The static constructor resolves the
 * class and the three method handles by token, and every call depends on them. Each call
 * dispatches through the object's virtual method for that handle, packing any managed argument as
 * a native pointer into a one-slot argument array. Native exceptions are rethrown as managed ones,
 * and no return values are read.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using ST.Save.InterfaceAdapters.Presenters.ViewModel;

namespace ST.Save.InterfaceAdapters.Presenters.ViewInterface
{
    public class ILoadSlotView : Il2CppObjectBase
    {
        /// <summary>
        /// Shared method handles, written once in the static constructor; a call made before it
        /// runs would use zero handles.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_SendData_Public_Abstract_Virtual_New_Void_LoadSlotViewModel_0;
        private static readonly IntPtr NativeMethodInfoPtr_RequestSelectedCallback_Public_Abstract_Virtual_New_Void_ISelectedLoadSlotManager_0;
        private static readonly IntPtr NativeMethodInfoPtr_SelectOnInitial_Public_Abstract_Virtual_New_Void_0;

        [CallerCount(0)]
        public virtual unsafe void SendData(LoadSlotViewModel loadSlotViewModel)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default;
            // The native invoke takes an array of argument pointers, so one stack slot holds the
            // view model's native pointer; it lives only for this call.
            IntPtr* args = stackalloc IntPtr[1];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(loadSlotViewModel);
            // Virtual lookup resolves the concrete view's override of the abstract slot; the
            // return pointer is discarded because the method returns void.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_SendData_Public_Abstract_Virtual_New_Void_LoadSlotViewModel_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [CallerCount(0)]
        public virtual unsafe void RequestSelectedCallback(ISelectedLoadSlotManager loadSlotManager)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default;
            // Same single-slot packing as SendData, here carrying the slot manager's native
            // pointer.
            IntPtr* args = stackalloc IntPtr[1];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(loadSlotManager);
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_RequestSelectedCallback_Public_Abstract_Virtual_New_Void_ISelectedLoadSlotManager_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [CallerCount(0)]
        public virtual unsafe void SelectOnInitial()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default;
            // With no parameters, a null argument array is passed instead of a stack buffer.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_SelectOnInitial_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        static ILoadSlotView()
        {
            // Registers the native class for this wrapper type, which the token lookups below
            // need.
            Il2CppClassPointerStore<ILoadSlotView>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.InterfaceAdapters.dll", "ST.Save.InterfaceAdapters.Presenters.ViewInterface", "ILoadSlotView");
            NativeMethodInfoPtr_SendData_Public_Abstract_Virtual_New_Void_LoadSlotViewModel_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ILoadSlotView>.NativeClassPtr, 100663319);
            NativeMethodInfoPtr_RequestSelectedCallback_Public_Abstract_Virtual_New_Void_ISelectedLoadSlotManager_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ILoadSlotView>.NativeClassPtr, 100663320);
            NativeMethodInfoPtr_SelectOnInitial_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ILoadSlotView>.NativeClassPtr, 100663321);
        }

        /// <summary>
        /// Wraps an existing native pointer, such as one returned by a factory.
        /// </summary>
        public ILoadSlotView(IntPtr pointer) : base(pointer) { }
    }
}
