// Stand-in for the game's view layer (Unity UI and a renderer, not rebuilt): a slot view factory, slot views
// and a menu transition that implement the three ViewInterface types natively and keep what they were sent
// where managed code reads it. The host makes them; the presenter calls them.
using System;
using System.Collections.Generic;
using static StandIn.GameAssembly;

namespace StandIn
{
    public abstract unsafe class View
    {
        public readonly IntPtr Pointer;

        protected View(Klass klass)
        {
            Pointer = New(klass);
            Managed[Pointer] = this;
        }

        // The view's native class: each interface method runs its body on the view that self is, with the first argument.
        protected static Klass Implement<T>(params (Method Method, Func<T, IntPtr, IntPtr> Body)[] methods) where T : View
        {
            var klass = Define("Assembly-CSharp.dll", "StandIn", typeof(T).Name);
            foreach (var (method, body) in methods)
                klass.Overrides[method] = new Method((self, args) => body((T)Managed[self], args == null ? IntPtr.Zero : args[0]));
            return klass;
        }
    }

    public sealed class LoadSlotViewFactory() : View(Class)
    {
        static readonly Klass Class = Implement<LoadSlotViewFactory>((Game.Create, (factory, _) =>
        {
            factory.Views.Add(new LoadSlotView(factory));
            return factory.Views[^1].Pointer;
        }));

        public readonly List<LoadSlotView> Views = [];
        public LoadSlotView Selected;
    }

    public sealed class LoadSlotView(LoadSlotViewFactory factory) : View(Class)
    {
        static readonly Klass Class = Implement<LoadSlotView>(
            (Game.SendData, (view, viewModel) =>
            {
                view.ViewModel = viewModel;
                return IntPtr.Zero;
            }),
            (Game.RequestSelectedCallback, (view, manager) =>
            {
                view.Manager = manager;
                return IntPtr.Zero;
            }),
            (Game.SelectOnInitial, (view, _) =>
            {
                view.Select();
                return IntPtr.Zero;
            }));

        // What it was sent, and the manager it reports a select to.
        public IntPtr ViewModel, Manager;
        public bool Selected => factory.Selected == this;

        // A player's select, and SelectOnInitial: marks this view selected and calls SendSelected(itself) on its manager.
        public void Select()
        {
            factory.Selected = this;
            CallVirtual(Game.SendSelected, Manager, Pointer);
        }
    }

    public sealed class LoadMenuTransition() : View(Class)
    {
        static readonly Klass Class = Implement<LoadMenuTransition>(
            (Game.Advanced, (transition, _) => transition.Move(shown: true)),
            (Game.Retreated, (transition, _) => transition.Move(shown: false)));

        public int Advanced, Retreated;
        public bool Shown;

        // Returns a completed UniTask.
        IntPtr Move(bool shown)
        {
            Shown = shown;
            if (shown) Advanced++;
            else Retreated++;
            return New(Game.UniTask);
        }
    }
}
