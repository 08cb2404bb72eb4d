/*
 * Builds the whole scene in a single Build call. Helper methods create named GameObjects,
 * optionally under a parent and inactive, and Build attaches script components and fills their
 * public fields with references to objects made earlier in the same call. The order of statements
 * matters: a field can only receive an object that already exists, and Part reads five static
 * fields that Build sets before the first part. Objects meant to start hidden are created
 * inactive. Model parts are wired both as transform children of a holder and as references in
 * childActive lists of their group.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The app's scene, built in code as Unity would load it from the scene file: the objects the
/// scripts find by name and the Inspector fields the jobs of JOBS.md read. Missing art (sprites,
/// fonts, meshes) is a blank placeholder with a name.
/// </summary>
public static class AppScene
{
    /// <summary>
    /// Shared between Build and Part. Build assigns all five before the first Part call, and each
    /// later Build overwrites them with the new scene's objects.
    /// </summary>
    static GameObject game, cameraSystem, parentLabel, objectName, content;

    public static void Build()
    {
        // Materials and placeholder art.
        var eyeNormal = Mat("Eye normal", 0.95f, 0.9f, 0.85f, 1);
        // Each faded material repeats its normal colour with alpha 0.3. Part stores each pair as
        // normal at index 0 and faded at index 1.
        var eyeFaded = Mat("Eye faded", 0.95f, 0.9f, 0.85f, 0.3f);
        var muscleNormal = Mat("Muscle normal", 0.75f, 0.2f, 0.2f, 1);
        var muscleFaded = Mat("Muscle faded", 0.75f, 0.2f, 0.2f, 0.3f);
        var boneNormal = Mat("Bone normal", 0.9f, 0.87f, 0.78f, 1);
        var boneFaded = Mat("Bone faded", 0.9f, 0.87f, 0.78f, 0.3f);
        var selected = Mat("Selected", 0, 0.6f, 1, 1);
        // Fully transparent. It goes to kmain as hide_material and to every layer button.
        var hidden = Mat("Hidden", 0, 0, 0, 0);
        // Fonts are bare named objects. kmain receives Bold as fontsele and Regular as fontdesele.
        var bold = new Font { name = "Bold" };
        var regular = new Font { name = "Regular" };

        // The UI. Start runs in creation order, so the Canvas and its texts come first.
        var canvas = Obj("Canvas");
        var menubar = Obj("Menubar", canvas);
        var titlebar = Obj("Titlebar", canvas);
        var bottombar = Obj("Bottombar", canvas);
        var optionbar = Obj("Optionbar", canvas);
        // The same label is held by kmain (Objtital), LOAD2LEVEL (objname) and every part
        // (dr_Objectname), some as the Text and some as its GameObject.
        objectName = Label("Objectname", titlebar, "Select An Object").gameObject;
        parentLabel = Label("Parentname", titlebar, "").gameObject;
        var audioIcon = Img("Audioicon", titlebar);
        var audioObj = Img("audio_obj", titlebar);
        var fade = Label("Fade", optionbar, "Fade").gameObject;
        var hide = Label("Hide", optionbar, "Hide").gameObject;
        var fadeOthers = Label("Fadeothers", optionbar, "Fade others").gameObject;
        var hideOthers = Label("Hideothers", optionbar, "Hide others").gameObject;
        var isolate = Label("Isolate", optionbar, "Isolate").gameObject;

        var info = Obj("infopananimation", canvas);
        var infoScroll = Obj("Infoscroll", info);
        // The info text is likewise shared by kmain, tts_forscroll, LOAD2LEVEL and every part.
        content = Label("Content", infoScroll, "Select an object for more information").gameObject;
        var panelButton = Img("panelbutton", info).gameObject;
        Label("infotext", canvas, "");

        // The top bar holds the search panel. The vertebra view hides it (SCRIPTQUID.toppanel), and
        // only then is "Search" inactive, which Label_script.hidek needs.
        var toppanel = Obj("toppanel", canvas);
        var searchButton = Img("search_", toppanel).gameObject;
        var search = Obj("Search", toppanel);
        // Both search_ components later receive these same InputField and ScrollRect instances.
        var searchField = Obj("SearchField", search).AddComponent<InputField>();
        var searchScroll = Obj("Searchscroll", search).AddComponent<ScrollRect>();
        var eyeSearch = Obj("eyesearch", search);
        // Only the eye search list starts active, matching the eye parts that kmain receives as
        // Brain.
        var skullSearch = Obj("skullsearch", search, false);
        var results = new GameObject[6];
        // Result1 to Result6, in that order, become finder.items. The array length sets how many
        // result rows exist.
        for (int i = 0; i < results.Length; i++) results[i] = Label("Result" + (i + 1), search, "").gameObject;
        var question = Img("question", canvas).gameObject;

        var sideMenu = Obj("SideMenuInOut", canvas);
        var layerSideMenu = Obj("layerSideMenuInOut", canvas);
        var popupMenu = Obj("popup menu", canvas);
        var layerMenu = Obj("Layer menu", canvas);
        Obj("Myapp", canvas);
        var views = Obj("Views_select", canvas);
        var lock0 = Img("0", views).gameObject;   // locks the skull view
        var lock1 = Img("1", canvas).gameObject;  // locks the skull layer and object-name audio
        // Starts inactive. The eye and muscle layer buttons take it as their lock object, while
        // the skull layer takes "1".
        var unlocked = Obj("unlocked", canvas, false);

        var languageBG = Obj("language_BG", canvas);
        var languageG = Obj("Language_g", languageBG);
        var languageButton = Img("Languagebutton", languageBG).gameObject;
        var english = Label("English", languageG, "English").gameObject;
        var deutsch = Label("Deutsch", languageG, "Deutsch").gameObject;

        var specialAds = Obj("Special Ads", canvas);
        var rewardImage = Img("Rewardimage", specialAds);
        var success = Obj("sucessmessage", canvas);
        var adError = Obj("Aderror", canvas);

        var viewButton = Img("Viewbutton", canvas).gameObject;
        var scriptquid = Img("SCRIPTQUID", canvas).gameObject;
        var scriptVertibra = Obj("Script_vertibra", canvas);
        var labelButton = Img("Label_script", canvas);
        var brainButton = Img("Viewscene_Script", canvas);
        var paneleview = Obj("paneleview", canvas);
        var playButton = Img("animationsnd3dobj", canvas);
        // playicon is a child of the play button, so deactivating the button also makes the icon
        // inactive in the hierarchy.
        var playIcon = Img("playicon", playButton.gameObject).gameObject;

        var animationButton = Img("Animationbutton", canvas);
        // Starts inactive. Animationbutton's Script_vertibra holds it as vertibrag.
        var animationPanel = Obj("animation_Panel", canvas, false);
        var animationBar = Obj("AnimationBar", canvas);
        var expandText = Label("Expand", animationBar, "Expand");
        var restoreText = Label("Restore", animationBar, "Restore");

        var mainPanel = Obj("Mainpanel", canvas);
        // drawingpanel, watermark and Mainpanel go to OnScreenDrawing. Exitpanel, Slidepanel and
        // Mainpanel go to Exitscript.
        var drawingPanel = Obj("drawingpanel", canvas, false);
        var watermark = Obj("watermark", canvas, false);
        var exitPanel = Obj("Exitpanel", canvas, false);
        var slidePanel = Obj("Slidepanel", canvas, false);
        var logo = Img("Logo", canvas).gameObject;
        var shareButton = Img("Sharebutton", canvas).gameObject;
        var menuButton = Img("Menubutton", canvas).gameObject;
        var purchaseButton = Img("Purchasebutton", canvas).gameObject;
        var purchased = Img("Purchased", canvas).gameObject;
        var maleButton = Img("Malebutton", canvas);
        var femaleButton = Img("Femalebutton", canvas);
        var maleIcon = Img("Maleicon", canvas).gameObject;
        var femaleIcon = Img("Femaleicon", canvas).gameObject;
        var genderButton = Img("male_femaleLavel", canvas).gameObject;
        var genderLabel = Label("Genderlabel", canvas, "Male").gameObject;
        var intro = Obj("Intro", canvas);

        // The camera rig: CameraSystem turns, its first child holds the Camera.
        cameraSystem = Obj("CameraSystem");
        var mainCamera = Obj("Main Camera", cameraSystem);
        var camera = mainCamera.AddComponent<Camera>();
        // The only Camera in the scene. Its object also carries OnScreenDrawing, so the command
        // show "Main Camera" prints the GL lines drawn.
        camera.orthographicSize = 10;
        var orbit = cameraSystem.AddComponent<SmoothOrbitCam>();
        orbit.enableAutomaticOrbiting = true;   // the intro turns the model until the first touch (LOAD2LEVEL)
        // These four CanvasGroups are created inline and reach SmoothOrbitCam only through this
        // array.
        orbit.canvasGroups = new[]
        {
            menubar.AddComponent<CanvasGroup>(), titlebar.AddComponent<CanvasGroup>(),
            bottombar.AddComponent<CanvasGroup>(), optionbar.AddComponent<CanvasGroup>(),
        };

        // Camera views.
        View(Obj("G_isolet"), new Vector3(10, 0, 0), 6, true, true);
        View(Obj("G_isolet1"), new Vector3(0, 30, 0), 4, true, false);
        View(Obj("G_cyvefen"), new Vector3(20, 180, 0), 8, false, true);

        // The game object that drives selection.
        game = Obj("Game");
        // k's fields are filled further down, once eyeParts exists for Brain.
        var k = game.AddComponent<kmain>();

        // The model: groups (childActive) stay active; the parts live under the view holders.
        var eyeball = Obj("Eyeball");
        var muscles = Obj("Muscle System");
        var cranium = Obj("Cranium");
        var facial = Obj("Facial bones");
        var maleMuscles = Obj("Male muscles");
        var femaleMuscles = Obj("Female muscles");
        var skeleton = Obj("Skeleton");
        // EyeModel starts active and SkullModel inactive, so at start only the eye parts are
        // active in the hierarchy.
        var eyeModel = Obj("EyeModel", skeleton);
        var skullModel = Obj("SkullModel", skeleton, false);

        // Each part is a transform child of its holder (EyeModel or SkullModel) but records a
        // different group object (Eyeball, Muscle System, Cranium or Facial bones) as
        // parentobject.
        var eyeParts = new[]
        {
            Part("Cornea", eyeModel, eyeball, eyeNormal, eyeFaded, "Hornhaut",
                "The cornea is the clear front layer of the eye. It bends light into the eye.",
                "Die Hornhaut ist die klare vordere Schicht des Auges. Sie bricht das Licht."),
            Part("Iris", eyeModel, eyeball, eyeNormal, eyeFaded, "Regenbogenhaut",
                "The iris is the coloured ring of the eye. It sets the size of the pupil.",
                "Die Regenbogenhaut ist der farbige Ring des Auges. Sie stellt die Pupille ein."),
            Part("Lens", eyeModel, eyeball, eyeNormal, eyeFaded, "Linse",
                "The lens lies behind the iris and focuses light on the retina.",
                "Die Linse liegt hinter der Regenbogenhaut und bündelt das Licht auf der Netzhaut."),
            Part("Superior rectus", eyeModel, muscles, muscleNormal, muscleFaded, "Oberer gerader Augenmuskel",
                "The superior rectus muscle turns the eye upward.",
                "Der obere gerade Augenmuskel dreht das Auge nach oben."),
            Part("Lateral rectus", eyeModel, muscles, muscleNormal, muscleFaded, "Seitlicher gerader Augenmuskel",
                "The lateral rectus muscle turns the eye outward.",
                "Der seitliche gerade Augenmuskel dreht das Auge nach außen."),
        };
        var skullParts = new[]
        {
            Part("Frontal bone", skullModel, cranium, boneNormal, boneFaded, "Stirnbein",
                "The frontal bone forms the forehead and the roof of the eye sockets.",
                "Das Stirnbein bildet die Stirn und das Dach der Augenhöhlen."),
            Part("Parietal bone", skullModel, cranium, boneNormal, boneFaded, "Scheitelbein",
                "The two parietal bones form the sides and roof of the skull.",
                "Die beiden Scheitelbeine bilden die Seiten und das Dach des Schädels."),
            Part("Mandible", skullModel, facial, boneNormal, boneFaded, "Unterkiefer",
                "The mandible is the lower jaw, the only movable bone of the skull.",
                "Der Unterkiefer ist der einzige bewegliche Knochen des Schädels."),
            Part("Maxilla", skullModel, facial, boneNormal, boneFaded, "Oberkiefer",
                "The maxilla is the upper jaw. It holds the upper teeth.",
                "Der Oberkiefer trägt die oberen Zähne."),
        };
        // The indices pick Cornea, Iris and Lens for the eyeball group and the two rectus muscles
        // below.
        eyeball.AddComponent<childActive>().Childgameobject = new[] { eyeParts[0], eyeParts[1], eyeParts[2] };
        var muscleParts = new[] { eyeParts[3], eyeParts[4] };
        // One array instance is shared by Muscle System, Male muscles and Female muscles, so a
        // change to one of its elements shows in all three lists.
        muscles.AddComponent<childActive>().Childgameobject = muscleParts;
        maleMuscles.AddComponent<childActive>().Childgameobject = muscleParts;
        femaleMuscles.AddComponent<childActive>().Childgameobject = muscleParts;
        cranium.AddComponent<childActive>().Childgameobject = new[] { skullParts[0], skullParts[1] };
        facial.AddComponent<childActive>().Childgameobject = new[] { skullParts[2], skullParts[3] };

        // The two views' part lists; inactive, so their own kmain never starts.
        var eyeGame = Obj("eyeGame", null, false);
        eyeGame.AddComponent<kmain>().Brain = eyeParts;
        var skullGame = Obj("skullGame", null, false);
        skullGame.AddComponent<kmain>().Brain = skullParts;

        // Every reference below points at objects built above. Parent name, info and title are
        // passed as the Text components that Label added.
        k.Brain = eyeParts;
        k.Select_material = selected;
        k.hide_material = hidden;
        k.camera = camera;
        k.c = cameraSystem;
        k.dr_Content = content;
        k.parntname = parentLabel.GetComponent<Text>();
        k.imfotextpanel = content.GetComponent<Text>();
        k.Objtital = objectName.GetComponent<Text>();
        k.fadeimg = fade;
        k.hideimg = hide;
        k.fadeotheropimg = fadeOthers;
        k.hideotheropimg = hideOthers;
        k.isotext = isolate;
        k.canvasG = canvas;
        k.layer_MenuG = layerMenu;
        k.fontsele = bold;
        k.fontdesele = regular;
        k.colordesele = Color.white;
        // The info scroll's ScrollRect is created here and lives only on Infoscroll.
        k.myScrollRect = infoScroll.AddComponent<ScrollRect>();

        // The orbit camera's touch handling and the drawing on the camera.
        var touch = cameraSystem.AddComponent<touchman>();
        touch.Gameo = game;
        touch.slidemenu = sideMenu;
        touch.layermenu = layerSideMenu;
        touch.infoh = info;
        var drawing = mainCamera.AddComponent<OnScreenDrawing>();
        drawing.watermark = watermark;
        drawing.maingameobject = skeleton;
        drawing.drowpanel = drawingPanel;
        drawing.mainpanel = mainPanel;
        drawing.lineColor = Color.red;

        // Background: a tap on it hits (collider); it says which label set suits it.
        var background = Obj("Background");
        // A dark material is created inline for this renderer only.
        background.AddComponent<MeshRenderer>().sharedMaterial = Mat("Background", 0.1f, 0.1f, 0.1f, 1);
        background.AddComponent<MeshCollider>();
        background.AddComponent<bgtouchdeselect>();
        // Label_script later receives this background component as BGcheak.
        background.AddComponent<background>();

        // Menus and panels.
        var side = sideMenu.AddComponent<viewpanhide>();
        side.Canvasob = popupMenu;
        side.slidemenuout = sideMenu;
        side.infoslid = info;
        var layerSide = layerSideMenu.AddComponent<layermenu_script>();
        layerSide.Canvasob = layerMenu;
        layerSide.slidemenuout = layerSideMenu;
        var infoHide = info.AddComponent<conhide>();
        infoHide.panelbutton = panelButton;
        // The five Animators are then handed to Animation_scr. popupMenu's Animator is assigned
        // twice, as slidemenuflip and as psarent.
        var sideAnim = sideMenu.AddComponent<Animator>();
        var layerSideAnim = layerSideMenu.AddComponent<Animator>();
        var popupAnim = popupMenu.AddComponent<Animator>();
        var layerMenuAnim = layerMenu.AddComponent<Animator>();
        var infoAnim = info.AddComponent<Animator>();
        info.AddComponent<CanvasGroup>();

        var anim = canvas.AddComponent<Animation_scr>();
        anim.slidemenu = sideAnim;
        anim.slidelevel = layerSideAnim;
        anim.slidemenuflip = popupAnim;
        anim.slidelevelflip = layerMenuAnim;
        anim.info = infoAnim;
        anim.psarent = popupAnim;
        anim.parentpan = parentLabel;
        anim.infopan = info;
        anim.homepan = mainPanel;

        var tts = canvas.AddComponent<TTSDemoSceneManager>();
        // r1 is the same "1" lock object that the skull layer and Rewaedpanalclick receive.
        tts.r1 = lock1;
        tts.c = Color.white;
        var scrollTts = canvas.AddComponent<tts_forscroll>();
        scrollTts.Audioicon1 = audioIcon.gameObject;
        scrollTts.Audioiobj = audioObj.gameObject;
        scrollTts.contant = content;
        scrollTts.c = Color.white;
        canvas.AddComponent<maltylanguage>();
        var viewScr = canvas.AddComponent<viewscript>();
        viewScr.viewG = views;
        // Skeleton3D is a root object created only for this field.
        viewScr.skeleton3d = Obj("Skeleton3D");
        viewScr.ii = viewButton;
        viewScr.c = Color.white;

        // Search: the panel (bo) and its button (search_).
        var finder = search.AddComponent<bo>();
        finder.items = results;
        finder.mainInputField = searchField;
        search.AddComponent<Animator>();
        // This search_ sits on the search_ object itself and also receives it as ii.
        var searchBtn = searchButton.AddComponent<search_>();
        searchBtn.SearchG = search;
        searchBtn.ii = searchButton;
        searchBtn.myScrollRect = searchScroll;
        searchBtn.inputf = searchField;
        searchBtn.c = Color.white;

        // Layers: one button a layer; the skull layer is locked by "1".
        var eyeLayer = Layer("EyeLayer", layerMenu, "Eyeball", unlocked, hidden);
        var muscleLayer = Layer("MuscleLayer", layerMenu, "Muscle System", unlocked, hidden);
        muscleLayer.GetComponent<layer_show_hide>().objname2 = "Female muscles";
        muscleLayer.GetComponent<layer_show_hide>().objname3 = "Male muscles";
        // Only the skull layer sets onjname_4_ and objname4, adding Facial bones to Cranium. Its
        // lock is "1" rather than the inactive unlocked object.
        var skullLayer = Layer("SkullLayer", layerMenu, "Cranium", lock1, hidden);
        skullLayer.GetComponent<layer_show_hide>().onjname_4_ = true;
        skullLayer.GetComponent<layer_show_hide>().objname4 = "Facial bones";
        // Gstatus and Gstatus_sta run in parallel: three buttons and three flags, all false as new
        // bool[3] creates them. Adding a layer means growing both arrays.
        var manage = layerMenu.AddComponent<layer_manage>();
        manage.Gstatus = new[] { eyeLayer, muscleLayer, skullLayer };
        manage.Gstatus_sta = new bool[3];
        manage.myColor = Color.white;

        // The view menu: eye (free) and skull (locked by "0").
        var viewSelect = views.AddComponent<View_select>();
        views.AddComponent<Animator>();
        viewSelect.G_view_buton = viewButton;
        viewSelect.G_main = skeleton;
        viewSelect.eyeGame = eyeGame;
        viewSelect.skullGame = skullGame;
        viewSelect.reward2 = lock0;
        viewSelect.gm = game;
        viewSelect.eyeG = eyeModel;
        viewSelect.skullG = skullModel;
        viewSelect.eyesearch = eyeSearch;
        viewSelect.skullsearch = skullSearch;
        viewSelect.selectionmaterial = selected;
        // A separate white selection material, in addition to the shared Selected material that
        // kmain uses.
        viewSelect.selectionmaterial_White = Mat("Selected white", 1, 1, 1, 1);
        viewSelect.Gamem = cameraSystem;

        // Language.
        var language = languageBG.AddComponent<language_seting>();
        language.Language_g = languageG;
        language.ii = languageButton;
        language.c = Color.white;
        languageG.AddComponent<Animator>();
        // English gets ID 0 and Deutsch ID 1, the same order as the English-then-German pairs that
        // each part stores.
        english.AddComponent<languag_btnClick>().ID = 0;
        deutsch.AddComponent<languag_btnClick>().ID = 1;

        // Rewards and ads.
        var reward = specialAds.AddComponent<Rewaedpanalclick>();
        specialAds.AddComponent<Animator>();
        reward.r0 = lock0;
        reward.r1 = lock1;
        reward.sucessmessage = success;
        reward.imag = rewardImage;
        reward.i = new[] { new Sprite { name = "Skull view reward" }, new Sprite { name = "Object names reward" } };
        success.AddComponent<Animator>();
        adError.AddComponent<Animator>();
        // Addvertise is a root object. Its admobdemo shares sucessmessage with Rewaedpanalclick.
        var ads = Obj("Addvertise").AddComponent<admobdemo>();
        ads.sucessmessage = success;
        ads.Specialads = specialAds;
        ads.erroe = adError;
        var thanks = Obj("Thankus", canvas);
        thanks.AddComponent<Animator>();
        thanks.AddComponent<Thankus>();
        // one is the purchase button and two the purchased marker.
        var settings = Obj("seting_add_purchsed", canvas).AddComponent<seting_add_purchsed>();
        settings.one = purchaseButton;
        settings.two = purchased;

        // Male / female models and buttons.
        var male = Obj("Male");
        var female = Obj("Female");
        var mf = Obj("MF").AddComponent<Malefemalescript>();
        mf.Male = male;
        mf.FeMale = female;
        mf.Malemasal = maleMuscles;
        mf.FeMalemasal = femaleMuscles;
        mf.masuls = muscleLayer;
        mf.mi = maleButton;
        mf.fi = femaleButton;
        // The two Malefemale components mirror each other. The male button hides the female icon
        // and activates the male icon, and the female button does the reverse.
        var maleClick = maleButton.gameObject.AddComponent<Malefemale>();
        maleClick.hideobject = femaleIcon;
        maleClick.ActivateObject = maleIcon;
        var femaleClick = femaleButton.gameObject.AddComponent<Malefemale>();
        femaleClick.hideobject = maleIcon;
        femaleClick.ActivateObject = femaleIcon;
        genderButton.AddComponent<male_femaleLavel>().m_f = genderLabel;

        // Brain views: two sets with the same part names, the multi-colour one off at start.
        var brainColor = BrainSet("Brain_color", true);
        var brainMulty = BrainSet("Brainmulty_color", false);
        var scenes = brainButton.gameObject.AddComponent<Viewscene_Script>();
        scenes.Brain_color = brainColor;
        scenes.Brainmulty_color = brainMulty;
        scenes.GameBrain_color = Obj("GameBrain_color");
        // Only the colour set's game object starts active, matching the brain sets above.
        scenes.GameBrainmulty_color = Obj("GameBrainmulty_color", null, false);
        scenes.paneleview = paneleview;
        scenes.ii = brainButton.gameObject;

        // Vertebra view: off at start; SCRIPTQUID (a button with a collider) switches to it.
        var vertibra = Obj("Vertibra", null, false);
        var cavity = vertibra.AddComponent<cavitiman>();
        cavity.cavitinormal = boneNormal;
        // Same colour as Selected but a separate instance, used only by the vertebrae.
        var vertebraSelected = Mat("Vertebra selected", 0, 0.6f, 1, 1);
        cavity.mainvarti = new[]
        {
            Vertebra("Atlas", vertibra, boneNormal, vertebraSelected, "The atlas is the first cervical vertebra. It carries the skull."),
            Vertebra("Axis", vertibra, boneNormal, vertebraSelected, "The axis is the second cervical vertebra. The atlas turns on it."),
            Vertebra("Lumbar vertebra", vertibra, boneNormal, vertebraSelected, "The lumbar vertebrae are the largest vertebrae of the spine."),
        };
        // The collider is added before SCRIPTQUID. m1 and m2 are named placeholder sprites.
        scriptquid.AddComponent<BoxCollider>();
        var quid = scriptquid.AddComponent<SCRIPTQUID>();
        quid.vertibrag = vertibra;
        quid.skeleton = skeleton;
        quid.question = question;
        quid.toppanel = toppanel;
        quid.infopan = info;
        quid.m1 = new Sprite { name = "Vertebra icon" };
        quid.m2 = new Sprite { name = "Skeleton icon" };
        // Script_vertibra is attached twice: here with the vertebra root and skeleton, and on
        // Animationbutton with the animation panel and Sceletonmain.
        var sv = scriptVertibra.AddComponent<Script_vertibra>();
        sv.vertibrag = vertibra;
        sv.skeleton = skeleton;

        // Teeth cut view.
        var teethCut = Obj("TEETH_CUT");
        // Rotation zero, distance 3 and only the first view changer. Each tooth adds its own view.
        View(teethCut, new Vector3(0, 0, 0), 3, true, false);
        var toothNormal = Mat("Tooth normal", 1, 1, 0.95f, 1);
        var toothSelected = Mat("Tooth selected", 0, 0.6f, 1, 1);
        // teathcut is the normal tooth material. Both teeth share toothNormal and toothSelected.
        var cut = teethCut.AddComponent<script_teeth_cutmain>();
        cut.teathcut = toothNormal;
        cut.mainvarti = new[]
        {
            Tooth("Incisor", teethCut, toothNormal, toothSelected, "Incisors are the front teeth. They cut food."),
            Tooth("Molar", teethCut, toothNormal, toothSelected, "Molars are the back teeth. They grind food."),
        };

        // The arm the camera can move to (kmain.moveroparent).
        var arm = Obj("LeftArm");
        arm.AddComponent<knowobjects>();
        View(arm, new Vector3(0, -60, 0), 7, true, false);

        // Labels: the set shown depends on the background; MainObjparent hides while they show.
        var labels = labelButton.gameObject.AddComponent<Label_script>();
        // blackLabel and whiteLabel are inactive roots, and MainObjparent is an active one.
        labels.BGcheak = background;
        labels.iimg = labelButton;
        labels.blackl = Obj("blackLabel", null, false);
        labels.Whitel = Obj("whiteLabel", null, false);
        labels.MainObjparent = Obj("MainObjparent");

        // Animation panel: the animated Skull, the panel (off at start, opened by Animationbutton)
        // and its always-active button bar that holds animationpanel (Exitscript calls it).
        var skull = Obj("Skull");
        skull.AddComponent<Animator>();
        var sceletonMain = Obj("Sceletonmain");
        // animationpanel sits on AnimationBar, which stays active. Expand and Restore are its two
        // Text labels, t and t1.
        var animPanel = animationBar.AddComponent<animationpanel>();
        animPanel.animationGameobject = skull;
        animPanel.Sceletonmain = sceletonMain;
        animPanel.t = expandText;
        animPanel.t1 = restoreText;
        var opener = animationButton.gameObject.AddComponent<Script_vertibra>();
        opener.vertibrag = animationPanel;
        opener.skeleton = sceletonMain;
        // LOAD2LEVEL receives the Intro object, Sceletonmain and the Text components of Objectname
        // and Content.
        var introEnd = Obj("LOAD2LEVEL").AddComponent<LOAD2LEVEL>();
        introEnd.ANIM = intro;
        introEnd.OBJ = sceletonMain;
        introEnd.objname = objectName.GetComponent<Text>();
        introEnd.Content = content.GetComponent<Text>();

        var play = playButton.gameObject.AddComponent<animationsnd3dobj>();
        play.playicon = playIcon;
        play.c = Color.white;

        // Exit, speech for the slide panel, sharing, links.
        var ttsInfo = Obj("TTSDemoSceneManagerinfo");
        ttsInfo.AddComponent<TTSDemoSceneManagerinfo>().c = Color.white;
        var exitObj = Obj("Exitscript", canvas);
        var exit = exitObj.AddComponent<Exitscript>();
        exit.g = exitPanel;
        exit.animation_Panel_exit = animationBar;
        exit.Gslide = slidePanel;
        exit.Gmainpanl = mainPanel;
        exit.audio1 = ttsInfo;
        // Same five values as the search_ on the search button, so two components reference one
        // panel, button, scroll view and input field.
        var exitSearch = exitObj.AddComponent<search_>();
        exitSearch.SearchG = search;
        exitSearch.ii = searchButton;
        exitSearch.myScrollRect = searchScroll;
        exitSearch.inputf = searchField;
        exitSearch.c = Color.white;

        // The three share helpers each get Logo, Sharebutton and Menubutton as g1, g2 and g3.
        // appshareonios and AppstoreTestScene get no fields.
        var share = Obj("appshare", canvas).AddComponent<appshare>();
        share.g1 = logo; share.g2 = shareButton; share.g3 = menuButton;
        var native = Obj("Naviveshare", canvas).AddComponent<Naviveshare>();
        native.g1 = logo; native.g2 = shareButton; native.g3 = menuButton;
        Obj("appshareonios", canvas).AddComponent<appshareonios>();
        var iosClick = Obj("shareiosclick", canvas).AddComponent<shareiosclick>();
        iosClick.g1 = logo; iosClick.g2 = shareButton; iosClick.g3 = menuButton;
        Obj("AppstoreTestScene", canvas).AddComponent<AppstoreTestScene>();

        // Small helpers of their own.
        Img("audio", canvas).gameObject.AddComponent<audio>();
        Img("rotatechk", canvas).gameObject.AddComponent<rotatechk>();
        // RectTransform and Text are added before textsisefixinfo, so the Text already holds its
        // two-line notice when the script is attached.
        var grow = Obj("textsisefixinfo", canvas);
        grow.AddComponent<RectTransform>();
        grow.AddComponent<Text>().text = "The information of this application\nwas obtained from www.wikipedia.org";
        grow.AddComponent<textsisefixinfo>();
        Obj("TOUCHTIMING").AddComponent<TOUCHTIMING>();

        // CameraOrbit and rotate1 both sit at (0, 0, -10) and target the skeleton's transform.
        // ChangeCameraTargets sits 2 units higher and gets no target.
        var stepCam = Obj("CameraOrbit");
        stepCam.transform.position = new Vector3(0, 0, -10);
        stepCam.AddComponent<CameraOrbit>().target = skeleton.transform;
        var turntable = Obj("rotate1");
        turntable.transform.position = new Vector3(0, 0, -10);
        turntable.AddComponent<rotate1>().target = skeleton.transform;
        var follow = Obj("ChangeCameraTargets");
        follow.transform.position = new Vector3(0, 2, -10);
        follow.AddComponent<ChangeCameraTargets>();

        // The MeshRenderer is added before smothmaterial. material1 is white and material2 has the
        // selection colour.
        var pulse = Obj("smothmaterial");
        pulse.AddComponent<MeshRenderer>();
        var pulser = pulse.AddComponent<smothmaterial>();
        pulser.material1 = Mat("Pulse start", 1, 1, 1, 1);
        pulser.material2 = Mat("Pulse end", 0, 0.6f, 1, 1);
        pulser.ok = true;
        var inside = Obj("ReverseNormals");
        // A one-triangle mesh: three normals for vertices 0, 1 and 2, with the triangle set on
        // submesh 0.
        var mesh = new Mesh { name = "Inner sphere", normals = new[] { new Vector3(0, 0, 1), new Vector3(0, 1, 0), new Vector3(1, 0, 0) } };
        mesh.SetTriangles(new[] { 0, 1, 2 }, 0);
        inside.AddComponent<MeshFilter>().sharedMesh = mesh;
        inside.AddComponent<MeshRenderer>().sharedMaterial = boneNormal;
        inside.AddComponent<ReverseNormals>();
    }

    /// <summary>
    /// Objects are created active. An object requested inactive is parented first and then switched
    /// off.
    /// </summary>
    static GameObject Obj(string name, GameObject parent = null, bool active = true)
    {
        var go = new GameObject(name);
        if (parent != null) go.transform.parent = parent.transform;
        if (!active) go.SetActive(false);
        return go;
    }

    static Text Label(string name, GameObject parent, string text)
    {
        // The Text goes on a new child of parent, and the component is returned so callers can
        // keep it or its gameObject.
        var t = Obj(name, parent).AddComponent<Text>();
        t.text = text;
        return t;
    }

    static Image Img(string name, GameObject parent)
    {
        return Obj(name, parent).AddComponent<Image>();
    }

    static Material Mat(string name, float r, float g, float b, float a)
    {
        // Channels run from 0 to 1. App.Show prints a material as its name followed by its colour.
        return new Material(name, new Color(r, g, b, a));
    }

    static void View(GameObject go, Vector3 rotation, float distance, bool first, bool second)
    {
        // Both flags true give two changer components with identical values. Both false add
        // nothing.
        if (first) { var v = go.AddComponent<SmoothOrbitViewchanger>(); v.viewRotation = rotation; v.viewDistance = distance; }
        if (second) { var v = go.AddComponent<SmoothOrbitViewchanger12>(); v.viewRotation = rotation; v.viewDistance = distance; }
    }

    /// <summary>A model part: knowobjects, a renderer on its normal material, a collider, a view.</summary>
    static GameObject Part(string name, GameObject holder, GameObject group, Material normal, Material faded,
        string secondName, string infoEn, string infoDe)
    {
        var go = Obj(name, holder);
        var k = go.AddComponent<knowobjects>();
        k.parentobject = group;
        // parntname receives the label's Text, while dr_panentnametxt receives the same label's
        // GameObject.
        k.parntname = parentLabel.GetComponent<Text>();
        // Index 0 of thisobjname equals the GameObject name, which App.Named matches.
        k.thisobjname = new[] { name, secondName };
        k.objectinfo = new[] { infoEn, infoDe };
        // The renderer starts on index 0, the normal material.
        k.materials = new[] { normal, faded };
        k.dr_game = game;
        k.dr_CameraSystem = cameraSystem;
        k.dr_Content = content;
        k.dr_Objectname = objectName;
        k.dr_panentnametxt = parentLabel;
        go.AddComponent<MeshRenderer>().sharedMaterial = normal;
        go.AddComponent<MeshCollider>();
        // The view angle grows with the name's length. Cornea (6 letters) gets y 60 and Superior
        // rectus (15) gets y 150, while Iris and Lens share y 40.
        View(go, new Vector3(0, name.Length * 10, 0), 3, true, false);
        return go;
    }

    static GameObject Layer(string name, GameObject menu, string group, GameObject lockObject, Material hidden)
    {
        // A layer button is an Image on the menu. It names its group only as a string.
        var go = Img(name, menu).gameObject;
        var l = go.AddComponent<layer_show_hide>();
        l.objname1 = group;
        l.rewardvedio = lockObject;
        l.hide_material = hidden;
        l.status = true;   // every layer starts fully shown, so the first click hides
        return go;
    }

    static GameObject BrainSet(string name, bool active)
    {
        // Children are created active and so follow the set's own state in the hierarchy.
        var set = Obj(name, null, active);
        Obj("Leftbrain", set);
        Obj("Rightbrain", set);
        Obj("Left cerebellum", set);
        return set;
    }

    static GameObject Vertebra(string name, GameObject parent, Material normal, Material selected, string info)
    {
        // Unlike parts and teeth, vertebrae get no view changer. The selected material and info
        // text go to cavityclick.
        var go = Obj(name, parent);
        var c = go.AddComponent<cavityclick>();
        c.Info = info;
        c.select_m = selected;
        go.AddComponent<MeshRenderer>().sharedMaterial = normal;
        go.AddComponent<MeshCollider>();
        return go;
    }

    static GameObject Tooth(string name, GameObject parent, Material normal, Material selected, string info)
    {
        var go = Obj(name, parent);
        var t = go.AddComponent<teethclick>();
        t.Info = info;
        t.select_m = selected;
        go.AddComponent<MeshRenderer>().sharedMaterial = normal;
        go.AddComponent<MeshCollider>();
        // Every tooth gets the same view: rotation (0, 90, 0) at distance 2.
        View(go, new Vector3(0, 90, 0), 2, true, false);
        return go;
    }
}
