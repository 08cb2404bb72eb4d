/*
 * Drives the selection and display of the model parts held in Brain. Each part carries a
 * knowobjects component whose knmaterial code records its look: 0 for materials[0], 1 for the
 * faded materials[1], and 3 for hidden, meaning hide_material with the object deactivated. UI
 * buttons call the public methods: setobjdetails picks a part by name and sets Objid, and hide,
 * hideother, fadeobj, fadeeother and kisole then act on Brain[Objid] as toggles. Each toggle
 * restyles its Text label with the selected or deselected color and font. refresh, refreshsearch,
 * viewclickDeactive and refresh_for_search return parts to code 0 and clear the toggle flags.
 */
using UnityEngine;
using System;
using UnityEngine.UI;


public class kmain : MonoBehaviour
{

	public bool smothzoom;
	public bool viweclickon;
	public String curentmaterualname;
	public bool clik_for_otherhide;
	/// <summary>
	/// True after the first fadeeother press. setobjdetails clears it, so the next press after a
	/// new selection fades the others again.
	/// </summary>
	bool fadeother_click;
	/// <summary>
	/// True while a group chosen in isparectselectfun is shown. setobjdetails clears it, so the
	/// next group press re-applies the group instead of undoing it.
	/// </summary>
	public bool isparentselectfirst;
	 public bool isparentselect;
	public Text parntname;
	public String parntnamestring;
	public GameObject[] parentchild;
	public bool destroyOnFaded = true;
	public GameObject c;
	public GameObject dr_Content;
	bool fadeotheroption;
	/// <summary>
	/// True means the next hideother call hides the other parts; false means it shows them again.
	/// </summary>
	public bool hideotheroptionchk;
	/// <summary>
	/// Set by setobjdetails and cleared by refresh, refreshsearch and viewclickDeactive. While
	/// false, hide, hideother, fadeeother and fadeobj do nothing.
	/// </summary>
	public bool selectedobj;
	/// <summary>
	/// Highlight put on the selected part by setobjdetails. hide, hideother, fadeobj and fadeeother
	/// replace it when they assign sharedMaterial.
	/// </summary>
	public Material Select_material;
	public Material hide_material;
	public Camera camera;
	public bool conviewd;
	public bool cheakAnimationor3d;
	public string objectname;
	public string objectname_formaltyshow;
	/// <summary>
	/// Every part this component manages. Each entry needs knowobjects, Renderer and MeshCollider
	/// components, because the loops below fetch all three and use them without null checks.
	/// </summary>
	public GameObject[] Brain;
	public GameObject[] Allparentobject;
	public string kmainObdetail;
	/// <summary>
	/// Index into Brain of the current part. setobjdetails reads it before looking up the new name,
	/// so it must already be a valid index. It keeps its old value when no name matches.
	/// </summary>
	public int Objid;
	public Material fade;
	Renderer rend;
	bool fadeotheroptionchk = true;
	
	
	public Text imfotextpanel;
	public Text Objtital;
	public GameObject fadeimg;
	public GameObject canvasG;
	public GameObject layer_MenuG;
	
	
	public GameObject hideimg;
	public GameObject fadeotheropimg;
	public GameObject hideotheropimg;
	public GameObject isotext;
	public GameObject cp;
	private Color myColor;
	
	private int SelectedGroupobj;
	public AudioSource _audio;
	public Text audiostring;
	public Color thisColor;
	public Color colorsele;
	public Color colordesele;
	public Font fontsele;
	public Font fontdesele;
	public bool Maltyselection;
	public bool fadeobj_firstclick_parentselect;
	bool fadeeother_firstclick_parentselect;
	bool fadeeother_firstclick_singal;
	bool fadeobj_firstclick_singal;
	public int Languageid;
	public bool panel_on_screen;
	public ScrollRect myScrollRect;
	string XrayOthers;
	string xray;
	string Hide;
	string Show;
	string ShowOthers;
	string HideOthers;
	bool fadereturnparent;
	int[] temp;
	bool parentselect_buton;
	
