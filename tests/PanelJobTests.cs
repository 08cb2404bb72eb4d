/*
 * Drives the app's menus and panels as a user would, through AppTest commands, and checks animator
 * flags, active states, canvas alpha, texts, printed lines and written files. The helpers read the
 * back and SlideOut animator bools that mark a panel as moved, use activeInHierarchy so a child
 * under a hidden parent counts as hidden, and fetch the orbit camera component. Some panels refuse
 * to open while another is on screen, so those tests close or pass the blocking panel first. Each
 * test ends by asserting Clean.
 */
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// One test per job of "Menus and panels": menus, labels, search, views, vertebrae,
/// teeth, animation, auto orbit, speech, language, drawing and sharing, driven as a user does.
/// </summary>
public class PanelJobTests : AppTest
{
    static bool Back(string name) { return Get<Animator>(name).GetBool("back"); }
    static bool SlideOut(string name) { return Get<Animator>(name).GetBool("SlideOut"); }
    static bool Active(string name) { return Obj(name).activeInHierarchy; }
    static SmoothOrbitCam Orbit { get { return Get<SmoothOrbitCam>("CameraSystem"); } }

    [Fact]
    public void SideViewMenuSlidesInAndOut()
    {
        // hidek sets back on the side menu and the popup menu together, and a second click clears
        // both.
        Do("click SideMenuInOut viewpanhide.hidek");
        Assert.True(Back("SideMenuInOut") && Back("popup menu"));
        Do("click SideMenuInOut viewpanhide.hidek");
        Assert.False(Back("SideMenuInOut") || Back("popup menu"));
        // hidek_forinfoclick slides the popup menu back after hidek opened it.
        Do("click SideMenuInOut viewpanhide.hidek", "click SideMenuInOut viewpanhide.hidek_forinfoclick");
        Assert.False(Back("popup menu"));
        // getbackviewmenu clears back on both the side menu and the info panel.
        Do("click infopananimation conhide.hidek", "click SideMenuInOut viewpanhide.getbackviewmenu");
        Assert.False(Back("SideMenuInOut") || Back("infopananimation"));
        // cheak sets back on the popup and layer menus.
        Do("click Canvas Animation_scr.cheak");
        Assert.True(Back("popup menu") && Back("Layer menu"));
        // knowobjlevlhide closes the side menu and clears conviewd.
        Do("click SideMenuInOut viewpanhide.hidek", "click Canvas Animation_scr.knowobjlevlhide");
        Assert.False(Back("SideMenuInOut") || Get<viewpanhide>("SideMenuInOut").conviewd);
        // infopanhide and infopanshow set the info panel's canvas alpha to 0 and 1.
        Do("click Canvas Animation_scr.infopanhide");
        Assert.Equal(0, Get<CanvasGroup>("infopananimation").alpha);
        Do("click Canvas Animation_scr.infopanshow");
        Assert.Equal(1, Get<CanvasGroup>("infopananimation").alpha);
        // viewclickflip closes the side menu and also drops the info panel's alpha to 0.
        Do("click SideMenuInOut viewpanhide.hidek", "click Canvas Animation_scr.viewclickflip");
        Assert.False(Back("SideMenuInOut"));
        Assert.Equal(0, Get<CanvasGroup>("infopananimation").alpha);
        Assert.True(Clean);
    }

    [Fact]
    public void LayerSideMenuSlidesInAndOutAndClosesTheInfoPanel()
    {
        // Opening the layer menu while the info panel is out slides the info panel back.
        Do("click infopananimation conhide.hidek", "click layerSideMenuInOut layermenu_script.hidek");
        Assert.True(Back("layerSideMenuInOut") && Back("Layer menu"));
        Assert.False(Back("infopananimation"));
        Do("click layerSideMenuInOut layermenu_script.hidek");
        Assert.False(Back("layerSideMenuInOut") || Back("Layer menu"));
        Assert.True(Clean);
    }

    [Fact]
    public void InfoPanelOpensAndOnlyClosesForInfoClick()
    {
        // hidek opens the info panel; hidek_forinfoclick closes it and leaves it closed when
        // called again, and the side menu's hidek closes it as well.
        Do("click infopananimation conhide.hidek");
        Assert.True(Back("infopananimation"));
        Do("click infopananimation conhide.hidek_forinfoclick");
        Assert.False(Back("infopananimation"));
        Do("click infopananimation conhide.hidek_forinfoclick");
        Assert.False(Back("infopananimation"));
        Do("click infopananimation conhide.hidek", "click SideMenuInOut viewpanhide.hidek");
        Assert.False(Back("infopananimation"));
        Assert.True(Clean);
    }

