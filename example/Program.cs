// The host's part through the stand-in (StandIn), then each use of the menu through the proxies of src/ as a mod calls them.
using System;
using Il2CppInterop.Runtime;
using StandIn;
using ST.Save.ApplicationBusinessRules;
using ST.Save.InterfaceAdapters.Presenters;
using ST.Save.InterfaceAdapters.Presenters.ViewInterface;
using ST.Save.InterfaceAdapters.Presenters.ViewModel;

var factory = new LoadSlotViewFactory();
var transition = new LoadMenuTransition();
var sprite = Host.NewSprite();
// Show orders the slots by save time, newest first, so the views get Ben's, then Aki's, then Cy's.
// The played times come out as whole hours, then minutes and seconds, so one day, three hours,
// four minutes and five seconds gives 27:04:05.
LoadSlotData[] slots =
[
    new(Host.NewSlotData("Aki", 12, "save01", new DateTime(2026, 11, 30, 21, 40, 0), new TimeSpan(5, 12, 7), "Harbour", "Lighthouse", sprite)),
    new(Host.NewSlotData("Ben", 30, "save02", new DateTime(2026, 12, 9, 8, 15, 0), new TimeSpan(1, 3, 4, 5), "Cliffs", "Rope bridge", sprite)),
    new(Host.NewSlotData("Cy", 3, "save03", new DateTime(2026, 6, 2, 17, 0, 0), new TimeSpan(0, 48, 30), "Village", "Well", sprite)),
];
// Show reads the slots out of this list of their pointers and sorts a copy, so the list itself
// keeps its order.
var target = new Il2CppSystem.Collections.Generic.IEnumerable<LoadSlotData>(Game.NewList(Array.ConvertAll(slots, slot => slot.Pointer)));

// The presenter starts with an empty view list and _hasBeenCreated false, and its first Show sets
// that flag.
var presenter = new LoadMenuPresenter(new ILoadSlotViewFactory(factory.Pointer), new ILoadMenuTransition(transition.Pointer));
Console.WriteLine($"Presenter: factory read back {presenter._loadSlotViewFactory.Pointer == factory.Pointer}, transition read back {presenter._loadMenuTransition.Pointer == transition.Pointer}, views created {presenter._hasBeenCreated}");

presenter.Show(target);
PrintMenu("Show");

// Select reports view 2 to its manager, the presenter, which keeps it as the pre-selected view.
// The second Show then reuses the three views and selects view 2 instead of view 0.
factory.Views[2].Select();
presenter.Show(target);
PrintMenu($"A player selects view 2 (pre-selected: {presenter._preSelectedSlotView.Pointer == factory.Views[2].Pointer}), then Show again");

presenter.Hide();
Console.WriteLine($"Hide: {Transition()}");

Console.WriteLine($"ConvertToViewModel(Aki's slot): {Describe(presenter.ConvertToViewModel(slots[0]))}");
try
{
    // Reading a field of a null slot throws a NullReferenceException inside the method, and it
    // comes back out of the proxy as an Il2CppException.
    presenter.ConvertToViewModel(null);
}
catch (Il2CppException e)
{
    Console.WriteLine($"ConvertToViewModel(null): Il2CppException {e.Message}");
}

var model = new LoadSlotViewModel("Dee", "1", "save04", "2026/12/10 16:00", "0:00:42", "Meadow", "Gate", new UnityEngine.Sprite(sprite));
// The StageName getter reads this backing field, so Describe shows Forest, not Meadow.
model._StageName_k__BackingField = "Forest";
Console.WriteLine($"LoadSlotViewModel, stage name set through its backing field: {Describe(model)}");

// The factory appends each view it creates, so this one is view 3 of four.
var created = new ILoadSlotViewFactory(factory.Pointer).Create();
Console.WriteLine($"Create on the factory proxy: the factory's view {factory.Views.FindIndex(view => view.Pointer == created.Pointer)}, now {factory.Views.Count} views");

void PrintMenu(string title)
{
    Console.WriteLine($"{title}: {factory.Views.Count} views");
    for (var i = 0; i < factory.Views.Count; i++)
        Console.WriteLine($"  view {i}{(factory.Views[i].Selected ? " (selected)" : "")}: {Describe(new LoadSlotViewModel(factory.Views[i].ViewModel))}");
    Console.WriteLine($"  {Transition()}");
}

string Transition() => $"transition advanced {transition.Advanced}, retreated {transition.Retreated}, shown {transition.Shown}";

static string Describe(LoadSlotViewModel model) => string.Join(" | ", model.PlayerName, "level " + model.PlayerLevel, model.SaveFileName,
    model.WhenSavedLast, model.TotalPlayedTime, model.StageName, model.CheckPointName, model.StageTexture == null ? "no texture" : "placeholder texture");
