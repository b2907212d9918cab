/*
 * Checks that LoadSlotViewModel keeps the eight constructor values as given, with no formatting,
 * that its getters give them back, and that a write to a backing field shows in the matching
 * getter.
 */
using StandIn;
using ST.Save.InterfaceAdapters.Presenters.ViewModel;
using UnityEngine;
using Xunit;

public class LoadSlotViewModelTests
{
    [Fact]
    public void TheConstructorStoresTheEightValuesThatTheGettersAndBackingFieldsGiveBack()
    {
        var sprite = new Sprite(Host.NewSprite());
        var model = new LoadSlotViewModel("Aki", "12", "save01", "2026/12/01 20:15", "3:04:05", "Harbour", "Gate", sprite);

        Assert.Equal(["Aki", "12", "save01", "2026/12/01 20:15", "3:04:05", "Harbour", "Gate"],
            [model.PlayerName, model.PlayerLevel, model.SaveFileName, model.WhenSavedLast, model.TotalPlayedTime, model.StageName, model.CheckPointName]);
        Assert.Equal(sprite.Pointer, model.StageTexture.Pointer);

        // StageName's getter reads this same field.
        model._StageName_k__BackingField = "Cliffs";
        Assert.Equal("Cliffs", model.StageName);
        Assert.Equal("Cliffs", model._StageName_k__BackingField);
    }
}