    [Fact]
    public void LabelsShowTheSetThatSuitsTheBackground()
    {
        Do("click Label_script Label_script.hidek", "wait 0.1");
        Assert.False(Active("whiteLabel"));   // refused while Search is on screen
        // After the SCRIPTQUID tap the same click shows whiteLabel and hides MainObjparent.
        Do("tap SCRIPTQUID", "click Label_script Label_script.hidek", "wait 0.1");
        Assert.True(Active("whiteLabel"));
        Assert.False(Active("blackLabel") || Active("MainObjparent"));
        Get<background>("Background").backchange = true;   // the dark background of the scene
        Do("wait 0.1");
        Assert.True(Active("blackLabel"));
        Assert.False(Active("whiteLabel"));
        // A second hidek hides both label sets and shows MainObjparent again.
        Do("click Label_script Label_script.hidek", "wait 0.1");
        Assert.False(Active("blackLabel") || Active("whiteLabel"));
        Assert.True(Active("MainObjparent"));
        Assert.True(Clean);
    }

    [Fact]
    public void SearchPanelOpensOnceAViewIsPickedAndCloses()
    {
        Do("click search_ search_.click_");
        Assert.False(SlideOut("Search"));   // the view menu is still on screen
        // Once a view is picked, click_ toggles Search and panel_on_screen together; Anim_moveput
        // also clears clicked.
        Do("click Views_select View_select.eye", "click search_ search_.click_");
        Assert.True(SlideOut("Search") && Game.panel_on_screen);
        Do("click search_ search_.click_");
        Assert.False(SlideOut("Search") || Game.panel_on_screen);
        Do("click search_ search_.click_", "click search_ search_.Anim_moveput");
        Assert.False(SlideOut("Search") || Game.panel_on_screen || Get<search_>("search_").clicked);
        Assert.True(Clean);
    }

    [Fact]
    public void SearchListsThePartNamesThatStartWithTheText()
    {
        // Result1 shows the first part name beginning with the typed text, so la gives Lateral
        // rectus and co gives Cornea.
        Do("type SearchField la");
        Assert.Equal("Lateral rectus", TextOf("Result1"));
        Do("type SearchField co");
        Assert.Equal("Cornea", TextOf("Result1"));
        // A narrower query hides the slots it no longer fills.
        Do("type SearchField l", "type SearchField le");
        Assert.Equal("Lens", TextOf("Result1"));
        Assert.False(Active("Result2"));
        Assert.True(Clean);
    }

    [Fact]
    public void ViewMenuSlidesInAndOut()
    {
        // The view menu starts on screen: the first click_ slides it away and shows Skeleton3D,
        // the second brings it back and hides Skeleton3D.
        Do("click Canvas viewscript.click_");
        Assert.False(SlideOut("Views_select") || Game.panel_on_screen);
        Assert.True(Active("Skeleton3D"));
        Do("click Canvas viewscript.click_");
        Assert.True(SlideOut("Views_select") && Game.panel_on_screen);
        Assert.False(Active("Skeleton3D"));
        // search_click_hide closes the menu, sets clicked and shows Skeleton3D.
        Do("click Canvas viewscript.search_click_hide");
        Assert.False(SlideOut("Views_select"));
        Assert.True(Get<viewscript>("Canvas").clicked && Active("Skeleton3D"));
        // in_Anim and out_Anim open and close the menu with panel_on_screen, and hidek closes it.
        Do("click Views_select View_select.in_Anim");
        Assert.True(SlideOut("Views_select") && Game.panel_on_screen);
        Do("click Views_select View_select.out_Anim");
        Assert.False(SlideOut("Views_select") || Game.panel_on_screen);
        Do("click Views_select View_select.in_Anim", "click Views_select View_select.hidek");
        Assert.False(SlideOut("Views_select"));
        Orbit.viweclickon = true;   // the orbit asset's double-tap state; no command sets it
        // viewselectdouble clears that state.
        Do("click Views_select View_select.viewselectdouble");
        Assert.False(Orbit.viweclickon);
        Assert.True(Clean);
    }

