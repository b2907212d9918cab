// Stand-in for the game's own classes behind the proxies, and for what they use of mscorlib,
// UnityEngine.CoreModule and UniTask: each class by image, namespace and name, its fields, and the native
// side of each method by the token that the proxies name.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using static StandIn.GameAssembly;

namespace StandIn
{
    public static unsafe class Game
    {
        const string Adapters = "ST.Save.InterfaceAdapters.dll", Presenters = "ST.Save.InterfaceAdapters.Presenters", ViewInterface = Presenters + ".ViewInterface";

        static readonly string[] BackingFields = new[] { "PlayerName", "PlayerLevel", "SaveFileName", "WhenSavedLast", "TotalPlayedTime", "StageName", "CheckPointName", "StageTexture" }
            .Select(name => $"<{name}>k__BackingField").ToArray();

        public static readonly Klass String = Define("mscorlib.dll", "System", "String");
        /// <summary>
        /// _dateData here holds only the bare ticks that Host stores, while mscorlib's DateTime
        /// also keeps the kind in the top two bits of that field.
        /// </summary>
        public static readonly Klass DateTime = Define("mscorlib.dll", "System", "DateTime", "_dateData");
        /// <summary>
        /// List`1 is given no fields here. Its items sit in GameAssembly.Managed, where NewList
        /// puts them and Items reads them, unlike mscorlib's List&lt;T&gt;, which keeps them in its
        /// own array field.
        /// </summary>
        public static readonly Klass List = Define("mscorlib.dll", "System.Collections.Generic", "List`1");
        public static readonly Klass Func = Define("mscorlib.dll", "System", "Func`2", "m_target", "method");
        /// <summary>
        /// Only m_synchronizationContext is laid out here, while mscorlib's AsyncVoidMethodBuilder
        /// also holds a core state and a task.
        /// </summary>
        public static readonly Klass AsyncVoidMethodBuilder = Define("mscorlib.dll", "System.Runtime.CompilerServices", "AsyncVoidMethodBuilder", "m_synchronizationContext");
        public static readonly Klass Sprite = Define("UnityEngine.CoreModule.dll", "UnityEngine", "Sprite");
        public static readonly Klass UniTask = Define("UniTask.dll", "Cysharp.Threading.Tasks", "UniTask", "source", "token");
        public static readonly Klass LoadSlotData = Define("ST.Save.ApplicationBusinessRules.dll", "ST.Save.ApplicationBusinessRules", "LoadSlotData", BackingFields);
        public static readonly Klass LoadSlotViewModel = Define(Adapters, Presenters + ".ViewModel", "LoadSlotViewModel", BackingFields);
        public static readonly Klass LoadMenuPresenter = Define(Adapters, Presenters, "LoadMenuPresenter", "_loadSlotViewFactory", "_loadMenuViews", "_loadMenuTransition", "_preSelectedSlotView", "_hasBeenCreated");
        static readonly Klass Lambdas = new("", "<>c", []);
        static readonly Klass ShowStateMachine = new("", "<Show>d__6", ["<>1__state", "<>t__builder", "<>4__this", "target"]);

        static readonly Klass LoadMenuTransition = Define(Adapters, ViewInterface, "ILoadMenuTransition");
        static readonly Klass LoadSlotView = Define(Adapters, ViewInterface, "ILoadSlotView");

        // The interface methods, abstract: a class reaches them through its Overrides.
        public static readonly Method SendSelected = Abstract(Define(Adapters, Presenters, "ISelectedLoadSlotManager"), 100663297);
        public static readonly Method Advanced = Abstract(LoadMenuTransition, 100663317);
        public static readonly Method Retreated = Abstract(LoadMenuTransition, 100663318);
        public static readonly Method SendData = Abstract(LoadSlotView, 100663319);
        public static readonly Method RequestSelectedCallback = Abstract(LoadSlotView, 100663320);
        public static readonly Method SelectOnInitial = Abstract(LoadSlotView, 100663321);
        public static readonly Method Create = Abstract(Define(Adapters, ViewInterface, "ILoadSlotViewFactory"), 100663322);

