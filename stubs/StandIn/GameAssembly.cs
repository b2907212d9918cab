// Stand-in for the game's IL2CPP runtime (GameAssembly), which ships with the game alone. A host, not rebuilt:
// plain, in-process and managed, but it does the work that the proxies ask for. Objects are unmanaged memory,
// never freed: a header whose first pointer is the class, then one 8-byte slot a field. Classes, fields and
// methods are handed out as GC handles; a method's native side is a managed delegate.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace StandIn
{
    // self is the object, or the unboxed address for a method of a value type; args[i] an object pointer.
    public unsafe delegate IntPtr Native(IntPtr self, IntPtr* args);

    public sealed class Klass
    {
        public readonly string Namespace, Name;
        public readonly IntPtr Handle;
        public readonly Dictionary<string, Field> Fields = [];
        public readonly Dictionary<int, Method> Methods = [];
        public readonly Dictionary<Method, Method> Overrides = [];
        public readonly Dictionary<string, Klass> Nested = [];
        public readonly int Size = GameAssembly.Header;
        public Action Init;

        public Klass(string ns, string name, string[] fields)
        {
            Namespace = ns;
            Name = name;
            Handle = GameAssembly.Pin(this);
            foreach (var field in fields)
            {
                Fields[field] = new Field(Size);
                Size += 8;
            }
        }

        // Runs the static initializer once.
        public void Initialize()
        {
            var init = Init;
            Init = null;
            init?.Invoke();
        }
    }

    public sealed class Field
    {
        public readonly int Offset;
        public readonly IntPtr Handle;
        public IntPtr Value;

        public Field(int offset)
        {
            Offset = offset;
            Handle = GameAssembly.Pin(this);
        }
    }

    public sealed class Method
    {
        public readonly Native Body;
        public readonly IntPtr Handle;

        public Method(Native body)
        {
            Body = body;
            Handle = GameAssembly.Pin(this);
        }
    }

    public static unsafe class GameAssembly
    {
        public const int Header = 16;
        static readonly Dictionary<(string, string, string), Klass> classes = [];

        // The managed side of the native objects that the host keeps there (lists, the view layer).
        public static readonly Dictionary<IntPtr, object> Managed = [];

        public static IntPtr Pin(object value) => GCHandle.ToIntPtr(GCHandle.Alloc(value));

        public static T Get<T>(IntPtr handle) => (T)GCHandle.FromIntPtr(handle).Target;

        public static Klass Define(string image, string ns, string name, params string[] fields) => classes[(image, ns, name)] = new Klass(ns, name, fields);

        public static Klass Class(string image, string ns, string name)
        {
            Game.Load();
            return classes[(image, ns, name)];
        }

        public static IntPtr New(Klass klass)
        {
            var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)klass.Size);
            *(IntPtr*)obj = klass.Handle;
            return obj;
        }

        public static IntPtr Box(Klass klass, IntPtr data)
        {
            var obj = New(klass);
            Buffer.MemoryCopy((void*)data, (void*)(obj + Header), klass.Size - Header, klass.Size - Header);
            return obj;
        }

        public static Klass ClassOf(IntPtr obj) => obj == IntPtr.Zero ? throw new NullReferenceException() : Get<Klass>(*(IntPtr*)obj);

        public static IntPtr Address(IntPtr obj, string field) => obj + ClassOf(obj).Fields[field].Offset;

        public static ref T At<T>(IntPtr obj, string field) where T : unmanaged => ref *(T*)Address(obj, field);

        public static IntPtr NewString(string value)
        {
            if (value == null) return IntPtr.Zero;
            var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)(Header + 4 + 2 * value.Length));
            *(IntPtr*)obj = Game.String.Handle;
            *(int*)(obj + Header) = value.Length;
            value.AsSpan().CopyTo(new Span<char>((void*)(obj + Header + 4), value.Length));
            return obj;
        }

        public static string ReadString(IntPtr obj) => obj == IntPtr.Zero ? null : new string((char*)(obj + Header + 4), 0, *(int*)(obj + Header));

        // What the native method throws becomes a native exception object in exc.
        public static IntPtr Invoke(IntPtr method, IntPtr obj, IntPtr* args, ref IntPtr exc)
        {
            try
            {
                return Get<Method>(method).Body(obj, args);
            }
            catch (Exception e)
            {
                var type = e.GetType();
                if (!classes.TryGetValue(("mscorlib.dll", type.Namespace, type.Name), out var klass))
                    klass = Define("mscorlib.dll", type.Namespace, type.Name, "_message");
                exc = New(klass);
                At<IntPtr>(exc, "_message") = NewString(e.Message);
                return IntPtr.Zero;
            }
        }

        public static string Describe(IntPtr exception)
        {
            var klass = ClassOf(exception);
            return $"{klass.Namespace}.{klass.Name}: {ReadString(At<IntPtr>(exception, "_message"))}";
        }

        // The method of obj's class that implements the interface method.
        public static IntPtr VirtualMethod(IntPtr obj, IntPtr method) =>
            ClassOf(obj).Overrides.TryGetValue(Get<Method>(method), out var implementation) ? implementation.Handle : method;

        // Native code calling native code: what it throws goes on up.
        public static IntPtr Call(Method method, IntPtr self, params IntPtr[] args)
        {
            fixed (IntPtr* arguments = args) return method.Body(self, arguments);
        }

        public static IntPtr CallVirtual(Method method, IntPtr self, params IntPtr[] args) => Call(Get<Method>(VirtualMethod(self, method.Handle)), self, args);
    }
}