    [Fact]
    public void VertebraViewSelectsAndDeselectsItsParts()
    {
        // A tap on empty space, then on SCRIPTQUID, swaps to the vertebra view and hides the
        // skeleton and top panel.
        Do("tap", "tap SCRIPTQUID");
        Assert.True(Active("Vertibra"));
        Assert.False(Active("Skeleton") || Active("toppanel"));
        // A single tap on a vertebra selects it, showing its name, its info and the selected
        // material.
        Do("tap Atlas");
        Assert.Equal("Atlas", TextOf("Objectname"));
        Assert.StartsWith("The atlas is", TextOf("Content"));
        Assert.Equal("Vertebra selected", MaterialOf("Atlas"));
        // After a second's wait a second tap deselects it; a tap on empty space does the same for
        // Axis.
        Do("wait 1", "tap Atlas");
        Assert.Equal("Select an object", TextOf("Objectname"));
        Assert.Equal("Bone normal", MaterialOf("Atlas"));
        Do("tap Axis", "wait 1", "tap");
        Assert.Equal("Select an object for more information", TextOf("Content"));
        Assert.Equal("Bone normal", MaterialOf("Axis"));
        // touchman.refresh deselects the picked vertebra and clears cavitiman's selectedobj.
        Do("tap \"Lumbar vertebra\"", "click CameraSystem touchman.refresh");
        Assert.Equal("Bone normal", MaterialOf("Lumbar vertebra"));
        Assert.False(Get<cavitiman>("Vertibra").selectedobj);
        // SCRIPTQUID again returns to the skeleton, and Script_vertibra's click and click_return
        // make the same swap from buttons.
        Do("tap SCRIPTQUID");
        Assert.False(Active("Vertibra"));
        Assert.True(Active("Skeleton") && Active("toppanel"));
        Do("click Script_vertibra Script_vertibra.click");
        Assert.True(Active("Vertibra") && !Active("Skeleton"));
        Do("click Script_vertibra Script_vertibra.click_return");
        Assert.True(!Active("Vertibra") && Active("Skeleton"));
        Assert.True(Clean);
    }

    [Fact]
    public void TappingAToothSelectsItAndAgainDeselects()
    {
        // A tap on empty space and a second's wait come first; the tooth tap then selects Incisor
        // with its name, info and selected material.
        Do("tap", "wait 1", "tap Incisor");
        Assert.Equal("Incisor", TextOf("Objectname"));
        Assert.StartsWith("Incisors are", TextOf("Content"));
        Assert.Equal("Tooth selected", MaterialOf("Incisor"));
        // A second tap a second later deselects it and starts its camera move; TEETH_CUT's refesh
        // also restores Molar's normal material.
        Do("wait 1", "tap Incisor");
        Assert.Equal("Tooth normal", MaterialOf("Incisor"));
        Assert.True(Get<SmoothOrbitViewchanger>("Incisor").moving);
        Do("tap Molar", "click TEETH_CUT script_teeth_cutmain.refesh");
        Assert.Equal("Tooth normal", MaterialOf("Molar"));
        Assert.True(Clean);
    }

    [Fact]
    public void AnimationPanelExpandsRestoresAndReturns()
    {
        // A tap on empty space hides Intro, leaves automatic orbiting off and shows the "Select An
        // Object" name text.
        Do("tap");
        Assert.False(Active("Intro") || Orbit.enableAutomaticOrbiting);
        Assert.Equal("Select An Object", TextOf("Objectname"));
        // expand leaves Skull's change flag cleared and restore sets it.
        Do("click AnimationBar animationpanel.expand");
        Assert.False(Get<Animator>("Skull").GetBool("change"));
        Do("click AnimationBar animationpanel.restore");
        Assert.True(Get<Animator>("Skull").GetBool("change"));
        Do("click Animationbutton Script_vertibra.click");
        Assert.True(Active("animation_Panel") && !Active("Sceletonmain"));
        // return3d closes the animation panel, clears change and starts G_isolet's camera move.
        Do("click AnimationBar animationpanel.return3d");
        Assert.False(Active("animation_Panel") || Get<Animator>("Skull").GetBool("change"));
        Assert.True(Get<SmoothOrbitViewchanger12>("G_isolet").moving);
        Assert.True(Clean);
    }

    [Fact]
    public void AutoOrbitTurnsOnAndOff()
    {
        // Each click_ flips enableAutomaticOrbiting, on after the first and off after the second.
        Do("tap", "click animationsnd3dobj animationsnd3dobj.click_");
        Assert.True(Orbit.enableAutomaticOrbiting);
        Do("click animationsnd3dobj animationsnd3dobj.click_");
        Assert.False(Orbit.enableAutomaticOrbiting);
        Assert.True(Clean);
    }

