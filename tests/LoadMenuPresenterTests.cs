/*
 * Drives LoadMenuPresenter and the ViewInterface proxies against the StandIn runtime, then checks
 * what the factory, its views and the transition were sent. xUnit builds a new instance of the
 * class for each test, so each test gets its own factory, transition, three slots and presenter,
 * with no views made until it calls Show. The cached sort key in LoadMenuPresenter.__c is static:
 * the first Show of the run makes it, and every later Show, in any test, keeps using it.
 */
using System;
using Il2CppInterop.Runtime;
using StandIn;
using ST.Save.ApplicationBusinessRules;
using ST.Save.InterfaceAdapters.Presenters;
using ST.Save.InterfaceAdapters.Presenters.ViewInterface;
using ST.Save.InterfaceAdapters.Presenters.ViewModel;
using Xunit;

// The stand-in runtime is one process-wide game, as the real one is to a mod.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LoadMenuPresenterTests
{
    readonly LoadSlotViewFactory factory = new();
    readonly LoadMenuTransition transition = new();
    readonly IntPtr sprite = Host.NewSprite();
    readonly LoadSlotData[] slots;
    readonly LoadMenuPresenter presenter;

    public LoadMenuPresenterTests()
    {
        // Ben's save is the newest and Cy's the oldest, so Show sends them in the order Ben, Aki,
        // Cy.
        slots = [Slot("Aki", new DateTime(2026, 3, 1, 9, 5, 0)), Slot("Ben", new DateTime(2026, 11, 2)), Slot("Cy", new DateTime(2025, 12, 3))];
        presenter = new LoadMenuPresenter(new ILoadSlotViewFactory(factory.Pointer), new ILoadMenuTransition(transition.Pointer));
    }

    /// <summary>
    /// 1504.5 minutes is 25 hours, 4 minutes and 30 seconds, which ConvertToViewModel formats as
    /// 25:04:30. The level 7 becomes the string 7.
    /// </summary>
    LoadSlotData Slot(string player, DateTime saved) =>
        new(Host.NewSlotData(player, 7, player + ".sav", saved, TimeSpan.FromMinutes(1504.5), "Harbour", "Gate", sprite));

    /// <summary>
    /// Each call builds a new list, so a change to slots shows on the next Show.
    /// </summary>
    Il2CppSystem.Collections.Generic.IEnumerable<LoadSlotData> Target() => new(Game.NewList(Array.ConvertAll(slots, slot => slot.Pointer)));

    string[] ShownPlayers() => factory.Views.ConvertAll(view => new LoadSlotViewModel(view.ViewModel).PlayerName).ToArray();

    [Fact]
    public void APresenterKeepsItsFactoryAndTransition()
    {
        Assert.Equal(factory.Pointer, presenter._loadSlotViewFactory.Pointer);
        Assert.Equal(transition.Pointer, presenter._loadMenuTransition.Pointer);
        Assert.NotNull(presenter._loadMenuViews);
        Assert.Null(presenter._preSelectedSlotView);
        Assert.False(presenter._hasBeenCreated);
    }

    [Fact]
    public void ShowMakesTheViewsOnceNewestSaveFirstSelectsTheFirstAndAdvances()
    {
        presenter.Show(Target());
        Assert.Equal(["Ben", "Aki", "Cy"], ShownPlayers());
        Assert.True(factory.Views[0].Selected);
        Assert.Equal(presenter.Pointer, factory.Views[0].Manager);
        Assert.True(presenter._hasBeenCreated);
        Assert.Equal((1, true), (transition.Advanced, transition.Shown));

        // Dee's save is newer than all the others, so once it replaces Cy's, the same three views
        // show Dee, Ben, Aki. The second Show makes no views, because _hasBeenCreated is already
        // set, and it reuses the cached sort key.
        var views = factory.Views.ToArray();
        var sortKey = LoadMenuPresenter.__c.__9__6_0.Pointer;
        slots[2] = Slot("Dee", new DateTime(2027, 1, 4));
        presenter.Show(Target());
        Assert.Equal(views, factory.Views);
        Assert.Equal(["Dee", "Ben", "Aki"], ShownPlayers());
        Assert.Equal(2, transition.Advanced);
        Assert.Equal(sortKey, LoadMenuPresenter.__c.__9__6_0.Pointer);
        // The sort key gives the slot's WhenSavedLast boxed as a DateTime, and its _dateData holds
        // the ticks that Host stored.
        Assert.Equal((ulong)new DateTime(2026, 3, 1, 9, 5, 0).Ticks, LoadMenuPresenter.__c.__9._Show_b__6_0(slots[0])._dateData);
    }

    [Fact]
    public void TheShowStateMachineRunsToItsEnd()
    {
        // Runs the state machine the way Show does: a fresh one with state -1, and after MoveNext
        // the state -2 marks it finished.
        var stateMachine = new LoadMenuPresenter._Show_d__6(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LoadMenuPresenter._Show_d__6>.NativeClassPtr));
        stateMachine.__4__this = presenter;
        stateMachine.target = Target();
        stateMachine.__1__state = -1;
        stateMachine.MoveNext();
        Assert.Equal(-2, stateMachine.__1__state);
        Assert.Equal(3, factory.Views.Count);
        Assert.Equal(1, transition.Advanced);
    }

    [Fact]
    public void HideRetreatsTheTransition()
    {
        presenter.Show(Target());
        presenter.Hide();
        Assert.Equal((1, false), (transition.Retreated, transition.Shown));
    }

    [Fact]
    public void ConvertToViewModelFormatsTheSlotAndANullSlotThrows()
    {
        var model = presenter.ConvertToViewModel(slots[0]);
        Assert.Equal(["Aki", "7", "Aki.sav", "2026/03/01 09:05", "25:04:30", "Harbour", "Gate"],
            [model.PlayerName, model.PlayerLevel, model.SaveFileName, model.WhenSavedLast, model.TotalPlayedTime, model.StageName, model.CheckPointName]);
        Assert.Equal(sprite, model.StageTexture.Pointer);

        var exception = Assert.Throws<Il2CppException>(() => presenter.ConvertToViewModel(null));
        Assert.StartsWith("System.NullReferenceException: ", exception.Message);
    }

    [Fact]
    public void TheSelectedSlotIsRememberedAndSelectedOnTheNextShow()
    {
        presenter.Show(Target());
        new ISelectedLoadSlotManager(presenter.Pointer).SendSelected(new ILoadSlotView(factory.Views[1].Pointer));
        Assert.Equal(factory.Views[1].Pointer, presenter._preSelectedSlotView.Pointer);

        // The presenter's own SendSelected does the same as the interface call. The later call
        // wins, so the next Show selects view 2.
        presenter.ST_Save_InterfaceAdapters_Presenters_ISelectedLoadSlotManager_SendSelected(new ILoadSlotView(factory.Views[2].Pointer));
        presenter.Show(Target());
        Assert.True(factory.Views[2].Selected);
    }

    [Fact]
    public void TheViewInterfaceProxiesReachTheObjectsImplementation()
    {
        // The factory has made no views yet, so Create gives view 0. SelectOnInitial then reports
        // through the manager set just before it, and that sets the presenter's pre-selected view.
        var view = new ILoadSlotViewFactory(factory.Pointer).Create();
        Assert.Equal(factory.Views[0].Pointer, view.Pointer);
        var model = presenter.ConvertToViewModel(slots[0]);
        view.SendData(model);
        view.RequestSelectedCallback(new ISelectedLoadSlotManager(presenter.Pointer));
        view.SelectOnInitial();
        Assert.Equal(model.Pointer, factory.Views[0].ViewModel);
        Assert.True(factory.Views[0].Selected);
        Assert.Equal(view.Pointer, presenter._preSelectedSlotView.Pointer);

        var menu = new ILoadMenuTransition(transition.Pointer);
        // Advanced hands back a UniTask object, not a null pointer.
        Assert.NotEqual(IntPtr.Zero, menu.Advanced().Pointer);
        Assert.True(transition.Shown);
        menu.Retreated();
        Assert.Equal((1, 1, false), (transition.Advanced, transition.Retreated, transition.Shown));
    }
}
