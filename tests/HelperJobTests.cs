/*
 * Drives the app's helper scripts with AppTest command strings and checks what they leave behind:
 * animator flags, active objects, player prefs, component values and the printed output log. Each
 * test runs commands through Do, reads state back with Get, Obj, Printed and Count, and ends by
 * asserting Clean on the shared fixture. The rewarded-load check takes a count before it acts, so
 * output printed earlier cannot be mistaken for the new event.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// One test a job: ads, rewards, thank-you, ad-free panel, exit, links and the small
/// camera, material, text and touch helpers.
/// </summary>
public class HelperJobTests : AppTest
{
    [Fact]
    public void AdsShowInterstitialsAndRewardedVideo()
    {
        // The banner line is checked before any command runs, so it must be printed during
        // start-up.
        Assert.True(Printed("[ad] banner"));
        // Three different buttons each show one interstitial, and none is shown at start-up, so
        // after these three clicks the count must be exactly 3.
        Do("click Addvertise admobdemo.refresh", "click Addvertise admobdemo.onExitapp",
            "click Addvertise admobdemo.sound");
        Assert.Equal(3, Count("[ad] interstitial"));
        Do("click Addvertise admobdemo.vidioadd");
        Assert.Equal(1, Count("[ad] rewarded video"));
        // Loads may already have happened before this point, so the count is read first and
        // REQvidioadd must add exactly one more.
        int loads = Count("onRewardedVideoEvent---onAdLoaded");
        Do("click Addvertise admobdemo.REQvidioadd");
        Assert.Equal(loads + 1, Count("onRewardedVideoEvent---onAdLoaded"));
        Assert.True(Clean);
    }

    [Fact]
    public void RewardedVideoUnlocksThePickedLock()
    {
        var panel = Get<Animator>("Special Ads");
        // start1 sets the slidein flag on the Special Ads panel, and the next click must clear it
        // again.
        Do("click \"Special Ads\" Rewaedpanalclick.start1");
        Assert.True(panel.GetBool("slidein"));
        Do("click \"Special Ads\" Rewaedpanalclick.x");
        Assert.False(panel.GetBool("slidein"));
        // remove 1 picks lock "1" and swaps the reward image to the object-names sprite; showad
        // then plays the rewarded video and unlocks that lock.
        Do("click \"Special Ads\" Rewaedpanalclick.remove 1");
        Assert.Equal("Object names reward", Get<Image>("Rewardimage").sprite.name);
        Do("click \"Special Ads\" Rewaedpanalclick.showad");
        Assert.True(Printed("[ad] rewarded video"));
        // Unlocking is stored as "0" under the lock's own key "1", and the lock object named "1"
        // is hidden.
        Assert.Equal("0", PlayerPrefs.GetString("1"));
        Assert.False(Obj("1").activeSelf);
        Assert.True(Get<Animator>("sucessmessage").GetBool("slidein"));
        // After 3.1 seconds of frames the success message must have slid back out without any
        // click.
        Do("wait 3.1");
        Assert.False(Get<Animator>("sucessmessage").GetBool("slidein"));
        Assert.True(Clean);
    }

    [Fact]
    public void ThankYouMessageSlidesInAndOut()
    {
        var msg = Get<Animator>("Thankus");
        Do("click Thankus Thankus.msgin");
        Assert.True(msg.GetBool("slidein"));
        Do("click Thankus Thankus.msgout");
        Assert.False(msg.GetBool("slidein"));
        // msgin followed only by waiting also ends with slidein cleared, so the message closes by
        // itself as well as through msgout.
        Do("click Thankus Thankus.msgin", "wait 3.1");
        Assert.False(msg.GetBool("slidein"));
        Assert.True(Clean);
    }

    [Fact]
    public void AdFreePanelShowsPurchased()
    {
        // The purchase button starts shown and the purchased badge hidden; prchsae_active must
        // swap the two.
        Assert.True(Obj("Purchasebutton").activeSelf);
        Assert.False(Obj("Purchased").activeSelf);
        Do("click seting_add_purchsed seting_add_purchsed.prchsae_active");
        Assert.False(Obj("Purchasebutton").activeSelf);
        Assert.True(Obj("Purchased").activeSelf);
        Assert.True(Clean);
    }

    [Fact]
    public void ExitPanelBackKeyAndQuit()
    {
        Do("click Exitscript Exitscript.start_slidpan");
        Assert.True(Obj("Slidepanel").activeSelf);
        Do("click Exitscript Exitscript.exit_slidepan");
        Assert.False(Obj("Slidepanel").activeSelf);
        // The animation panel is opened first so that exit_app can be seen to hide it while the
        // exit panel appears.
        Do("click Animationbutton Script_vertibra.click", "click Exitscript Exitscript.exit_app");
        Assert.True(Obj("Exitpanel").activeSelf);
        Assert.False(Obj("animation_Panel").activeSelf);
        Do("click Exitscript Exitscript.cancle");
        Assert.False(Obj("Exitpanel").activeSelf);
        // The Escape key reaches the same exit panel as exit_app, and neither the panel nor cancle
        // quits; only exit sets app.Quitted.
        Do("click Animationbutton Script_vertibra.click", "key Escape");
        Assert.True(Obj("Exitpanel").activeSelf);
        Assert.False(app.Quitted);
        Do("click Exitscript Exitscript.exit");
        Assert.True(app.Quitted);
        Assert.True(Clean);
    }

    [Fact]
    public void LinksOpenTheirPages()
    {
        // Four link buttons each print one url line in click order, which is why urls is indexed 0
        // to 3 in that order.
        Do("click Exitscript Exitscript.moreapp", "click Exitscript Exitscript.Facebook",
            "click Exitscript Exitscript.visitus", "click AppstoreTestScene AppstoreTestScene.OnButtonClick x");
        var urls = EngineHost.Output.Where(l => l.StartsWith("[url] ")).ToList();
        Assert.Equal(4, urls.Count);
        Assert.StartsWith("[url] https://play.google.com/store/search?q=", urls[0]);
        Assert.StartsWith("[url] https://www.facebook.com/", urls[1]);
        Assert.StartsWith("[url] http://www.", urls[2]);
        // The store link is built from m_appID_Android, so it is compared whole rather than by
        // prefix.
        Assert.Equal("[url] market://details?id=" + Get<AppstoreTestScene>("AppstoreTestScene").m_appID_Android, urls[3]);
        Assert.False(Printed("[url] fb://"));
        // Before the package is listed as installed, no app-scheme link is printed; once
        // InstalledPackages holds it, the same button prints the app-scheme page link instead.
        AndroidJavaObject.InstalledPackages.Add("com.facebook.katana");
        Do("click Exitscript Exitscript.Facebook");
        Assert.True(Printed("[url] fb://page/YOUR_PAGE_ID"));
        Assert.True(Clean);
    }

    [Fact]
    public void CameraStepsTurnAboutTheTarget()
    {
        var cam = Obj("CameraOrbit").transform;
        // The expected point lies at radius 10 from the origin, since 7.071068² + 7.071068² = 100,
        // halfway between the -x and -z axes with y still 0.
        Do("click CameraOrbit CameraOrbit.MoveHorizental true");
        Assert.Equal(new Vector3(-7.071068f, 0, -7.071068f), cam.position);
        // A vertical step lifts y off zero while the magnitude stays 10 to three places, so both
        // steps turn the camera about the origin rather than move it along a line.
        Do("click CameraOrbit CameraOrbit.MoveVertical false");
        Assert.NotEqual(0f, cam.position.y, 2);
        Assert.Equal(10f, cam.position.magnitude, 3);
        Assert.True(Clean);
    }

    [Fact]
    public void TurntableTurnsAndCameraTurnsToTheSelectedPart()
    {
        var table = Obj("rotate1").transform;
        var before = table.position;
        // Half a second of frames must move rotate1, yet its distance from the origin stays 10, so
        // it circles rather than drifts.
        Do("wait 0.5");
        Assert.NotEqual(before, table.position);
        Assert.Equal(10f, table.position.magnitude, 3);
        var follow = Obj("ChangeCameraTargets").transform;
        // Tapping Cornea retargets ChangeCameraTargets; the angle to a look-at rotation is taken
        // after one second and must be smaller one second later, so the follower turns gradually.
        Do("tap Cornea", "wait 1");
        Assert.Same(Obj("Cornea").transform, Get<ChangeCameraTargets>("ChangeCameraTargets").target);
        var look = Quaternion.LookRotation(Obj("Cornea").transform.position - follow.position);
        float angle = Quaternion.Angle(follow.rotation, look);
        Do("wait 1");
        Assert.True(Quaternion.Angle(follow.rotation, look) < angle);
        Assert.True(Clean);
    }

    [Fact]
    public void MaterialPulsesAndNormalsAreReversed()
    {
        var rend = Get<Renderer>("smothmaterial");
        var start = rend.sharedMaterial.color;
        // Two seconds of frames must change the shared material's color, with red landing between
        // 0.4 and 0.6.
        Do("wait 2");
        var mid = rend.sharedMaterial.color;
        Assert.NotEqual(start, mid);
        Assert.InRange(mid.r, 0.4f, 0.6f);
        var mesh = Get<MeshFilter>("ReverseNormals").sharedMesh;
        // The first normal must point along -z, and the triangle order 1,0,2 is 0,1,2 with its
        // first two indices swapped.
        Assert.Equal(new Vector3(0, 0, -1), mesh.normals[0]);
        Assert.Equal(new[] { 1, 0, 2 }, mesh.GetTriangles(0));
        Assert.True(Clean);
    }

    [Fact]
    public void TextBoxGrowsToItsText()
    {
        var box = Get<RectTransform>("textsisefixinfo");
        var text = Get<Text>("textsisefixinfo");
        // The box height must equal the text's preferredHeight from the start; two keeps that
        // height for the comparison after the text grows.
        Assert.Equal(text.preferredHeight, box.sizeDelta.y);
        float two = box.sizeDelta.y;
        // Adding a line raises preferredHeight, and after 0.1 seconds of frames sizeDelta.y must
        // follow it and exceed the earlier height.
        text.text += "\nand more";
        Do("wait 0.1");
        Assert.Equal(text.preferredHeight, box.sizeDelta.y);
        Assert.True(box.sizeDelta.y > two);
        Assert.True(Clean);
    }

    [Fact]
    public void ImageTogglesRecolour()
    {
        // Each active click flips audi: the first leaves it false, the second true, and with audi
        // true the image is red.
        Do("click audio audio.active");
        Assert.False(Get<audio>("audio").audi);
        Do("click audio audio.active");
        Assert.True(Get<audio>("audio").audi);
        Assert.Equal(Color.red, Get<Image>("audio").color);
        Assert.Equal(Color.red, Get<Image>("rotatechk").color);
        // rotatechk starts red; hidek clears conview and turns its image white.
        Do("click rotatechk rotatechk.hidek");
        Assert.False(Get<rotatechk>("rotatechk").conview);
        Assert.Equal(Color.white, Get<Image>("rotatechk").color);
        Assert.True(Clean);
    }

    [Fact]
    public void ShortHoldSelectsLongHoldWritesInfo()
    {
        // A still touch before getclick has named a part clicks nothing.
        Do("hold Objectname 0.03", "click TOUCHTIMING TOUCHTIMING.getclick Iris", "hold Objectname 0.03");
        // After getclick names Iris, a 0.03-second still hold selects it, setting Game.objectname
        // and the Objectname text while infotext stays empty.
        Assert.Equal("Iris", Game.objectname);
        Assert.Equal("Iris", TextOf("Objectname"));
        Assert.Equal("", TextOf("infotext"));
        // Holding for a full second instead writes info text beginning with "long".
        Do("hold Objectname 1");
        Assert.StartsWith("long", TextOf("infotext"));
        // A tap still for several frames clicks the part once.
        Do("click TOUCHTIMING TOUCHTIMING.getclick Lens", "hold Objectname 0.2");
        Assert.Equal("Lens", Game.objectname);
        Assert.True(Clean);
    }

    [Fact]
    public void TwoFingerPanSpeedFollowsZoom()
    {
        // panSpeed starts at 0.05; after the two-finger tap orthographicSize is 10 and panSpeed
        // 0.1, twice the start value.
        Assert.Equal(0.05f, Get<SmoothOrbitCam>("CameraSystem").panSpeed);
        Do("tap \"\" 2");
        Assert.Equal(10f, Get<Camera>("Main Camera").orthographicSize);
        Assert.Equal(0.1f, Get<SmoothOrbitCam>("CameraSystem").panSpeed);
        Assert.True(Clean);
    }
}
