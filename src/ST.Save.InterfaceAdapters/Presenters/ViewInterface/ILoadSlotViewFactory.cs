/*
 * Wraps a native IL2CPP factory whose one call, Create, produces a load-slot view. The static
 * constructor resolves the class and the Create handle by token. Create dispatches to the object's
 * override, rethrows native exceptions, and wraps a non-zero result in a new ILoadSlotView.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace ST.Save.InterfaceAdapters.Presenters.ViewInterface
{
    public class ILoadSlotViewFactory : Il2CppObjectBase
    {
        private static readonly IntPtr NativeMethodInfoPtr_Create_Public_Abstract_Virtual_New_ILoadSlotView_0;

        [CallerCount(0)]
        public virtual unsafe ILoadSlotView Create()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default;
            // Virtual dispatch selects the concrete factory's implementation, with no arguments
            // passed.
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Create_Public_Abstract_Virtual_New_ILoadSlotView_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // A zero pointer from native code becomes null rather than a wrapper around nothing,
            // so callers must check the result; each non-zero result gets a fresh wrapper.
            return ret == IntPtr.Zero ? null : new ILoadSlotView(ret);
        }

        static ILoadSlotViewFactory()
        {
            Il2CppClassPointerStore<ILoadSlotViewFactory>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.InterfaceAdapters.dll", "ST.Save.InterfaceAdapters.Presenters.ViewInterface", "ILoadSlotViewFactory");
            // The handle is resolved by metadata token within the class registered on the line
            // above.
            NativeMethodInfoPtr_Create_Public_Abstract_Virtual_New_ILoadSlotView_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ILoadSlotViewFactory>.NativeClassPtr, 100663322);
        }

        public ILoadSlotViewFactory(IntPtr pointer) : base(pointer) { }
    }
}