	/// <summary>
	/// Clears every toggle flag so all option labels start deselected. It then runs onclick on the
	/// SmoothOrbitViewchanger of the object named G_isolet. GameObject.Find returns null when no
	/// active object has that name, and the call would then throw.
	/// </summary>
	void Start()
	{
		smothzoom = false;
		viweclickon = false;
		isparentselectfirst = false;
		fadeother_click = false;
		fadeobj_firstclick_parentselect = false;
		fadeeother_firstclick_parentselect = false;
		fadeeother_firstclick_singal = false;
		fadeobj_firstclick_singal = false;
		cheakAnimationor3d = true;
		
		
		objectname = string.Empty;
		iso_click = false;
		myColor = new Color32(0, 150, 255, 255);
		// Replaces any inspector value of colorsele with the same blue that myColor gets.
		colorsele = new Color32(0, 150, 255, 255);
		fadeotheroption = true;
		hideotheroptionchk = true;
		
		selectedobj = false;
		print("devlog " + Objid);
		Languageid = 0;
		isparentselect = false;
		panel_on_screen = true;
		GameObject.Find("G_isolet").GetComponent<SmoothOrbitViewchanger>().onclick();
	}
	
	
	/// <summary>
	/// Delegates to search_calltoSmoth on the object named LeftArm, whatever part is currently
	/// selected.
	/// </summary>
	public void moveroparent()
	{
		
		GameObject.Find("LeftArm").GetComponent<knowobjects>().search_calltoSmoth();
	}
	
	/// <summary>
	/// Shows one group of parts named by the parntname label. The first branch and the else-if
	/// branch run the same steps: restore every Brain part, hide every Brain part, then show the
	/// group's children. The last branch undoes the group view through refresh.
	/// </summary>
	public void isparectselectfun()
    {
        
		   
		   
      
		parntnamestring = parntname.text;
		// The label Muscle System always takes this branch, so pressing it again re-applies the
		// group rather than toggling it off as other group names do.
		if (parntnamestring == "Muscle System")
		{
			
			// Restoring every part and then hiding every part leaves each Brain entry inactive
			// with code 3, unless the loop over the children below turns it back on.
			for (int i = 0; i < Brain.Length; i++)
			{
				Brain[i].SetActive(true);
				Brain[i].GetComponent<knowobjects>().ACTIVE = true;
				rend = Brain[i].GetComponent<Renderer>();
				rend.enabled = true;
				rend.sharedMaterial = Brain[i].GetComponent<knowobjects>().materials[0];
				Brain[i].GetComponent<knowobjects>().knmaterial = 0;
				Brain[i].GetComponent<MeshCollider>().enabled = true;
			}
			
			
			
			parntnamestring = parntname.text;
			// The label text doubles as the name of a scene object whose childActive component
			// lists the group's parts. A null result from GameObject.Find would throw here.
			parentchild = GameObject.Find(parntnamestring).GetComponent<childActive>().Childgameobject;
			print(parntnamestring);
			parntname.color = colorsele;
			for (int i = 0; i < Brain.Length; i++)
			{
				
				Brain[i].GetComponent<knowobjects>().ACTIVE = false;
				rend = Brain[i].GetComponent<Renderer>();
				rend.enabled = true;
				rend.sharedMaterial = hide_material;
				Brain[i].GetComponent<knowobjects>().knmaterial = 3;
				Brain[i].SetActive(false);
				Brain[i].GetComponent<MeshCollider>().enabled = false;
				Brain[i].SetActive(false);
			}
			// Children get their normal material, code 0 and colliders, so only this group stays
			// visible and clickable.
			for (int i = 0; i < parentchild.Length; i++)
			{
				parentchild[i].SetActive(true);
				parentchild[i].GetComponent<knowobjects>().ACTIVE = true;
				rend = parentchild[i].GetComponent<Renderer>();
				rend.enabled = true;
				rend.sharedMaterial = parentchild[i].GetComponent<knowobjects>().materials[0];
				parentchild[i].GetComponent<knowobjects>().knmaterial = 0;
				parentchild[i].GetComponent<MeshCollider>().enabled = true;
			}
			
			isparentselectfirst= true;
		}
		else if (isparentselectfirst == false)
		{
			
			
			for (int i = 0; i < Brain.Length; i++)
			{
				Brain[i].SetActive(true);
				Brain[i].GetComponent<knowobjects>().ACTIVE = true;
				rend = Brain[i].GetComponent<Renderer>();
				rend.enabled = true;
				rend.sharedMaterial = Brain[i].GetComponent<knowobjects>().materials[0];
				Brain[i].GetComponent<knowobjects>().knmaterial = 0;
				Brain[i].GetComponent<MeshCollider>().enabled = true;
			}
			
			parntnamestring = parntname.text;
			parentchild = GameObject.Find(parntnamestring).GetComponent<childActive>().Childgameobject;
			print(parntnamestring);
			parntname.color = colorsele;
			for (int i = 0; i < Brain.Length; i++)
			{
				
				Brain[i].GetComponent<knowobjects>().ACTIVE = false;
				rend = Brain[i].GetComponent<Renderer>();
				rend.enabled = true;
				rend.sharedMaterial = hide_material;
				Brain[i].GetComponent<knowobjects>().knmaterial = 3;
				Brain[i].SetActive(false);
				Brain[i].GetComponent<MeshCollider>().enabled = false;
				Brain[i].SetActive(false);
			}
			for (int i = 0; i < parentchild.Length; i++)
			{
				parentchild[i].SetActive(true);
				parentchild[i].GetComponent<knowobjects>().ACTIVE = true;
				rend = parentchild[i].GetComponent<Renderer>();
				rend.enabled = true;
				rend.sharedMaterial = parentchild[i].GetComponent<knowobjects>().materials[0];
				parentchild[i].GetComponent<knowobjects>().knmaterial = 0;
				parentchild[i].GetComponent<MeshCollider>().enabled = true;
			}
			
			isparentselectfirst=true;
		}
		
		
		else
		{
			// Second press of a group other than Muscle System. refresh does not touch
			// isparentselectfirst or the label color, so both are restored here before calling it.
			isparentselectfirst=false;
			parntname.color = Color.white;
			refresh();
		}
	}
	
