/*
 * Wraps a native IL2CPP object so managed code can drive a load menu presenter. Every property
 * reads or writes the native object's memory at an offset taken from a field handle, and every
 * method packs its arguments, calls the native method through il2cpp_runtime_invoke and rethrows
 * any exception the native side reports. The static constructors must resolve the class, field and
 * method handles before any member is used, because all members read those handles. The nested __c
 * type holds a static instance and a cached Func from LoadSlotData to DateTime. The nested
 * _Show_d__6 type is an async state machine whose fields include a back-reference to the presenter
 * and a target collection.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using ST.Save.ApplicationBusinessRules;
using ST.Save.InterfaceAdapters.Presenters.ViewInterface;
using ST.Save.InterfaceAdapters.Presenters.ViewModel;

namespace ST.Save.InterfaceAdapters.Presenters
{
    public class LoadMenuPresenter : Il2CppSystem.Object
    {
        /// <summary>
        /// Field handles resolved by name in the static constructor; each property turns its handle
        /// into a byte offset through il2cpp_field_get_offset on every access.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__loadSlotViewFactory;
        private static readonly IntPtr NativeFieldInfoPtr__loadMenuViews;
        private static readonly IntPtr NativeFieldInfoPtr__loadMenuTransition;
        private static readonly IntPtr NativeFieldInfoPtr__preSelectedSlotView;
        private static readonly IntPtr NativeFieldInfoPtr__hasBeenCreated;
        /// <summary>
        /// Method handles resolved by token in the static constructor and passed to
        /// il2cpp_runtime_invoke by the wrapper methods below.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_ILoadSlotViewFactory_ILoadMenuTransition_0;
        private static readonly IntPtr NativeMethodInfoPtr_Show_Public_Virtual_Final_New_Void_IEnumerable_1_LoadSlotData_0;
        private static readonly IntPtr NativeMethodInfoPtr_Hide_Public_Virtual_Final_New_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_ConvertToViewModel_Private_LoadSlotViewModel_LoadSlotData_0;
        private static readonly IntPtr NativeMethodInfoPtr_ST_Save_InterfaceAdapters_Presenters_ISelectedLoadSlotManager_SendSelected_Private_Virtual_Final_New_Void_ILoadSlotView_0;

        /// <summary>
        /// Native reference to the factory stored in the presenter object.
        /// </summary>
        public unsafe ILoadSlotViewFactory _loadSlotViewFactory
        {
            get
            {
                // Adds the field's byte offset to the native object address and reads the pointer
                // stored there.
                IntPtr pointer = *(IntPtr*)(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__loadSlotViewFactory));
                // A zero pointer maps to null; otherwise each read builds a new wrapper, so two
                // reads give distinct managed objects over the same native one.
                return pointer == IntPtr.Zero ? null : new ILoadSlotViewFactory(pointer);
            }
            set
            {
                IntPtr objectPtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The write goes through il2cpp_gc_wbarrier_set_field rather than a raw store so
                // the native garbage collector records the new reference held by this object.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__loadSlotViewFactory), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Resolves the native class and all field and method handles once; every accessor and
        /// wrapper method depends on these values being set first.
        /// </summary>
        static LoadMenuPresenter()
        {
            Il2CppInterop.Runtime.Il2CppClassPointerStore<LoadMenuPresenter>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ST.Save.InterfaceAdapters.dll", "ST.Save.InterfaceAdapters.Presenters", "LoadMenuPresenter");
            // Runs the native class initializer before any field or method handle is fetched from
            // the class.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<LoadMenuPresenter>.NativeClassPtr);
            IntPtr NativeClassPtr = Il2CppInterop.Runtime.Il2CppClassPointerStore<LoadMenuPresenter>.NativeClassPtr;
            NativeFieldInfoPtr__loadSlotViewFactory = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(NativeClassPtr, "_loadSlotViewFactory");
            NativeFieldInfoPtr__loadMenuViews = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(NativeClassPtr, "_loadMenuViews");
            NativeFieldInfoPtr__loadMenuTransition = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(NativeClassPtr, "_loadMenuTransition");
            NativeFieldInfoPtr__preSelectedSlotView = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(NativeClassPtr, "_preSelectedSlotView");
            NativeFieldInfoPtr__hasBeenCreated = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(NativeClassPtr, "_hasBeenCreated");
            // Methods are looked up by token, unlike fields, which are looked up by name.
            NativeMethodInfoPtr__ctor_Public_Void_ILoadSlotViewFactory_ILoadMenuTransition_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(NativeClassPtr, 100663298);
            NativeMethodInfoPtr_Show_Public_Virtual_Final_New_Void_IEnumerable_1_LoadSlotData_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(NativeClassPtr, 100663299);
            NativeMethodInfoPtr_Hide_Public_Virtual_Final_New_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(NativeClassPtr, 100663300);
            NativeMethodInfoPtr_ConvertToViewModel_Private_LoadSlotViewModel_LoadSlotData_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(NativeClassPtr, 100663301);
            NativeMethodInfoPtr_ST_Save_InterfaceAdapters_Presenters_ISelectedLoadSlotManager_SendSelected_Private_Virtual_Final_New_Void_ILoadSlotView_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(NativeClassPtr, 100663302);
        }

        /// <summary>
        /// Wraps an existing native object without running its native constructor; used by every
        /// getter that returns a presenter.
        /// </summary>
        public LoadMenuPresenter(IntPtr pointer) : base(pointer) { }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 905709, XrefRangeEnd = 905720, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe LoadMenuPresenter(ILoadSlotViewFactory loadSlotViewFactory, ILoadMenuTransition loadMenuTransition) : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<LoadMenuPresenter>.NativeClassPtr))
        {
            IntPtr exception = default(IntPtr);
            // Argument slots must follow the native parameter order: the factory first, then the
            // transition.
            void** args = stackalloc void*[2];
            *args = (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(loadSlotViewFactory);
            args[1] = (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(loadMenuTransition);
            // Any native exception is written into exception instead of unwinding, so it has to be
            // checked right after the call.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_ILoadSlotViewFactory_ILoadMenuTransition_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exception);
            // Turns a nonzero exception pointer into a managed exception; a zero pointer lets the
            // constructor finish normally.
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 905720, XrefRangeEnd = 905727, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public virtual unsafe void Show(Il2CppSystem.Collections.Generic.IEnumerable<LoadSlotData> target)
        {
            // The returned pointer is discarded; the call is kept only for its not-null check on
            // this wrapper.
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default(IntPtr);
            void** args = stackalloc void*[1];
            *args = (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(target);
            // Passes the collection to the native Show; the state machine and the DateTime
            // selector below share this method's name.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Show_Public_Virtual_Final_New_Void_IEnumerable_1_LoadSlotData_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 905727, XrefRangeEnd = 905730, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public virtual unsafe void Hide()
        {
            // Result discarded; the call only checks that this wrapper holds a native object.
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default(IntPtr);
            // Hide takes no parameters, so a null argument array is passed.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Hide_Public_Virtual_Final_New_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 905751, RefRangeEnd = 905752, XrefRangeStart = 905730, XrefRangeEnd = 905751, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe LoadSlotViewModel ConvertToViewModel(LoadSlotData loadSlotData)
        {
            // Result discarded; the call only checks that this wrapper holds a native object.
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default(IntPtr);
            void** args = stackalloc void*[1];
            *args = (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(loadSlotData);
            // The native method returns an object pointer that is wrapped below, not a value type
            // that would need unboxing.
            IntPtr ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ConvertToViewModel_Private_LoadSlotViewModel_LoadSlotData_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
            LoadSlotViewModel result;
            // A zero return maps to null, so callers must handle a missing view model.
            if (ret == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new LoadSlotViewModel(ret);
            }
            return result;
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public virtual unsafe void ST_Save_InterfaceAdapters_Presenters_ISelectedLoadSlotManager_SendSelected(ILoadSlotView loadSlotView)
        {
            // Result discarded; the call only checks that this wrapper holds a native object.
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default(IntPtr);
            void** args = stackalloc void*[1];
            *args = (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(loadSlotView);
            // Forwards the selected view to the native method resolved under this long
            // interface-qualified name.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ST_Save_InterfaceAdapters_Presenters_ISelectedLoadSlotManager_SendSelected_Private_Virtual_Final_New_Void_ILoadSlotView_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Native list of slot views held by the presenter; the getter wraps it anew on each read,
        /// or returns null when the field is zero.
        /// </summary>
        public unsafe Il2CppSystem.Collections.Generic.List<ILoadSlotView> _loadMenuViews
        {
            get
            {
                IntPtr pointer = *(IntPtr*)(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__loadMenuViews));
                return pointer == IntPtr.Zero ? null : new Il2CppSystem.Collections.Generic.List<ILoadSlotView>(pointer);
            }
            set
            {
                IntPtr objectPtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Reference field, so the store uses the write barrier like the other reference
                // setters.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__loadMenuViews), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Native reference to the transition passed to the constructor; read and written like the
        /// factory field.
        /// </summary>
        public unsafe ILoadMenuTransition _loadMenuTransition
        {
            get
            {
                IntPtr pointer = *(IntPtr*)(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__loadMenuTransition));
                return pointer == IntPtr.Zero ? null : new ILoadMenuTransition(pointer);
            }
            set
            {
                IntPtr objectPtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__loadMenuTransition), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Native reference to a slot view, read and written through the same offset-and-barrier
        /// pattern as the other references.
        /// </summary>
        public unsafe ILoadSlotView _preSelectedSlotView
        {
            get
            {
                IntPtr pointer = *(IntPtr*)(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__preSelectedSlotView));
                return pointer == IntPtr.Zero ? null : new ILoadSlotView(pointer);
            }
            set
            {
                IntPtr objectPtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__preSelectedSlotView), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Plain bool stored inline in the object, so it is read and written directly at its offset
        /// with no wrapper.
        /// </summary>
        public unsafe bool _hasBeenCreated
        {
            get => *(bool*)((ulong)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__hasBeenCreated));

            // No write barrier is needed because a bool holds no object reference for the
            // collector to track.
            set => *(bool*)((ulong)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__hasBeenCreated)) = value;

        }

        /// <summary>
        /// Holds native statics: an instance of this class and a cached Func from LoadSlotData to
        /// DateTime.
        /// </summary>
        [Serializable]
        [ObfuscatedName("ST.Save.InterfaceAdapters.Presenters.LoadMenuPresenter/<>c")]
        public sealed class __c : Il2CppSystem.Object
        {
            /// <summary>
            /// Handles for the two static fields, resolved by name in this type's static
            /// constructor.
            /// </summary>
            private static readonly IntPtr NativeFieldInfoPtr___9;
            private static readonly IntPtr NativeFieldInfoPtr___9__6_0;
            private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
            private static readonly IntPtr NativeMethodInfoPtr__Show_b__6_0_Internal_DateTime_LoadSlotData_0;

            /// <summary>
            /// Static instance of this class stored in a native static field.
            /// </summary>
            public static unsafe __c __9
            {
                get
                {
                    // il2cpp_field_static_get_value copies the static field's pointer into this
                    // local.
                    IntPtr obj;
                    Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, &obj);
                    __c result;
                    // A zero pointer maps to null; otherwise a new wrapper is built around the
                    // stored instance.
                    if (obj == IntPtr.Zero)
                    {
                        result = null;
                    }
                    else
                    {
                        result = new __c(obj);
                    }
                    return result;
                }
                // Writes the instance's native pointer straight into the static field.
                set => Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            }

            /// <summary>
            /// Cached delegate with the same signature as _Show_b__6_0 below, taking a LoadSlotData
            /// and returning a DateTime.
            /// </summary>
            public static unsafe Il2CppSystem.Func<LoadSlotData, Il2CppSystem.DateTime> __9__6_0
            {
                get
                {
                    IntPtr obj;
                    // Copies the static delegate pointer into the local; zero means no delegate is
                    // cached yet and the getter returns null.
                    Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__6_0, &obj);
                    Il2CppSystem.Func<LoadSlotData, Il2CppSystem.DateTime> result;
                    if (obj == IntPtr.Zero)
                    {
                        result = null;
                    }
                    else
                    {
                        result = new Il2CppSystem.Func<LoadSlotData, Il2CppSystem.DateTime>(obj);
                    }
                    return result;
                }
                // Stores the delegate's native pointer in the static field.
                set => Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__6_0, (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            }

            /// <summary>
            /// Finds this type as a nested class of the outer presenter, so the outer class pointer
            /// must already be set when this runs.
            /// </summary>
            static __c()
            {
                Il2CppInterop.Runtime.Il2CppClassPointerStore<__c>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppInterop.Runtime.Il2CppClassPointerStore<LoadMenuPresenter>.NativeClassPtr, "<>c");
                // Initializes the native class before its static fields are looked up by name.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<__c>.NativeClassPtr);
                NativeFieldInfoPtr___9 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9");
                NativeFieldInfoPtr___9__6_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9__6_0");
                NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<__c>.NativeClassPtr, 100663304);
                NativeMethodInfoPtr__Show_b__6_0_Internal_DateTime_LoadSlotData_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<__c>.NativeClassPtr, 100663305);
            }

            /// <summary>
            /// Wraps an existing native instance without running the native constructor.
            /// </summary>
            public __c(IntPtr pointer) : base(pointer) { }

            [CallerCount(1864)]
            [CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public unsafe __c() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<__c>.NativeClassPtr))
            {
                IntPtr exception = default(IntPtr);
                // No arguments, so a null argument array is passed.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exception);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
            }

            /// <summary>
            /// Maps one LoadSlotData to a DateTime by calling the native method.
            /// </summary>
            [CallerCount(0)]
            public unsafe Il2CppSystem.DateTime _Show_b__6_0(LoadSlotData loadSlotData)
            {
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception = default(IntPtr);
                void** args = stackalloc void*[1];
                *args = (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(loadSlotData);
                // A DateTime result comes back boxed, so ret points to a boxed value rather than a
                // plain object.
                IntPtr ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__Show_b__6_0_Internal_DateTime_LoadSlotData_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exception);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
                // Unboxes the result and copies the DateTime out of the box by dereferencing the
                // data pointer.
                return *(Il2CppSystem.DateTime*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ret);
            }
        }

        /// <summary>
        /// Async state machine tied to Show: it keeps its state, a void-returning async builder,
        /// the presenter and the target collection.
        /// </summary>
        [ObfuscatedName("ST.Save.InterfaceAdapters.Presenters.LoadMenuPresenter/<Show>d__6")]
        public sealed class _Show_d__6 : Il2CppSystem.ValueType
        {
            private static readonly IntPtr NativeFieldInfoPtr___1__state;
            private static readonly IntPtr NativeFieldInfoPtr___t__builder;
            private static readonly IntPtr NativeFieldInfoPtr___4__this;
            private static readonly IntPtr NativeFieldInfoPtr_target;
            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

            /// <summary>
            /// Int state field of the state machine, read and written directly at its offset inside
            /// the boxed value.
            /// </summary>
            public unsafe int __1__state
            {
                get => *(int*)((ulong)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state));

                set => *(int*)((ulong)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;

            }

            /// <summary>
            /// Each access boxes a copy of the builder from the field's memory, so changes made
            /// through the returned object are not stored back into this field.
            /// </summary>
            public unsafe Il2CppSystem.Runtime.CompilerServices.AsyncVoidMethodBuilder __t__builder => new Il2CppSystem.Runtime.CompilerServices.AsyncVoidMethodBuilder(Il2CppInterop.Runtime.IL2CPP.il2cpp_value_box(Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.Runtime.CompilerServices.AsyncVoidMethodBuilder>.NativeClassPtr, (IntPtr)((ulong)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___t__builder))));

            /// <summary>
            /// Presenter the state machine works on, wrapped anew on each read or returned as null
            /// when zero.
            /// </summary>
            public unsafe LoadMenuPresenter __4__this
            {
                get
                {
                    IntPtr pointer = *(IntPtr*)(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this));
                    return pointer == IntPtr.Zero ? null : new LoadMenuPresenter(pointer);
                }
                set
                {
                    IntPtr objectPtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // Reference field inside a boxed value type, still stored through the write
                    // barrier.
                    Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            /// <summary>
            /// Collection held by the state machine, with the same element type as Show's
            /// parameter.
            /// </summary>
            public unsafe Il2CppSystem.Collections.Generic.IEnumerable<LoadSlotData> target
            {
                get
                {
                    IntPtr pointer = *(IntPtr*)(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_target));
                    return pointer == IntPtr.Zero ? null : new Il2CppSystem.Collections.Generic.IEnumerable<LoadSlotData>(pointer);
                }
                set
                {
                    IntPtr objectPtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_target), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            /// <summary>
            /// Resolves the nested state-machine type from the outer class pointer, then its four
            /// fields and two methods.
            /// </summary>
            static _Show_d__6()
            {
                Il2CppInterop.Runtime.Il2CppClassPointerStore<_Show_d__6>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppInterop.Runtime.Il2CppClassPointerStore<LoadMenuPresenter>.NativeClassPtr, "<Show>d__6");
                Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<_Show_d__6>.NativeClassPtr);
                NativeFieldInfoPtr___1__state = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<_Show_d__6>.NativeClassPtr, "<>1__state");
                NativeFieldInfoPtr___t__builder = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<_Show_d__6>.NativeClassPtr, "<>t__builder");
                NativeFieldInfoPtr___4__this = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<_Show_d__6>.NativeClassPtr, "<>4__this");
                NativeFieldInfoPtr_target = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<_Show_d__6>.NativeClassPtr, "target");
                NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<_Show_d__6>.NativeClassPtr, 100663306);
                NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<_Show_d__6>.NativeClassPtr, 100663307);
            }

            /// <summary>
            /// Wraps an existing boxed native instance of the state machine.
            /// </summary>
            public _Show_d__6(IntPtr pointer) : base(pointer) { }

            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 905662, XrefRangeEnd = 905709, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public unsafe void MoveNext()
            {
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception = default(IntPtr);
                // Value-type methods take a pointer to the raw data, so the box is unboxed and
                // that pointer is passed as the instance.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)null, ref exception);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
            }

            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception = default(IntPtr);
                // One slot for the state machine passed to SetStateMachine.
                void** args = stackalloc void*[1];
                *args = (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                // Like MoveNext, the native method is invoked on the unboxed data pointer rather
                // than on the box.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), args, ref exception);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
            }
        }
    }
}