    [Fact]
    public void SpeechReadsInfoAndNamesOnceUnlocked()
    {
        var tts = Get<TTSDemoSceneManager>("Canvas");
        // play speaks the content text and sets Audio_speak.
        Do("click Canvas TTSDemoSceneManager.play");
        Assert.True(Printed("[tts] say: Select an object for more information") && tts.Audio_speak);
        Do("click Canvas TTSDemoSceneManager.play", "click Canvas TTSDemoSceneManager.play_objectname");
        Assert.False(tts.Audio_speak || tts.Audio_objectname);   // locked by "1": the ad panel opens
        Assert.True(Get<Animator>("Special Ads").GetBool("slidein"));
        // After showad unlocks lock "1", play_objectname speaks the name of the next tapped part.
        Do("click \"Special Ads\" Rewaedpanalclick.showad", "click Canvas TTSDemoSceneManager.play_objectname", "tap Cornea");
        Assert.True(Printed("[tts] say: Cornea"));
        // Three different play_obj methods each speak the name passed to them.
        Do("click Canvas TTSDemoSceneManager.play_obj Iris",
            "click TTSDemoSceneManagerinfo TTSDemoSceneManagerinfo.play_obj Lens",
            "click Canvas tts_forscroll.play_obj Maxilla");
        Assert.True(Printed("[tts] say: Iris") && Printed("[tts] say: Lens") && Printed("[tts] say: Maxilla"));
        Assert.True(Clean);
    }

    [Fact]
    public void LanguageButtonSetsGermanAndClosesThePanel()
    {
        // A part is picked in the eye view so its German name can be checked; Deutsch's on_click
        // swaps the name and content texts and closes the language panel.
        Do("click Views_select View_select.eye", "tap Cornea", "click language_BG language_seting.click_");
        Assert.True(SlideOut("Language_g"));
        Do("click Deutsch languag_btnClick.on_click");
        Assert.Equal("Hornhaut", TextOf("Objectname"));
        Assert.StartsWith("Die Hornhaut", TextOf("Content"));
        Assert.False(SlideOut("Language_g"));
        Assert.True(Clean);
    }

    [Fact]
    public void DrawingOnTheScreen()
    {
        var pen = Get<OnScreenDrawing>("Main Camera");
        // hidek shows the drawing panel and watermark, hides Mainpanel and disables the orbit
        // camera.
        Do("click Views_select View_select.eye", "click \"Main Camera\" OnScreenDrawing.hidek");
        Assert.True(Active("drawingpanel") && Active("watermark"));
        Assert.False(Active("Mainpanel") || Orbit.enabled);
        // The drag draws segments between successive points, so one segment runs from 200,200 to
        // 300,250.
        Do("draw 100,100 200,200 300,250");
        Assert.Contains(GL.lines, l => l.from == new Vector3(200, 200, 0) && l.to == new Vector3(300, 250, 0));
        // After these keys the line size is 15 and the colour's green is 112/255, about 0.439.
        Do("key Q", "key 3");
        Assert.Equal(15, pen.lineSize);
        Assert.Equal(112 / 255f, pen.lineColor.g, 3);
        // Space clears all lines; after colororange the green is 130/255, about 0.510, and
        // clarescren clears a fresh drawing too.
        Do("key Space");
        Assert.Empty(GL.lines);
        Do("click \"Main Camera\" OnScreenDrawing.colororange");
        Assert.Equal(130 / 255f, pen.lineColor.g, 3);
        Do("draw 1,1 5,5", "click \"Main Camera\" OnScreenDrawing.clarescren");
        Assert.Empty(GL.lines);
        // ExitDroing restores Mainpanel and the orbit camera and hides the drawing panel, the
        // watermark and panel_on_screen.
        Do("click \"Main Camera\" OnScreenDrawing.ExitDroing");
        Assert.True(Active("Mainpanel") && Orbit.enabled);
        Assert.False(Active("drawingpanel") || Active("watermark") || Game.panel_on_screen);
        Assert.True(Clean);
    }

    [Fact]
    public void ShareWritesTheScreenshotThenOpensTheShareSheet()
    {
        // After 0.2 seconds of frames the capture file exists, the share line has been printed and
        // the logo and buttons are shown.
        Do("click appshare appshare.ShareScreenshotWithText hi", "wait 0.2");
        Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "screenshot.png")));
        Assert.True(Printed("[share] https://play.google.com/store/apps/developer?id=Example+Developer"));
        Assert.True(Active("Logo") && Active("Sharebutton") && Active("Menubutton"));
        // The buttons stay hidden until the capture is written, and the screenshot goes with the text.
        Do("click Naviveshare Naviveshare.ShareScreenshotWithText hi");
        Assert.False(Active("Logo"));
        Do("wait 0.2");
        Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "creenshot.png")));
        Assert.True(Printed("[share] https://play.google.com/store/apps/developer?id=Sample+Developer file: " + Application.persistentDataPath + "/creenshot.png"));
        Assert.True(Active("Logo"));
        // The iOS share prints its own link, and clickshare hides the logo and both buttons.
        Do("click appshareonios appshareonios.ShareScreenshotWithText hi", "wait 0.2");
        Assert.True(Printed("[share] www.example-developer.example"));
        Do("click shareiosclick shareiosclick.clickshare");
        Assert.False(Active("Logo") || Active("Sharebutton") || Active("Menubutton"));
        Assert.True(Clean);
    }
}