	public void kisoleback()
	{
		
		print(camera.transform.localPosition.x+" okkkkkkkkkk"+camera.transform.localPosition.y);
	}
	
	
	/// <summary>
	/// Moves dr_Content to a fixed world Y while keeping its X and Z.
	/// </summary>
	public void inforeset()
	{
		
		Transform g = dr_Content.GetComponent<Transform>();
		g.position = new Vector3(g.position.x,-0.1023223f ,g.position.z);
	}
	
	/// <summary>
	/// True while kisole is isolating a part. It is cleared by reset and by kisole's second branch.
	/// </summary>
	bool iso_click;
	/// <summary>
	/// Only clears the isolate toggle and restyles its label. Parts that kisole deactivated stay
	/// inactive until refresh or a second kisole reactivates them.
	/// </summary>
	public void reset()
	{
		 Text myText = isotext.GetComponent<Text>();
		myText.color = colordesele;
		myText.font = fontdesele;
		iso_click  = false;
		
		
	}
	
	
	
	/// <summary>
	/// Toggles isolation of the selected part. The first press deactivates every part with another
	/// name; the second press reactivates all of them.
	/// </summary>
	public void kisole()
	{ 
	
		if(iso_click == false)
		{
			for (int i = 0; i < Brain.Length; i++)
			{
				
				// Compared by name, so every entry that shares the selected part's name takes this
				// branch and gets materials[0]. Only Brain[Objid] itself is activated and given
				// its collider.
				if (Brain[i].name == Brain[Objid].name)
				{
					
					rend = Brain[i].GetComponent<Renderer>();
					rend.enabled = true;
					rend.sharedMaterial = Brain[i].GetComponent<knowobjects>().materials[0];
					Brain[i].GetComponent<knowobjects>().knmaterial = 0;
					Brain[Objid].GetComponent<MeshCollider>().enabled = true;
					Brain[Objid].SetActive(true);
					// Runs on Brain[Objid] once for each entry with that name, so a name that
					// appears twice makes two calls.
					Brain[Objid].GetComponent<knowobjects>().search_calltoSmoth();	
				}
				else
				{
					Brain[i].SetActive(false);
				}
			}
					iso_click = true;
					Text myText1 = isotext.GetComponent<Text>();
					myText1.color = colorsele;
					myText1.font = fontsele;
		}
		else
		{
			// Only reactivates. Materials, colliders and knmaterial codes keep the values they
			// had, so a part at code 3 comes back wearing hide_material.
			for (int i = 0; i < Brain.Length; i++)
			{
				Brain[i].SetActive(true);
				
			}
			
					Text myText = isotext.GetComponent<Text>();
					myText.color = colordesele;
					myText.font = fontdesele;
					iso_click = false;
					
		}
		
		
		
	}
	
	
	
	
	