        static Game()
        {
            // LoadSlotViewModel: the getters 100663308-100663315, in the order of the backing fields, and the .ctor that stores the eight values.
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

            LoadMenuPresenter.Nested["<>c"] = Lambdas;
            LoadMenuPresenter.Nested["<Show>d__6"] = ShowStateMachine;
            LoadMenuPresenter.Methods[100663298] = new Method((self, args) =>
            {
                At<IntPtr>(self, "_loadSlotViewFactory") = args[0];
                At<IntPtr>(self, "_loadMenuTransition") = args[1];
                At<IntPtr>(self, "_loadMenuViews") = NewList();
                return IntPtr.Zero;
            });
            // Show, async void: runs a boxed <Show>d__6.
            LoadMenuPresenter.Methods[100663299] = new Method((self, args) =>
            {
                var stateMachine = New(ShowStateMachine);
                At<IntPtr>(stateMachine, "<>4__this") = self;
                At<IntPtr>(stateMachine, "target") = args[0];
                At<int>(stateMachine, "<>1__state") = -1;
                return Call(ShowStateMachine.Methods[100663306], stateMachine + Header);
            });
            LoadMenuPresenter.Methods[100663300] = new Method((self, args) =>
            {
                CallVirtual(Retreated, At<IntPtr>(self, "_loadMenuTransition"));
                return IntPtr.Zero;
            });
            LoadMenuPresenter.Methods[100663301] = new Method((self, args) =>
            {
                var slot = args[0];
                var played = new TimeSpan(Property<long>(slot, "TotalPlayedTime"));
                var viewModel = New(LoadSlotViewModel);
                Call(LoadSlotViewModel.Methods[100663316], viewModel, Property<IntPtr>(slot, "PlayerName"),
                    NewString(Property<int>(slot, "PlayerLevel").ToString(CultureInfo.InvariantCulture)), Property<IntPtr>(slot, "SaveFileName"),
                    NewString(new System.DateTime(Property<long>(slot, "WhenSavedLast")).ToString("yyyy/MM/dd HH:mm", CultureInfo.InvariantCulture)),
                    NewString($"{(int)played.TotalHours}:{played:mm\\:ss}"), Property<IntPtr>(slot, "StageName"),
                    Property<IntPtr>(slot, "CheckPointName"), Property<IntPtr>(slot, "StageTexture"));
                return viewModel;
            });
            LoadMenuPresenter.Methods[100663302] = new Method((self, args) =>
            {
                At<IntPtr>(self, "_preSelectedSlotView") = args[0];
                return IntPtr.Zero;
            });
            LoadMenuPresenter.Overrides[SendSelected] = LoadMenuPresenter.Methods[100663302];

            Lambdas.Fields["<>9"] = new Field(0);
            Lambdas.Fields["<>9__6_0"] = new Field(0);
            Lambdas.Methods[100663304] = new Method((self, args) => IntPtr.Zero);
            Lambdas.Methods[100663305] = new Method((self, args) => Box(DateTime, Address(args[0], "<WhenSavedLast>k__BackingField")));
            Lambdas.Init = () =>
            {
                var instance = New(Lambdas);
                Call(Lambdas.Methods[100663304], instance);
                Lambdas.Fields["<>9"].Value = instance;
            };

            // MoveNext; this is the unboxed state machine.
            ShowStateMachine.Methods[100663306] = new Method((self, args) =>
            {
                IntPtr stateMachine = self - Header, presenter = At<IntPtr>(stateMachine, "<>4__this");
                Lambdas.Initialize();
                var sortKey = Lambdas.Fields["<>9__6_0"];
                if (sortKey.Value == IntPtr.Zero)
                {
                    sortKey.Value = New(Func);
                    At<IntPtr>(sortKey.Value, "m_target") = Lambdas.Fields["<>9"].Value;
                    At<IntPtr>(sortKey.Value, "method") = Lambdas.Methods[100663305].Handle;
                }
                var key = sortKey.Value;
                var slots = Items(At<IntPtr>(stateMachine, "target"))
                    .OrderByDescending(slot => *(long*)(Call(Get<Method>(At<IntPtr>(key, "method")), At<IntPtr>(key, "m_target"), slot) + Header)).ToList();
                var views = Items(At<IntPtr>(presenter, "_loadMenuViews"));
                if (!At<bool>(presenter, "_hasBeenCreated"))
                {
                    foreach (var slot in slots)
                    {
                        var view = CallVirtual(Create, At<IntPtr>(presenter, "_loadSlotViewFactory"));
                        CallVirtual(RequestSelectedCallback, view, presenter);
                        views.Add(view);
                    }
                    At<bool>(presenter, "_hasBeenCreated") = true;
                }
                for (var i = 0; i < slots.Count; i++)
                    CallVirtual(SendData, views[i], Call(LoadMenuPresenter.Methods[100663301], presenter, slots[i]));
                var preSelected = At<IntPtr>(presenter, "_preSelectedSlotView");
                CallVirtual(SelectOnInitial, preSelected != IntPtr.Zero ? preSelected : views[0]);
                // The await: the stand-in's UniTasks come back completed, so MoveNext goes straight on.
                CallVirtual(Advanced, At<IntPtr>(presenter, "_loadMenuTransition"));
                At<int>(stateMachine, "<>1__state") = -2;
                return IntPtr.Zero;
            });
            ShowStateMachine.Methods[100663307] = new Method((self, args) => IntPtr.Zero);
        }

        public static void Load() { }

        public static IntPtr NewList(params IntPtr[] items)
        {
            var list = New(List);
            Managed[list] = new List<IntPtr>(items);
            return list;
        }

        public static List<IntPtr> Items(IntPtr list) => (List<IntPtr>)Managed[list];

        // A property's backing field, by the property's name.
        public static ref T Property<T>(IntPtr obj, string name) where T : unmanaged => ref At<T>(obj, $"<{name}>k__BackingField");

        static Method Abstract(Klass klass, int token) => klass.Methods[token] = new Method(null);
    }
}
