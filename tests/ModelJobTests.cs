/*
 * Exercises the anatomy model's jobs through AppTest commands: choosing views, tapping parts,
 * kmain's hide, fade, isolate and group options, resets and scene reloads, layer buttons, the male
 * and female models and the brain views. Parts are found by object name and checked through their
 * knowobjects state, material names, active flags and the texts and fonts of the interface, where
 * a Bold font marks an option as on and Regular as off. The static helpers at the top wrap the
 * lookups the tests repeat, and every test ends by asserting Clean.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The model's jobs: views, selection, hide/fade/isolate, reset, reload, layers, male/female, brain.</summary>
public class ModelJobTests : AppTest
{
    static knowobjects Part(string name) { return Get<knowobjects>(name); }
    static bool Active(string name) { return Obj(name).activeSelf; }
    static string FontOf(string name) { return Get<Text>(name).font.name; }
    /// <summary>
    /// Distance reads the orbit camera's current distance, which the tests compare after a camera
    /// move has had time to settle.
    /// </summary>
    static float Distance { get { return Get<SmoothOrbitCam>("CameraSystem").distance; } }

    [Fact]
    public void PickAView()
    {
        // A locked view first opens Special Ads with the skull-view reward image and leaves
        // SkullModel off; only after showad does the same skull click switch models.
        Do("click Views_select View_select.skull");
        Assert.True(Get<Animator>("Special Ads").GetBool("slidein"));
        Assert.Equal("Skull view reward", Get<Image>("Rewardimage").sprite.name);
        Assert.False(Active("SkullModel"));
        Do("click \"Special Ads\" Rewaedpanalclick.showad", "click Views_select View_select.skull");
        // Unlocking hides the lock object "0", and Game.Brain is refilled with the skull's parts,
        // so its first entry becomes Frontal bone.
        Assert.False(Active("0"));
        Assert.True(Active("SkullModel"));
        Assert.False(Active("EyeModel"));
        Assert.Equal("Frontal bone", Game.Brain[0].name);
        Assert.False(Get<Animator>("Views_select").GetBool("SlideOut"));
        // Switching to the eye refills Brain again with Cornea first, so the list matches the
        // model on screen.
        Do("click Views_select View_select.eye");
        Assert.True(Active("EyeModel"));
        Assert.Equal("Cornea", Game.Brain[0].name);
        // eyes and skl ease the camera to distances 4 and 6 over two seconds of frames, checked to
        // two decimal places.
        Do("click Views_select View_select.eyes", "wait 2");
        Assert.Equal(4, Distance, 2);
        Do("click Views_select View_select.skl", "wait 2");
        Assert.Equal(6, Distance, 2);
        Assert.True(Clean);
    }

    [Fact]
    public void TapSelectsAndSpeaksThePart()
    {
        // Speaking part names is held by lock "1", so the test unlocks it with remove 1 and showad
        // before play_objectname, then waits a second before tapping.
        Do("click \"Special Ads\" Rewaedpanalclick.remove 1", "click \"Special Ads\" Rewaedpanalclick.showad",
            "click Canvas TTSDemoSceneManager.play_objectname", "wait 1", "tap Cornea");
        Assert.Equal("Cornea", TextOf("Objectname"));
        // The Content text is the part's first objectinfo entry, the material switches to
        // Selected, and Parentname shows the group the part belongs to.
        Assert.Equal(Part("Cornea").objectinfo[0], TextOf("Content"));
        Assert.Equal("Selected", MaterialOf("Cornea"));
        Assert.Equal("Eyeball", TextOf("Parentname"));
        Assert.True(Printed("[tts] say: Cornea"));
        Assert.True(Clean);
    }

    [Fact]
    public void TapAgainOrEmptySpaceDeselects()
    {
        // A second tap on the selected part a second later deselects it and brings back the normal
        // material and the prompt text; a tap on empty space does the same.
        Do("tap Cornea", "wait 1", "tap Cornea");
        Assert.Equal("Eye normal", MaterialOf("Cornea"));
        Assert.StartsWith("Select an object for more information", TextOf("Content"));
        Do("tap Iris", "wait 1", "tap");
        Assert.Equal("Eye normal", MaterialOf("Iris"));
        Assert.StartsWith("Select an object for more information", TextOf("Content"));
        Assert.False(Game.selectedobj);
        Assert.True(Clean);
    }

    [Fact]
    public void DoubleTapEasesTheCameraToThePart()
    {
        // Two taps with no wait between them count as a double tap, which starts the part's
        // SmoothOrbitViewchanger; after two seconds the camera sits at distance 3.
        Do("tap Cornea", "tap Cornea");
        Assert.True(Get<SmoothOrbitViewchanger>("Cornea").moving);
        Do("wait 2");
        Assert.Equal(3, Distance, 2);
        Assert.True(Clean);
    }

    [Fact]
    public void DoubleTapOnBackgroundDeselects()
    {
        // A tap on the part followed at once by one on Background deselects, resetting the name
        // and content texts and the material.
        Do("tap Cornea", "tap Background", "wait 1");
        Assert.Equal("Select an object", TextOf("Objectname"));
        Assert.Equal("Select an object for more information", TextOf("Content"));
        Assert.Equal("Eye normal", MaterialOf("Cornea"));
        Assert.False(Game.selectedobj);
        Assert.True(Clean);
    }

    [Fact]
    public void HideTogglesTheSelectedPart()
    {
        // hide deactivates the part, gives it the Hidden material and turns its collider off so it
        // cannot be tapped; a second hide restores all three and the font.
        Do("tap Cornea", "wait 1", "click Game kmain.hide");
        Assert.False(Active("Cornea"));
        Assert.Equal("Hidden", MaterialOf("Cornea"));
        Assert.False(Get<MeshCollider>("Cornea").enabled);
        Assert.Equal("Bold", FontOf("Hide"));
        Do("click Game kmain.hide");
        Assert.True(Active("Cornea"));
        Assert.Equal("Eye normal", MaterialOf("Cornea"));
        Assert.True(Get<MeshCollider>("Cornea").enabled);
        Assert.Equal("Regular", FontOf("Hide"));
        Assert.True(Clean);
    }

    [Fact]
    public void HideOtherTogglesTheOtherParts()
    {
        // hideother leaves the selected part shown and hides the others with the Hidden material;
        // clicking again shows them with their normal material.
        Do("tap Cornea", "wait 1", "click Game kmain.hideother");
        Assert.True(Active("Cornea"));
        Assert.False(Active("Iris"));
        Assert.Equal("Hidden", MaterialOf("Lens"));
        Assert.Equal("Bold", FontOf("Hideothers"));
        Do("click Game kmain.hideother");
        Assert.True(Active("Iris"));
        Assert.Equal("Eye normal", MaterialOf("Lens"));
        Assert.Equal("Regular", FontOf("Hideothers"));
        Assert.True(Clean);
    }

    [Fact]
    public void FadeObjTogglesTheSelectedPart()
    {
        Do("tap Cornea", "wait 1", "click Game kmain.fadeobj");
        Assert.Equal("Eye faded", MaterialOf("Cornea"));
        Assert.Equal("Bold", FontOf("Fade"));
        Do("click Game kmain.fadeobj");
        Assert.Equal("Eye normal", MaterialOf("Cornea"));
        Assert.Equal("Regular", FontOf("Fade"));
        Assert.True(Clean);
    }

    [Fact]
    public void FadeOtherTogglesTheOtherParts()
    {
        // fadeeother gives each other part the faded variant of its own material, eye and muscle
        // alike, and a second click returns each to its normal one.
        Do("tap Cornea", "wait 1", "click Game kmain.fadeeother");
        Assert.Equal("Eye normal", MaterialOf("Cornea"));
        Assert.Equal("Eye faded", MaterialOf("Iris"));
        Assert.Equal("Muscle faded", MaterialOf("Lateral rectus"));
        Do("click Game kmain.fadeeother");
        Assert.Equal("Eye normal", MaterialOf("Iris"));
        Assert.Equal("Muscle normal", MaterialOf("Lateral rectus"));
        Assert.True(Clean);
    }

    [Fact]
    public void IsolateAndBack()
    {
        // kisole keeps only the selected part, eases the camera toward it and bolds Isolate; a
        // second click shows the rest again.
        Do("tap Cornea", "wait 1", "click Game kmain.kisole");
        Assert.True(Active("Cornea"));
        Assert.False(Active("Iris"));
        Assert.True(Get<SmoothOrbitViewchanger>("Cornea").moving);
        Assert.Equal("Bold", FontOf("Isolate"));
        Do("click Game kmain.kisole");
        Assert.True(Active("Iris"));
        Assert.Equal("Regular", FontOf("Isolate"));
        // reset returns the Isolate font to Regular, and a following kisole still hides Iris.
        Do("click Game kmain.kisole", "click Game kmain.reset");
        Assert.Equal("Regular", FontOf("Isolate"));
        Do("click Game kmain.kisole");
        Assert.False(Active("Iris"));
        Assert.True(Clean);
    }

    [Fact]
    public void ShowOnlyTheSelectedPartsGroup()
    {
        // isparectselectfun shows only the selected part's group: Lens stays beside Cornea,
        // Superior rectus goes, and the Parentname text is tinted while on.
        Do("tap Cornea", "wait 1", "click Game kmain.isparectselectfun");
        Assert.True(Active("Lens"));
        Assert.False(Active("Superior rectus"));
        Assert.NotEqual(Color.white, Get<Text>("Parentname").color);
        Do("click Game kmain.isparectselectfun");
        Assert.True(Active("Superior rectus"));
        Assert.Equal(Color.white, Get<Text>("Parentname").color);
        // Selecting Superior rectus and toggling twice ends with the muscle group shown and the
        // eye group hidden, so the toggle follows the current selection.
        Do("tap \"Superior rectus\"", "wait 1", "click Game kmain.isparectselectfun", "click Game kmain.isparectselectfun");
        Assert.False(Active("Cornea"));
        Assert.True(Active("Lateral rectus"));
        Assert.True(Clean);
    }

    [Fact]
    public void ResetMoveAndLog()
    {
        // These commands must print the two lines checked next and leave Cornea hidden with
        // knmaterial 0.
        Do("tap Cornea", "wait 1", "click Game kmain.copycamvalue", "click Game kmain.kisoleback",
            "click Game kmain.hide", "click Game kmain.refresh_for_search");
        Assert.True(Printed("Cornea   0 \t0 10"));
        Assert.True(Printed("0 okkkkkkkkkk0"));
        Assert.Equal(0, Part("Cornea").knmaterial);
        Assert.False(Active("Cornea"));
        // refresh shows the hidden part again and clears the selection.
        Do("click Game kmain.refresh");
        Assert.True(Active("Cornea"));
        Assert.False(Game.selectedobj);
        Do("click Game kmain.viewclickDeactive");
        Assert.False(Active("Iris"));
        // Together these three commands show Iris again, place Content at y -0.1023223 and start
        // LeftArm's camera move.
        Do("click Game kmain.refreshsearch", "click Game kmain.inforeset", "click Game kmain.moveroparent");
        Assert.True(Active("Iris"));
        Assert.Equal(-0.1023223f, Obj("Content").transform.position.y);
        Assert.True(Get<SmoothOrbitViewchanger>("LeftArm").moving);
        Assert.True(Clean);
    }

    [Fact]
    public void ReloadTheScene()
    {
        // home reloads the scene, so 0.1 seconds later the hidden part is back and the name text
        // shows "Select An Object"; the ad script's Home does the same for a faded part and the
        // selection.
        Do("tap Cornea", "wait 1", "click Game kmain.hide", "click Game kmain.home", "wait 0.1");
        Assert.True(Active("Cornea"));
        Assert.Equal("Select An Object", TextOf("Objectname"));
        Do("tap Iris", "wait 1", "click Game kmain.fadeobj", "click Addvertise admobdemo.Home", "wait 0.1");
        Assert.Equal("Eye normal", MaterialOf("Iris"));
        Assert.False(Game.selectedobj);
        Assert.True(Clean);
    }

    [Fact]
    public void LayerButtonsHideAndShowTheirGroups()
    {
        // A layer click hides every part of its group and tints its button; a second click shows
        // them and turns the button white again.
        Do("click EyeLayer layer_show_hide.onclick");
        Assert.False(Active("Cornea"));
        Assert.False(Active("Lens"));
        Assert.NotEqual(Color.white, Get<Image>("EyeLayer").color);
        Do("click EyeLayer layer_show_hide.onclick");
        Assert.True(Active("Lens"));
        Assert.Equal(Color.white, Get<Image>("EyeLayer").color);
        Do("click MuscleLayer layer_show_hide.onclick");
        Assert.False(Active("Superior rectus"));
        // chek_status records each layer's shown state in Gstatus_sta, here true, false, true
        // after the muscle layer was hidden.
        Do("click \"Layer menu\" layer_manage.chek_status");
        Assert.Equal(new[] { true, false, true }, Get<layer_manage>("Layer menu").Gstatus_sta);
        // Slot 2 shows its own group again; with the special name and no such object it is skipped.
        var muscle = Get<layer_show_hide>("MuscleLayer");
        muscle.objname2 = "Facial bones";
        Do("click MF Malefemalescript.F", "wait 0.1");
        // Three clicks on the muscle layer with objname2 set to Facial bones must leave Mandible
        // shown.
        for (int i = 0; i < 3; i++) Do("click MuscleLayer layer_show_hide.onclick");
        Assert.True(Active("Mandible"));
        muscle.objname2 = "Female Muslce_Ok";
        Do("click \"Layer menu\" layer_manage.chek_status");
        Assert.True(Clean);
    }

    [Fact]
    public void MaleAndFemaleModel()
    {
        Do("click MF Malefemalescript.F");
        Assert.True(Active("Female muscles"));
        Assert.False(Active("Male"));
        Assert.True(Get<layer_show_hide>("MuscleLayer").onjname_2_);
        Assert.Equal(2, PlayerPrefs.GetInt("MF"));
        Do("click MF Malefemalescript.M");
        Assert.True(Active("Male muscles"));
        Assert.False(Active("Female"));
        Assert.True(Get<layer_show_hide>("MuscleLayer").onjname_3_);
        // getclick on the female button shows Femaleicon, hides Maleicon and tints the button
        // yellow.
        Do("click Femalebutton Malefemale.getclick");
        Assert.True(Active("Femaleicon"));
        Assert.False(Active("Maleicon"));
        Assert.Equal(Color.yellow, Get<Image>("Femalebutton").color);
        // _click hides Genderlabel and refresh shows it again.
        Do("click male_femaleLavel male_femaleLavel._click");
        Assert.False(Active("Genderlabel"));
        Do("click male_femaleLavel male_femaleLavel.refresh");
        Assert.True(Active("Genderlabel"));
        Assert.True(Clean);
    }

    [Fact]
    public void BrainViews()
    {
        Do("click MF Malefemalescript.F", "click Viewscene_Script Viewscene_Script.lodescene2");
        // lodescene2 shows the multi-colour brain, keeps the single-colour one hidden and closes
        // paneleview.
        Assert.True(Active("Brainmulty_color"));
        Assert.False(Active("Brain_color"));
        Assert.False(Active("paneleview"));
        Assert.Equal(1, Get<Malefemalescript>("MF").mf);
        Do("click Viewscene_Script Viewscene_Script.lodescene1");
        Assert.True(Active("GameBrain_color"));
        Assert.False(Active("Brainmulty_color"));
        Do("click Viewscene_Script Viewscene_Script.lodescene3");
        // lodescene3 leaves the single-colour brain with its first child hidden and its second
        // shown; lodescene4 shows only the third child of the multi-colour brain.
        var single = Obj("Brain_color").transform;
        Assert.False(single.GetChild(0).gameObject.activeSelf);
        Assert.True(single.GetChild(1).gameObject.activeSelf);
        Do("click Viewscene_Script Viewscene_Script.lodescene4");
        var multi = Obj("Brainmulty_color").transform;
        Assert.False(multi.GetChild(0).gameObject.activeSelf);
        Assert.False(multi.GetChild(1).gameObject.activeSelf);
        Assert.True(multi.GetChild(2).gameObject.activeSelf);
        // Called again with the hemispheres already hidden, each still closes the panel and picks male.
        Do("click MF Malefemalescript.F", "click Viewscene_Script Viewscene_Script.lodescene3");
        Assert.Equal(1, Get<Malefemalescript>("MF").mf);
        Do("click MF Malefemalescript.F", "click Viewscene_Script Viewscene_Script.lodescene4");
        Assert.Equal(1, Get<Malefemalescript>("MF").mf);
        Assert.True(Clean);
    }
}