	/// <summary>
	/// Switches the selection to the part named name. It first undoes the previous part's highlight
	/// and stops its movement while Objid still points at it, then finds the new index, then
	/// highlights the new part.
	/// </summary>
	public void setobjdetails(string name)
	{
		
		// 1 is the top of a ScrollRect, so the info text starts scrolled to its beginning.
		myScrollRect.verticalNormalizedPosition = 1;
		
		
		isparentselectfirst = false;
		// Objid still holds the previous selection here, so this stops that part's orbit movement.
		Brain[Objid].GetComponent<SmoothOrbitViewchanger>().moving = false;
		
		fadeother_click = false;
		
		imfotextpanel.text = Brain[Objid].GetComponent<knowobjects>().objectinfo[0];
		
		
		fadeotheroption = true;
		fadeotheropimg.GetComponent<Text>().font = fontdesele;
		fadeotheropimg.GetComponent<Text>().color = colordesele;
		Brain[Objid].GetComponent<knowobjects>().ACTIVE = true;
		hideimg.GetComponent<Text>().color = colorsele;
		hideimg.GetComponent<Text>().font = fontdesele;
		Brain[Objid].GetComponent<knowobjects>().ACTIVE = true;
		selectedobj = true;
		
		
		// Removes the Select_material highlight from the previous part by putting back the
		// material its code stands for: materials[1] for code 1, materials[0] for code 0. A part
		// at code 3 is left as it is.
		if (Brain[Objid].GetComponent<knowobjects>().knmaterial == 1)
		{
			rend = Brain[Objid].GetComponent<Renderer>();
			rend.enabled = true;
			rend.sharedMaterial = Brain[Objid].GetComponent<knowobjects>().materials[1];
		}
		
		if (Brain[Objid].GetComponent<knowobjects>().knmaterial == 0)
		{
			Brain[Objid].GetComponent<Renderer>().material = Brain[Objid].GetComponent<knowobjects>().materials[0];
			Brain[Objid].GetComponent<knowobjects>().knmaterial = 0;
		}
		
		
		objectname=name;
		SelectedGroupobj = 0;
		
	
		// Speaks the new name when object-name audio is on. Any speech already running is stopped,
		// and the audio icon is reset to white.
		if (canvasG.GetComponent<TTSDemoSceneManager>().Audio_objectname == true)
		{
			canvasG.GetComponent<TTSDemoSceneManager>().play_obj(name);  
		}
		if (canvasG.GetComponent<TTSDemoSceneManager>().Audio_speak == true)
		{
				canvasG.GetComponent<TTSDemoSceneManager>().Audio_speak = false;
				GameObject.Find("Audioicon").GetComponent<Image>().color =Color.white;
				EasyTTSUtil.StopSpeech();
		}
		
		// ACTIVE is read from the part still at the old Objid, not from the newly named one.
		if (Brain[Objid].GetComponent<knowobjects>().ACTIVE)
			{
				hideimg.GetComponent<Text>().color = colordesele;
				hideimg.GetComponent<Text>().font = fontdesele;
			}
			else
			{										
				hideimg.GetComponent<Text>().color = colorsele;
				hideimg.GetComponent<Text>().font = fontsele;
			}
		
		// Linear search by name. With duplicate names the last match wins; for names A, B, A and
		// name A, Objid ends at 2. With no match, Objid, the title and the info text stay as
		// before.
		for (int i = 0; i < Brain.Length; i++)
		{
			
			if (Brain[i].name == objectname)
			{
				Objtital.text = Brain[i].name;
				Objid = i;
				imfotextpanel.text = Brain[Objid].GetComponent<knowobjects>().objectinfo[0];
			}	
		}
		
		// A hidden part at code 3 comes back into view faded, at code 1, rather than at its normal
		// material.
		if (Brain[Objid].GetComponent<knowobjects>().knmaterial == 3)
		{
			Brain[Objid].SetActive(true);
			Brain[Objid].GetComponent<MeshCollider>().enabled = true;
			rend = Brain[Objid].GetComponent<Renderer>();
			rend.enabled = true;
			rend.sharedMaterial = Brain[Objid].GetComponent<knowobjects>().materials[1];
			Brain[Objid].GetComponent<knowobjects>().knmaterial = 1;
		}
		// Assigned through material, so the highlight lands on this renderer alone. knmaterial
		// keeps the code of the look underneath, which the next setobjdetails and fadeobj rely on.
		Brain[Objid].GetComponent<Renderer>().material = Select_material;
		
		// The fade label shows selected only when the part underneath the highlight is faded.
		if (Brain[Objid].GetComponent<knowobjects>().knmaterial == 1)
		{
			
			fadeimg.GetComponent<Text>().color = colorsele;
			fadeimg.GetComponent<Text>().font =fontsele;
		}
		else
		{
			fadeimg.GetComponent<Text>().color = colordesele;
			fadeimg.GetComponent<Text>().font = fontdesele;
		}
		
		isparentselect = false;

		
		
	
	
	
	
	}

