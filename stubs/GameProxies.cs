// Proxies of the game's other assemblies that the files use (Il2Cppmscorlib and UnityEngine.CoreModule ship
// with the game alone, NuGet serves no UniTask): the IntPtr constructor only, unless a line calls more.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem
{
    public class Object(IntPtr pointer) : Il2CppObjectBase(pointer);

    public class ValueType(IntPtr pointer) : Object(pointer);

    public class Func<T, TResult>(IntPtr pointer) : Object(pointer);

    // Blittable, so the proxies read it by pointer: the ticks.
    public struct DateTime
    {
        public ulong _dateData;
    }
}

namespace Il2CppSystem.Collections.Generic
{
    public class List<T>(IntPtr pointer) : Object(pointer);

    public class IEnumerable<T>(IntPtr pointer) : Il2CppObjectBase(pointer);
}

namespace Il2CppSystem.Runtime.CompilerServices
{
    public class AsyncVoidMethodBuilder(IntPtr pointer) : ValueType(pointer)
    {
        static AsyncVoidMethodBuilder()
        {
            Il2CppClassPointerStore<AsyncVoidMethodBuilder>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Runtime.CompilerServices", "AsyncVoidMethodBuilder");
        }
    }

    public class IAsyncStateMachine(IntPtr pointer) : Il2CppObjectBase(pointer);
}

namespace UnityEngine
{
    public class Sprite(IntPtr pointer) : Il2CppSystem.Object(pointer);
}

namespace Cysharp.Threading.Tasks
{
    public class UniTask(IntPtr pointer) : Il2CppSystem.ValueType(pointer);
}
