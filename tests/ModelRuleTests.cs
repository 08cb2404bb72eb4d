/*
 * Pins down the rules under kmain's options: the knmaterial code each part carries, how hide and
 * fade interact, which parts can be picked after hiding, what setobjdetails does with an unknown
 * name, and how layer buttons report their status and respect a lock. Each test taps parts and
 * clicks kmain commands, then checks knmaterial, ACTIVE, colliders, material names and font
 * weights, ending with Clean.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The rules the model jobs rest on: kmain's part states and gating, and the layer status and lock.</summary>
public class ModelRuleTests : AppTest
{
    static knowobjects Part(string name) { return Get<knowobjects>(name); }

    [Fact]
    public void HiddenPartPickedAgainComesBackFaded_FadeOnHiddenGoesNormal()
    {
        // Hiding sets knmaterial to 3; fadeobj on a hidden part sets it to 0 with the normal
        // material rather than fading it.
        Do("tap Iris", "wait 1", "click Game kmain.hide");
        Assert.Equal(3, Part("Iris").knmaterial);
        Do("click Game kmain.fadeobj");
        Assert.Equal(0, Part("Iris").knmaterial);
        Assert.Equal("Eye normal", MaterialOf("Iris"));
        // setobjdetails on the hidden Cornea brings it back active with its collider on and
        // knmaterial 1, the faded code seen in the next test, shown as Selected with Fade bold.
        Do("tap Cornea", "wait 1", "click Game kmain.hide", "click Game kmain.setobjdetails Cornea");
        Assert.Equal(1, Part("Cornea").knmaterial);
        Assert.True(Part("Cornea").ACTIVE);
        Assert.True(Obj("Cornea").activeSelf && Get<MeshCollider>("Cornea").enabled);
        Assert.Equal("Selected", MaterialOf("Cornea"));
        Assert.Equal("Bold", Get<Text>("Fade").font.name);
        Assert.True(Clean);
    }

    [Fact]
    public void FadedPartKeepsItsFadeThroughDeselectAndReselect()
    {
        // fadeobj clears kmain's objectname, so the next tap on the part picks it again.
        Do("tap Cornea", "wait 1", "click Game kmain.fadeobj", "tap Cornea", "wait 1");
        // The part picked again keeps knmaterial 1 and the Fade font stays bold.
        Assert.Equal(1, Part("Cornea").knmaterial);
        Assert.Equal("Bold", Get<Text>("Fade").font.name);
        // Tapping it once more deselects it, and the material returns to the faded variant rather
        // than the normal one.
        Do("tap Cornea", "wait 1");
        Assert.Equal("Eye faded", MaterialOf("Cornea"));
        // The background double tap keeps the fade too.
        Do("tap Cornea", "tap Background", "wait 1");
        Assert.False(Game.selectedobj);
        Assert.Equal("Eye faded", MaterialOf("Cornea"));
        Assert.True(Clean);
    }

    [Fact]
    public void PartsHiddenByHideOtherCannotBePickedUntilShown()
    {
        // hideother marks the other parts inactive with knmaterial 3.
        Do("tap Cornea", "wait 1", "click Game kmain.hideother");
        Assert.False(Part("Iris").ACTIVE);
        Assert.Equal(3, Part("Iris").knmaterial);
        // Isolate and back makes every part active again, but the collider stays off.
        Do("click Game kmain.kisole", "click Game kmain.kisole", "tap Iris", "wait 1");
        Assert.True(Obj("Iris").activeSelf);
        Assert.False(Get<MeshCollider>("Iris").enabled);
        Assert.Equal("Cornea", TextOf("Objectname"));
        Assert.False(Game.selectedobj);   // the tap went to empty space and deselected Cornea
        // A second hideother shows the others again, and only then can Iris be picked.
        Do("tap Cornea", "wait 1", "click Game kmain.hideother", "tap Iris", "wait 1");
        Assert.True(Part("Iris").ACTIVE);
        Assert.Equal("Iris", TextOf("Objectname"));
        Assert.True(Clean);
    }

    [Fact]
    public void OptionButtonsDoNothingWithoutASelection()
    {
        // Two taps a second apart leave nothing selected, so the four option clicks that follow
        // must change no part.
        Do("tap Cornea", "wait 1", "tap Cornea", "wait 1");
        Assert.False(Game.selectedobj);
        Do("click Game kmain.hide", "click Game kmain.hideother", "click Game kmain.fadeobj", "click Game kmain.fadeeother");
        foreach (var name in new[] { "Cornea", "Iris" })
        {
            Assert.True(Obj(name).activeSelf);
            Assert.Equal("Eye normal", MaterialOf(name));
            Assert.Equal(0, Part(name).knmaterial);
        }
        Assert.True(Clean);
    }

    [Fact]
    public void SetobjdetailsFixesObjidByName()
    {
        Do("tap Lens", "wait 1");
        // Tapping Lens sets Objid to 2.
        Assert.Equal(2, Game.Objid);
        // A name that is no part leaves Objid, so the previous part keeps the highlight and the options.
        Do("click Game kmain.setobjdetails Nothing", "click Game kmain.hide");
        Assert.Equal(2, Game.Objid);
        Assert.Equal("Lens", TextOf("Objectname"));
        Assert.False(Obj("Lens").activeSelf);
        Assert.True(Obj("Cornea").activeSelf);
        Assert.True(Clean);
    }

    [Fact]
    public void OneHiddenChildMakesTheLayerReportHidden_NextClickShowsAll()
    {
        // Update_LAYER with one hidden child reports the eye layer as hidden and tints its button.
        Do("tap Cornea", "wait 1", "click Game kmain.hide", "click \"Layer menu\" layer_manage.Update_LAYER");
        Assert.False(Get<layer_show_hide>("EyeLayer").status);
        Assert.NotEqual(Color.white, Get<Image>("EyeLayer").color);
        // The next click shows Cornea and Iris, restores the normal material and turns the button
        // white.
        Do("click EyeLayer layer_show_hide.onclick");
        Assert.True(Obj("Cornea").activeSelf);
        Assert.True(Obj("Iris").activeSelf);
        Assert.Equal("Eye normal", MaterialOf("Cornea"));
        Assert.Equal(Color.white, Get<Image>("EyeLayer").color);
        Assert.True(Clean);
    }

    [Fact]
    public void LockedLayerOpensSpecialAdsAndTouchesNoPart()
    {
        // SkullLayer is locked: the click opens Special Ads with the object-names reward and
        // leaves the skull parts untouched.
        Do("click SkullLayer layer_show_hide.onclick");
        Assert.True(Get<Animator>("Special Ads").GetBool("slidein"));
        Assert.Equal("Object names reward", Get<Image>("Rewardimage").sprite.name);
        Assert.True(Obj("Frontal bone").activeSelf);
        Assert.Equal(0, Part("Mandible").knmaterial);
        // After showad the same click hides the skull parts, giving Mandible knmaterial 3.
        Do("click \"Special Ads\" Rewaedpanalclick.showad", "click SkullLayer layer_show_hide.onclick");
        Assert.False(Obj("Frontal bone").activeSelf);
        Assert.Equal(3, Part("Mandible").knmaterial);
        Assert.True(Clean);
    }
}