    public void setinfomultylanguage()
    {

    }

    /// <summary>
    /// Reloads the scene that is currently loaded, using its build index.
    /// </summary>
    public void home()
    {
        Application.LoadLevel(Application.loadedLevel);
    }

    /// <summary>
    /// Clears the isolate label, the toggle flags and the selection. Every Brain part is made
    /// active at materials[0] with code 0, ACTIVE true and its collider on, and all four option
    /// labels are deselected. Its body matches refresh.
    /// </summary>
    public void refreshsearch()
    {
        reset();

        fadeobj_firstclick_parentselect = false;
        fadeeother_firstclick_parentselect = false;
        fadeeother_firstclick_singal = false;
        fadeobj_firstclick_singal = false;


		objectname = string.Empty;
		fadeotheroptionchk = false;
		fadeotheroption = true;
		hideotheroptionchk = true;
		
		
		
		
		
		selectedobj = false;
		Languageid = 0;
		
		isparentselect = false;
		
		selectedobj = false;
		for(int i=0; i < Brain.Length; i++)
		{ 
			Brain[i].SetActive(true);
			Brain[i].GetComponent<MeshCollider>().enabled = true;
			Brain[i].GetComponent<Renderer>().material=Brain[i].GetComponent<knowobjects>().materials[0];
			Brain[i].GetComponent<knowobjects>().ACTIVE = true;
			Brain[i].GetComponent<knowobjects>().knmaterial = 0;
			
		}
		isparentselect = false;
		
		fadeimg.GetComponent<Text>().color = colordesele;
		
		hideimg.GetComponent<Text>().color = colordesele;

		fadeotheropimg.GetComponent<Text>().color = colordesele;
		hideotheropimg.GetComponent<Text>().color = colordesele; 
		
		fadeimg.GetComponent<Text>().font = fontdesele;
		hideimg.GetComponent<Text>().font = fontdesele;
		fadeotheropimg.GetComponent<Text>().font = fontdesele;
		hideotheropimg.GetComponent<Text>().font = fontdesele;
		fadeotheroption = true;

		fadeobj_firstclick_parentselect = false;
		fadeeother_firstclick_parentselect = false;
		fadeeother_firstclick_singal = false;
		fadeobj_firstclick_singal = false;

		
    }

