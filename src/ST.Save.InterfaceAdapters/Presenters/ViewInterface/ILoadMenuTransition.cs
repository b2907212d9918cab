/*
 * Wraps a native IL2CPP object that exposes two parameterless asynchronous calls, Advanced and
 * Retreated. The static constructor resolves the native class and both method handles once, before
 * any call can run. Each call looks up the override for the object's actual runtime type, invokes
 * it with no arguments, turns any native exception into a managed one, and wraps the returned
 * pointer in a UniTask.
 */
using System;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace ST.Save.InterfaceAdapters.Presenters.ViewInterface
{
    public class ILoadMenuTransition : Il2CppObjectBase
    {
        /// <summary>
        /// Native method handles, set only by the static constructor and then shared by every
        /// instance.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Advanced_Public_Abstract_Virtual_New_UniTask_0;
        private static readonly IntPtr NativeMethodInfoPtr_Retreated_Public_Abstract_Virtual_New_UniTask_0;

        [CallerCount(0)]
        public virtual unsafe UniTask Advanced()
        {
            // Fails early if this wrapper has no native object, before any lookup happens.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default;
            // The handle names the abstract slot, so il2cpp_object_get_virtual_method picks the
            // implementation of the object's runtime type; invoking the raw handle would target
            // the abstract method itself.
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Advanced_Public_Abstract_Virtual_New_UniTask_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exception);
            // The exception out-value stays zero on success, so this only throws when the native
            // call failed.
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return new UniTask(ret);
        }

        [CallerCount(0)]
        public virtual unsafe UniTask Retreated()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default;
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Retreated_Public_Abstract_Virtual_New_UniTask_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // The native result pointer is handed to the UniTask wrapper, not awaited here.
            return new UniTask(ret);
        }

        static ILoadMenuTransition()
        {
            Il2CppClassPointerStore<ILoadMenuTransition>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.InterfaceAdapters.dll", "ST.Save.InterfaceAdapters.Presenters.ViewInterface", "ILoadMenuTransition");
            // Each handle is found by its metadata token within the resolved class, so the tokens
            // must match the loaded assembly.
            NativeMethodInfoPtr_Advanced_Public_Abstract_Virtual_New_UniTask_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ILoadMenuTransition>.NativeClassPtr, 100663317);
            NativeMethodInfoPtr_Retreated_Public_Abstract_Virtual_New_UniTask_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ILoadMenuTransition>.NativeClassPtr, 100663318);
        }

        /// <summary>
        /// Binds to an existing native object; no native instance is created here.
        /// </summary>
        public ILoadMenuTransition(IntPtr pointer) : base(pointer) { }
    }
}
