/*
 * Scripts commands and touches into the app, then reads panel texts and material names. Search
 * results fill the six Result slots from the first and leave the later slots as they were. Only a
 * plain tap on empty space, not a drag, closes both menus and deselects.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules under the panels: the search's name matching (bo) and which touches count as a tap
/// for touchman.
/// </summary>
public class PanelRuleTests : AppTest
{
    static string[] Results() { return Enumerable.Range(1, 6).Select(i => TextOf("Result" + i)).ToArray(); }

    /// <summary>A touch on target (null: empty space) that moves before it lifts.</summary>
    void Drag(GameObject target)
    {
        EngineHost.PointerTarget = target;
        foreach (var phase in new[] { TouchPhase.Began, TouchPhase.Moved, TouchPhase.Ended })
        {
            // Each phase gets its own step, so the app sees the touch begin, move and end in
            // separate frames.
            Input.SetTouches(new Touch { phase = phase });
            app.Step();
        }
        app.Step();
    }

    [Fact]
    public void SearchMatchesNameStartsWithACapitalAndKeepsSlotsPastTheMatches()
    {
        Do("type SearchField l");
        // Two names start with l, so slots 3 to 5 keep the full list's entries from before.
        Assert.Equal(new[] { "Lens", "Lateral rectus", "Lens", "Superior rectus", "Lateral rectus", "" }, Results());
        Do("type SearchField");
        var all = new[] { "Cornea", "Iris", "Lens", "Superior rectus", "Lateral rectus", "" };
        Assert.Equal(all, Results());
        // Neither string matches, so the slots stay as the empty search left them.
        Do("type SearchField rectus", "type SearchField \"Iris of the eye\"");
        Assert.Equal(all, Results());
        Assert.True(Clean);
    }

    [Fact]
    public void OnlyAPlainTapOnEmptySpaceClosesMenusAndDeselects()
    {
        var side = Get<viewpanhide>("SideMenuInOut");
        var layers = Get<layermenu_script>("layerSideMenuInOut");
        Do("tap Cornea", "wait 1", "click SideMenuInOut viewpanhide.hidek", "click layerSideMenuInOut layermenu_script.hidek");
        // Both drags, on empty space and on an object, must leave the menus open and Cornea
        // selected.
        Drag(null);
        Drag(Obj("Iris"));
        Do("wait 1", "tap Menubutton");
        Assert.True(side.conviewd && layers.conviewd);
        Assert.Equal("Cornea", TextOf("Objectname"));
        Assert.Equal("Selected", MaterialOf("Cornea"));
        Assert.Equal("Eye normal", MaterialOf("Iris"));
        Do("tap");
        Assert.False(side.conviewd || layers.conviewd);
        Assert.Equal("Eye normal", MaterialOf("Cornea"));
        Assert.StartsWith("Select an object", TextOf("Content"));
        Assert.True(Clean);
    }
}