	/// <summary>
	/// Same reset as refreshsearch. isparectselectfun calls it to undo a group view.
	/// </summary>
	public void refresh()
	{
		reset();
		fadeobj_firstclick_parentselect = false;
		fadeeother_firstclick_parentselect = false;
		fadeeother_firstclick_singal = false;
		fadeobj_firstclick_singal = false;
		
		objectname = string.Empty;
		fadeotheroptionchk = false;
		fadeotheroption = true;
		hideotheroptionchk = true;
		selectedobj = false;
		Languageid = 0;
		
		isparentselect = false;
		
		selectedobj = false;
		for(int i=0; i < Brain.Length; i++)
		{ 
			Brain[i].SetActive(true);
			Brain[i].GetComponent<MeshCollider>().enabled = true;
			Brain[i].GetComponent<Renderer>().material=Brain[i].GetComponent<knowobjects>().materials[0];
			Brain[i].GetComponent<knowobjects>().ACTIVE = true;
			Brain[i].GetComponent<knowobjects>().knmaterial = 0;
			
		}
		isparentselect = false;
		
		fadeimg.GetComponent<Text>().color = colordesele;
		
		hideimg.GetComponent<Text>().color = colordesele;
		
		fadeotheropimg.GetComponent<Text>().color = colordesele;
		hideotheropimg.GetComponent<Text>().color = colordesele; 

		fadeimg.GetComponent<Text>().font = fontdesele;
		hideimg.GetComponent<Text>().font = fontdesele;
		fadeotheropimg.GetComponent<Text>().font = fontdesele;
		hideotheropimg.GetComponent<Text>().font = fontdesele;
		fadeotheroption = true;
		
		fadeobj_firstclick_parentselect = false;
		fadeeother_firstclick_parentselect = false;
		fadeeother_firstclick_singal = false;
		fadeobj_firstclick_singal = false;
	}
	
	
	/// <summary>
	/// Same restoration as refresh, except that every part ends inactive. reset is not called, so
	/// the isolate label keeps its style.
	/// </summary>
	public  void viewclickDeactive()
	{
		
		fadeobj_firstclick_parentselect = false;
		fadeeother_firstclick_parentselect = false;
		fadeeother_firstclick_singal = false;
		fadeobj_firstclick_singal = false;
		
		objectname = string.Empty;
		fadeotheroptionchk = false;
		fadeotheroption = true;
		hideotheroptionchk = true;
		selectedobj = false;
		Languageid = 0;
		
		isparentselect = false;
		
		selectedobj = false;
		for(int i=0; i < Brain.Length; i++)
		{ 
			Brain[i].GetComponent<MeshCollider>().enabled = true;
			Brain[i].GetComponent<Renderer>().material=Brain[i].GetComponent<knowobjects>().materials[0];
			Brain[i].GetComponent<knowobjects>().ACTIVE = true;
			Brain[i].GetComponent<knowobjects>().knmaterial = 0;
			// Deactivating last, after materials and colliders are set, means a later
			// SetActive(true), such as the one refresh does, shows the parts at their normal look.
			Brain[i].SetActive(false);
			isparentselect = false;
		}


		fadeimg.GetComponent<Text>().color = colordesele;
		
		hideimg.GetComponent<Text>().color = colordesele;
		
		fadeotheropimg.GetComponent<Text>().color = colordesele;
		hideotheropimg.GetComponent<Text>().color = colordesele; 
		
		fadeimg.GetComponent<Text>().font = fontdesele;
		hideimg.GetComponent<Text>().font = fontdesele;
		fadeotheropimg.GetComponent<Text>().font = fontdesele;
		hideotheropimg.GetComponent<Text>().font = fontdesele;
		fadeotheroption = true;
		
		fadeobj_firstclick_parentselect = false;
		fadeeother_firstclick_parentselect = false;
		fadeeother_firstclick_singal = false;
		fadeobj_firstclick_singal = false;
	}

	
	/// <summary>
	/// Toggles hiding of the selected part and its hide label.
	/// </summary>
	public void hide()
	{
		
		if (selectedobj == true && cheakAnimationor3d == true)
		{
			
			// ACTIVE decides the direction. A visible part goes to code 3 with hide_material and
			// is deactivated. Otherwise it returns at materials[0] with code 0, so a part that was
			// faded before hiding comes back unfaded.
			if (Brain[Objid].GetComponent<knowobjects>().ACTIVE == true)
			{
				Brain[Objid].GetComponent<knowobjects>().ACTIVE = false;
				hideimg.GetComponent<Text>().color = colorsele;
				hideimg.GetComponent<Text>().font = fontsele;
				Brain[Objid].GetComponent<MeshCollider>().enabled = false;
				rend = Brain[Objid].GetComponent<Renderer>();
				rend.enabled = true;
				rend.sharedMaterial = hide_material;
				Brain[Objid].GetComponent<knowobjects>().knmaterial = 3;
				Brain[Objid].SetActive(false);
			}
			else
			{
				Brain[Objid].GetComponent<MeshCollider>().enabled = true;
				rend = Brain[Objid].GetComponent<Renderer>();
				rend.enabled = true;
				rend.sharedMaterial = Brain[Objid].GetComponent<knowobjects>().materials[0];
				Brain[Objid].GetComponent<knowobjects>().knmaterial = 0;
				Brain[Objid].GetComponent<knowobjects>().ACTIVE = true;
				Brain[Objid].SetActive(true);
				hideimg.GetComponent<Text>().color = colordesele;
				hideimg.GetComponent<Text>().font = fontdesele;
			}
		}

	}

	
	/// <summary>
	/// Toggles between showing only the selected part and showing every part, tracked by
	/// hideotheroptionchk.
	/// </summary>
	public void hideother()
	{
		if (selectedobj == true && cheakAnimationor3d == true)
		{
			
			
			if (hideotheroptionchk == true)
			{
				for (int i = 0; i < Brain.Length; i++)
				{
					
					// Every entry sharing the selected name stays shown at materials[0], which
					// also replaces the Select_material highlight. All other parts go to code 3,
					// ACTIVE false, and are deactivated.
					if (Brain[i].name == Brain[Objid].name)
					{
						rend = Brain[i].GetComponent<Renderer>();
						rend.enabled = true;
						rend.sharedMaterial = Brain[i].GetComponent<knowobjects>().materials[0];
						Brain[i].GetComponent<knowobjects>().knmaterial = 0;
						Brain[Objid].GetComponent<MeshCollider>().enabled = true;
						Brain[Objid].SetActive(true);
						hideimg.GetComponent<Text>().color = colordesele;
						hideimg.GetComponent<Text>().font = fontdesele;
						fadeotheropimg.GetComponent<Text>().color = colordesele;
						fadeotheropimg.GetComponent<Text>().font = fontdesele;
						
						
					}
					else
					{
						Brain[i].GetComponent<MeshCollider>().enabled = false;
						Brain[i].GetComponent<knowobjects>().ACTIVE = false;
						rend = Brain[i].GetComponent<Renderer>();
						rend.enabled = true;
						rend.sharedMaterial = hide_material;
						Brain[i].GetComponent<knowobjects>().knmaterial = 3;
						Brain[i].SetActive(false);
					}
					
					
				}
				hideotheroptionchk = false;
				Text myText = hideotheropimg.GetComponent<Text>();
				myText.color = colorsele;
				myText.font = fontsele;
				clik_for_otherhide = true;
			}
			else
			{ 
				
				// When the others are shown again, the selected part keeps whatever material it
				// had. Every other part returns to materials[0] and code 0, including parts that
				// were faded before.
				for (int i = 0; i < Brain.Length; i++)
				{
					
					if (Brain[i].name == Brain[Objid].name)
					{
						Brain[Objid].SetActive(true);
						Brain[Objid].GetComponent<MeshCollider>().enabled = true;
					}
					else
					{
						Brain[i].SetActive(true);
						Brain[i].GetComponent<MeshCollider>().enabled = true;
						Brain[i].GetComponent<knowobjects>().ACTIVE = true;
						rend = Brain[i].GetComponent<Renderer>();
						rend.enabled = true;
						rend.sharedMaterial = Brain[i].GetComponent<knowobjects>().materials[0];
						Brain[i].GetComponent<knowobjects>().knmaterial = 0;
					}
					
					
				}
				hideotheroptionchk = true;
				Text myText = hideotheropimg.GetComponent<Text>();
				myText.color = colordesele;
				myText.font = fontdesele;
			}
		}
	}

	
	/// <summary>
	/// Logs the camera's local X, Y and orthographic size, then prints each name that occurs more
	/// than once in Brain.
	/// </summary>
	public void copycamvalue()
	{
		print(objectname+"   "+camera.transform.localPosition.x + " \t" + camera.transform.localPosition.y+" "+ camera.orthographicSize);
		
		
		for (int i = 0; i < Brain.Length; i++)
		{
			int t=0;
			for (int j = 0; j < Brain.Length; j++)
			{
				if (Brain[i].name == Brain[j].name)
				{
					t++;
				// Each i reaches t == 2 at most once, so a name that occurs n times, with n at
				// least 2, prints n times, while a unique name never prints. For names A, B, A, A
				// is printed twice.
				if(t==2)
				{
					print(" \n"+Brain[i].name);
				}
				}
			}
		}
	}
	
	
	/// <summary>
	/// Toggles fading of every part except the selected one, tracked by fadeother_click.
	/// </summary>
	public void fadeeother()
	{
		
		if (selectedobj == true && cheakAnimationor3d == true)
		{
			
			if (fadeother_click == false)
			{
				for (int i = 0; i < Brain.Length; i++)
				{
					
					// Entries sharing the selected name get materials[0]; all others get
					// materials[1] and code 1. Active state is not changed, so hidden parts stay
					// inactive but now carry code 1.
					if (Brain[i].name == Brain[Objid].name)
					{
						rend = Brain[i].GetComponent<Renderer>();
						rend.enabled = true;
						rend.sharedMaterial = Brain[i].GetComponent<knowobjects>().materials[0];
						Brain[Objid].GetComponent<knowobjects>().knmaterial = 0;
						Brain[i].GetComponent<MeshCollider>().enabled = true;
					}
					else
					{
						rend = Brain[i].GetComponent<Renderer>();
						rend.enabled = true;
						rend.sharedMaterial = Brain[i].GetComponent<knowobjects>().materials[1];
						Brain[i].GetComponent<knowobjects>().knmaterial = 1;
						Brain[i].GetComponent<MeshCollider>().enabled = true;
					}
					
					
					
				}
				
				fadeother_click = true;
				fadeotheroptionchk = false;
				Text myText = fadeotheropimg.GetComponent<Text>();
				myText.color = colorsele;
				myText.font = fontsele;
				
			}
			
			else
			{
				// The second press returns every part to materials[0] and code 0, including parts
				// faded earlier by fadeobj.
				for (int i = 0; i < Brain.Length; i++)
				{
					rend = Brain[i].GetComponent<Renderer>();
					rend.enabled = true;
					rend.sharedMaterial = Brain[i].GetComponent<knowobjects>().materials[0];
					Brain[i].GetComponent<knowobjects>().knmaterial = 0; 
					Brain[i].GetComponent<MeshCollider>().enabled = true; 
					
				}
				Text myText = fadeotheropimg.GetComponent<Text>();
				myText.color = colordesele;
				myText.font = fontdesele;
				fadeother_click = false;
				fadeotheroptionchk = true;
				
			}
		}
	}
	
	
	/// <summary>
	/// Toggles only the selected part. Code 0 becomes materials[1] with code 1, and any other code,
	/// 3 included, goes to materials[0] with code 0. Either way sharedMaterial replaces the
	/// Select_material highlight.
	/// </summary>
	public void fadeobj()
	{
		
		if (selectedobj == true && cheakAnimationor3d == true)
		{
			
			rend = Brain[Objid].GetComponent<Renderer>();
			rend.enabled = true;
			objectname= string.Empty;
			if (Brain[Objid].GetComponent<knowobjects>().knmaterial == 0)
			{
				rend.sharedMaterial = Brain[Objid].GetComponent<knowobjects>().materials[1];
				Brain[Objid].GetComponent<knowobjects>().knmaterial = 1;
				
				fadeimg.GetComponent<Text>().color = colorsele;
				fadeimg.GetComponent<Text>().font = fontsele;
			}
			else
			{
				rend.sharedMaterial = Brain[Objid].GetComponent<knowobjects>().materials[0];
				Brain[Objid].GetComponent<knowobjects>().knmaterial = 0;
				
				fadeimg.GetComponent<Text>().color = colordesele;
				fadeimg.GetComponent<Text>().font = fontdesele;
			}
		}
		
	}

