// Replacement of the Il2CppInterop members that the proxies call (NuGet serves no Il2CppInterop.Runtime).
// The il2cpp_* exports, which the real library imports from the game's GameAssembly, forward to the stand-in
// of the game's IL2CPP runtime, StandIn.GameAssembly.
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;
using StandIn;

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase(IntPtr pointer)
    {
        public IntPtr Pointer { get; } = pointer;
    }
}

namespace Il2CppInterop.Runtime
{
    public static unsafe class IL2CPP
    {
        /// <summary>
        /// An unknown assembly, namespace or class throws KeyNotFoundException in this stub,
        /// whereas the real library returns IntPtr.Zero.
        /// </summary>
        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) => GameAssembly.Class(assemblyName, namespaze, className).Handle;
        public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName) => GameAssembly.Get<Klass>(enclosingType).Nested[nestedTypeName].Handle;
        /// <summary>
        /// A missing field likewise throws here instead of giving IntPtr.Zero as the real library
        /// does.
        /// </summary>
        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) => GameAssembly.Get<Klass>(clazz).Fields[fieldName].Handle;
        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) => GameAssembly.Get<Klass>(clazz).Methods[token].Handle;
        public static string Il2CppStringToManaged(IntPtr il2CppString) => GameAssembly.ReadString(il2CppString);
        public static IntPtr ManagedStringToIl2Cpp(string str) => GameAssembly.NewString(str);
        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;
        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) => obj?.Pointer ?? throw new NullReferenceException();

        public static IntPtr il2cpp_object_new(IntPtr klass) => GameAssembly.New(GameAssembly.Get<Klass>(klass));
        public static void il2cpp_runtime_class_init(IntPtr klass) => GameAssembly.Get<Klass>(klass).Initialize();
        public static uint il2cpp_field_get_offset(IntPtr field) => (uint)GameAssembly.Get<Field>(field).Offset;
        public static void il2cpp_field_static_get_value(IntPtr field, void* value) => *(IntPtr*)value = GameAssembly.Get<Field>(field).Value;
        public static void il2cpp_field_static_set_value(IntPtr field, void* value) => GameAssembly.Get<Field>(field).Value = (IntPtr)value;
        /// <summary>
        /// This stub only stores the pointer, whereas the real export also runs the IL2CPP garbage
        /// collector's write barrier for the stored reference.
        /// </summary>
        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr val) => *(IntPtr*)targetAddress = val;
        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc) => GameAssembly.Invoke(method, obj, (IntPtr*)param, ref exc);
        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => GameAssembly.VirtualMethod(obj, method);
        public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + GameAssembly.Header;
        public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data) => GameAssembly.Box(GameAssembly.Get<Klass>(klass), data);
    }

    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        // T's static constructor fills NativeClassPtr.
        static Il2CppClassPointerStore() => RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
    }

    public class Il2CppException(IntPtr exception) : Exception(GameAssembly.Describe(exception))
    {
        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero) throw new Il2CppException(returnedException);
        }
    }
}

namespace Il2CppInterop.Common.Attributes
{
    public class CallerCountAttribute(int count) : Attribute
    {
        public int Count { get; } = count;
    }

    public class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd;
        public long MetadataInitTokenRva, MetadataInitFlagRva;
    }

    public class ObfuscatedNameAttribute(string obfuscatedName) : Attribute
    {
        public string ObfuscatedName { get; } = obfuscatedName;
    }
}