    /// <summary>
    /// panel_on_screen is only stored and returned by these three methods, so other components can
    /// set and read it.
    /// </summary>
    public void panel_on_screenin()
    {

        panel_on_screen = true;

    }
    public bool Get_panel_on_screen()
    {

        return panel_on_screen;

    }

    public void panel_on_screenout()
    {

        panel_on_screen = false;

    }

    /// <summary>
    /// Restores materials, codes, ACTIVE and colliders like refresh. It leaves active state, fonts,
    /// the isolate label and selectedobj unchanged, so the toggle buttons still act on Objid
    /// afterwards.
    /// </summary>
    public void refresh_for_search ()
    {
		fadeobj_firstclick_parentselect = false;
		fadeeother_firstclick_parentselect = false;
		fadeeother_firstclick_singal = false;
		fadeobj_firstclick_singal = false;
		
		objectname = string.Empty;
		fadeotheroptionchk = false;
		fadeotheroption = true;
		hideotheroptionchk = true;
		print("devlog " + Objid);
		Languageid = 0;
		
		isparentselect = false;
		
		for (int i = 0; i < Brain.Length; i++)
		{
			Brain[i].GetComponent<MeshCollider>().enabled = true;
			Brain[i].GetComponent<Renderer>().material = Brain[i].GetComponent<knowobjects>().materials[0];
			Brain[i].GetComponent<knowobjects>().ACTIVE = true;
			Brain[i].GetComponent<knowobjects>().knmaterial = 0;
				
				// Label colors are reset inside the loop, so when Brain is empty they keep their
				// previous colors.
				fadeimg.GetComponent<Text>().color = colordesele;
				
				hideimg.GetComponent<Text>().color = colordesele;
				
				fadeotheropimg.GetComponent<Text>().color = colordesele;
				hideotheropimg.GetComponent<Text>().color = colordesele; 
				isparentselect = false;
		}

		fadeotheroption = true;
		
		fadeobj_firstclick_parentselect = false;
		fadeeother_firstclick_parentselect = false;
		fadeeother_firstclick_singal = false;
		fadeobj_firstclick_singal = false;
    }

    void change_search_cam()
    {


    }
}
