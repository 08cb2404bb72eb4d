/*
 * Shows or hides groups of scene objects named by eighteen inspector slots, and reports whether
 * those groups are all shown. Slot 1 is always used, and slots 2 to 18 take part only when their
 * onjname_N_ flag is set. For each slot, onclick finds the named object and takes the child array
 * from its childActive component. It then either reactivates each child with its first material,
 * or marks it with knmaterial 3 and deactivates it, depending on the shared status field. fstatus_
 * walks the same slots, rewrites status from those marks, and returns it. While rewardvedio is
 * active, onclick calls an ad panel instead.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each slot is a name string plus, from slot 2 on, a bool gate. onclick and fstatus_ test the same
/// gates in the same order, so a slot switched off in the inspector is neither changed nor counted.
/// </summary>
public class layer_show_hide : MonoBehaviour {

    /// <summary>
    /// Slot 1 has no gate: onclick and fstatus_ always look it up. It must therefore name an active
    /// scene object carrying a childActive component, or the GetComponent call on the null result
    /// of GameObject.Find throws.
    /// </summary>
    public string objname1;
    /// <summary>
    /// Gates slot 2. When objname2 is exactly "Female Muslce_Ok", the slot is also skipped if no
    /// active object of that name exists; any other name is looked up without that guard.
    /// </summary>
    public bool onjname_2_;
    public string objname2;
    /// <summary>
    /// Slots 3, 4 and 6 to 18 follow one pattern: a true gate means the name must resolve to an
    /// active object with childActive.
    /// </summary>
    public bool onjname_3_;
    public string objname3;
    /// <summary>
    /// While this object is active, onclick changes no layers and instead calls the Special Ads
    /// panel, passing this object's name to remove.
    /// </summary>
    public GameObject rewardvedio;

    public bool onjname_4_;
    public string objname4;

    /// <summary>
    /// Gates slot 5, which, like slot 2, gets an existence guard only when its name is exactly
    /// "Breast".
    /// </summary>
    public bool onjname_5_;
    public string objname5;

    public bool onjname_6_;
    public string objname6;

    public bool onjname_7_;
    public string objname7;

    public bool onjname_8_;
    public string objname8;

    public bool onjname_9_;
    public string objname9;

    public bool onjname_10_;
    public string objname10;

    public bool onjname_11_;
    public string objname11;

    public bool onjname_12_;
    public string objname12;

    public bool onjname_13_;
    public string objname13;

    public bool onjname_14_;
    public string objname14;

    public bool onjname_15_;
    public string objname15;

    public bool onjname_16_;
    public string objname16;

    public bool onjname_17_;
    public string objname17;

    public bool onjname_18_;
    public string objname18;

    /// <summary>
    /// Direction switch shared by both methods. onclick reads it (false shows every slot's
    /// children, true hides them) but never changes it, while fstatus_ overwrites it. Calling
    /// fstatus_ first therefore makes the next onclick act as a toggle.
    /// </summary>
    public bool status;

    public Material hide_material;

    /// <summary>
    /// Scratch array reassigned for every slot processed. After either method returns, it holds the
    /// children of the last slot that was looked up, not of slot 1.
    /// </summary>
    public GameObject[] parentchild;

    /// <summary>
    /// Reused for each child in turn during the show pass; it only carries a value between two
    /// statements.
    /// </summary>
    private Renderer rend;

    private bool selected;
    // Use this for initialization
    void Start () {
        
    }
    /// <summary>
    /// Applies one show-or-hide pass to every enabled slot, then refreshes the layer menu. All
    /// slots move in the same direction because status is read per slot but never written here.
    /// Example: with status true and slot 1 holding two children, both end with knmaterial 3 and
    /// inactive, so a following fstatus_ returns false and the next onclick shows them again.
    /// </summary>
    public  void onclick()
    {
        // Reads the reward object's own active flag; the layer work runs only when that object is
        // switched off.
        if (!rewardvedio.active)
        {




            // Set before any slot is touched, so the flag is raised even if a later lookup throws.
            // Requires an active object named Game with a kmain component.
            GameObject.Find("Game").GetComponent<kmain>().hideotheroptionchk = true;

            // 1
            parentchild = GameObject.Find(objname1).GetComponent<childActive>().Childgameobject;
            // The same status value is tested for each slot, so every slot goes the same way; an
            // empty child array makes either branch a no-op.
            if (!status)
            {
                // Show pass: each child needs knowobjects, Renderer and MeshCollider components,
                // since each is fetched and used without a null check.
                for (int i = 0; i < parentchild.Length; i++)
                {
                    // Undoes the hide pass's SetActive(false). The renderer and collider flags are
                    // then forced on too, so the child is drawn and has a collider even if either
                    // had been disabled on its own.
                    parentchild[i].SetActive(true);
                    // ACTIVE is set to true only in the show pass; the hide pass leaves it as it
                    // was.
                    parentchild[i].GetComponent<knowobjects>().ACTIVE = true;
                    rend = parentchild[i].GetComponent<Renderer>();
                    rend.enabled = true;
                    // Restores entry 0 of the child's own materials list through sharedMaterial,
                    // so the list must hold at least one material or the indexer throws.
                    rend.sharedMaterial = parentchild[i].GetComponent<knowobjects>().materials[0];
                    // Writing 0 clears the hidden mark 3; fstatus_ treats any value other than 3
                    // as shown.
                    parentchild[i].GetComponent<knowobjects>().knmaterial = 0;

                    parentchild[i].GetComponent<MeshCollider>().enabled = true;

                }
            }
            else
            {
                // Hide pass: only the knowobjects component is needed here, because deactivating
                // the child also stops its renderer and collider.
                for (int i = 0; i < parentchild.Length; i++)
                {
                    // The mark is written before SetActive(false). fstatus_ later reads it from
                    // the inactive child through GetComponent, which still works on inactive
                    // objects.
                    parentchild[i].GetComponent<knowobjects>().knmaterial = 3;
                    parentchild[i].SetActive(false);
                }
            }

            //2

            if (onjname_2_)
            {
                // Exact, case-sensitive comparison: only this one name gets the existence check
                // below, and a different spelling falls to the unguarded branch.
                if (objname2 == "Female Muslce_Ok")
                {
                    // GameObject.Find returns null for a missing or inactive object, and the Unity
                    // null converts to false, so the slot is quietly skipped rather than throwing.
                    if (GameObject.Find("Female Muslce_Ok"))
                    {
                        // Second lookup of the same name, made only after the guard above has
                        // found it.
                        parentchild = GameObject.Find(objname2).GetComponent<childActive>().Childgameobject;
                        if (!status)
                        {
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
                        }
                        else
                        {
                            // Hide branch for the guarded slot 2 target, identical in steps to
                            // slot 1's.
                            for (int i = 0; i < parentchild.Length; i++)
                            {
                                parentchild[i].GetComponent<knowobjects>().knmaterial = 3;
                                parentchild[i].SetActive(false);
                            }
                        }
                    }

                }
                else
                {
                    // Unguarded path for every other slot-2 name. A missing or inactive target
                    // makes GetComponent throw, which stops the remaining slots and the layer-menu
                    // refresh.
                    parentchild = GameObject.Find(objname2).GetComponent<childActive>().Childgameobject;
                    if (!status)
                    {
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
                    }
                    else
                    {
                        for (int i = 0; i < parentchild.Length; i++)
                        {
                            parentchild[i].GetComponent<knowobjects>().knmaterial = 3;
                            parentchild[i].SetActive(false);
                        }
                    }
                }
            }

            //3
            if (onjname_3_)
            {
                // Slot 3 and the later unguarded slots repeat slot 1's show or hide pass on their
                // own target, overwriting parentchild with that target's children.
                parentchild = GameObject.Find(objname3).GetComponent<childActive>().Childgameobject;
                if (!status)
                {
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
                }
                else
                {
                    for (int i = 0; i < parentchild.Length; i++)
                    {
                        parentchild[i].GetComponent<knowobjects>().knmaterial = 3;
                        parentchild[i].SetActive(false);
                    }
                }
            }

            //4

            if (onjname_4_)
            {
                // Slot 4 runs the same pass. A child listed under several slots is simply set
                // again to the same state, because status does not change between slots.
                parentchild = GameObject.Find(objname4).GetComponent<childActive>().Childgameobject;
                if (!status)
                {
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
                }
                else
                {
                    for (int i = 0; i < parentchild.Length; i++)
                    {
                        parentchild[i].GetComponent<knowobjects>().knmaterial = 3;
                        parentchild[i].SetActive(false);
                    }
                }
            }


            //5

            if (onjname_5_)
            {
                // Like slot 2, slot 5 is guarded only for this exact name, which lets the slot
                // name an object that may be absent or inactive at click time.
                if (objname5 == "Breast")
                {
                    // False here skips slot 5 and moves on to slot 6; no other slot depends on it.
                    if (GameObject.Find("Breast"))
                    {
                        parentchild = GameObject.Find(objname5).GetComponent<childActive>().Childgameobject;
                        if (!status)
                        {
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
                        }
                        else
                        {
                            for (int i = 0; i < parentchild.Length; i++)
                            {
                                parentchild[i].GetComponent<knowobjects>().knmaterial = 3;
                                parentchild[i].SetActive(false);
                            }
                        }
                    }
                }
                else
                {
                    // Any other slot-5 name is looked up unguarded and must resolve.
                    parentchild = GameObject.Find(objname5).GetComponent<childActive>().Childgameobject;
                    if (!status)
                    {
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
                    }
                    else
                    {
                        for (int i = 0; i < parentchild.Length; i++)
                        {
                            parentchild[i].GetComponent<knowobjects>().knmaterial = 3;
                            parentchild[i].SetActive(false);
                        }
                    }

                }
            }

            //6

            if (onjname_6_)
            {
                // Slot 6: its object must be active when clicked, since Find does not return
                // inactive objects.
                parentchild = GameObject.Find(objname6).GetComponent<childActive>().Childgameobject;
                if (!status)
                {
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
                }
                else
                {
                    for (int i = 0; i < parentchild.Length; i++)
                    {
                        parentchild[i].GetComponent<knowobjects>().knmaterial = 3;
                        parentchild[i].SetActive(false);
                    }
                }
            }

            //7

            if (onjname_7_)
            {
                // Slot 7: the target's childActive array is read fresh on every click, so changes
                // to that array between clicks are honored.
                parentchild = GameObject.Find(objname7).GetComponent<childActive>().Childgameobject;
                if (!status)
                {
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
                }
                else
                {
                    for (int i = 0; i < parentchild.Length; i++)
                    {
                        parentchild[i].GetComponent<knowobjects>().knmaterial = 3;
                        parentchild[i].SetActive(false);
                    }
                }
            }

            //8

            if (onjname_8_)
            {
                parentchild = GameObject.Find(objname8).GetComponent<childActive>().Childgameobject;
                if (!status)
                {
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
                }
                else
                {
                    for (int i = 0; i < parentchild.Length; i++)
                    {
                        parentchild[i].GetComponent<knowobjects>().knmaterial = 3;
                        parentchild[i].SetActive(false);
                    }
                }
            }

            //9

            if (onjname_9_)
            {
                // Slot 9: a throw in any earlier enabled slot means this slot is never reached in
                // that call.
                parentchild = GameObject.Find(objname9).GetComponent<childActive>().Childgameobject;
                if (!status)
                {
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
                }
                else
                {
                    for (int i = 0; i < parentchild.Length; i++)
                    {
                        parentchild[i].GetComponent<knowobjects>().knmaterial = 3;
                        parentchild[i].SetActive(false);
                    }
                }
            }

            //10

            if (onjname_10_)
            {
                // Slot 10: the show steps only assign values, so applying them to an already-shown
                // child leaves it the same.
                parentchild = GameObject.Find(objname10).GetComponent<childActive>().Childgameobject;
                if (!status)
                {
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
                }
                else
                {
                    for (int i = 0; i < parentchild.Length; i++)
                    {
                        parentchild[i].GetComponent<knowobjects>().knmaterial = 3;
                        parentchild[i].SetActive(false);
                    }
                }
            }

            //11

            if (onjname_11_)
            {
                // Slot 11: the hide steps likewise only assign, so hiding an already hidden child
                // leaves knmaterial at 3.
                parentchild = GameObject.Find(objname11).GetComponent<childActive>().Childgameobject;
                if (!status)
                {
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
                }
                else
                {
                    for (int i = 0; i < parentchild.Length; i++)
                    {
                        parentchild[i].GetComponent<knowobjects>().knmaterial = 3;
                        parentchild[i].SetActive(false);
                    }
                }
            }

            //12
            if (onjname_12_)
            {
                // Slot 12: children of this target need materials[0] just as slot 1's do, or the
                // show pass throws partway through the array, leaving earlier children shown.
                parentchild = GameObject.Find(objname12).GetComponent<childActive>().Childgameobject;
                if (!status)
                {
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
                }
                else
                {
                    for (int i = 0; i < parentchild.Length; i++)
                    {
                        parentchild[i].GetComponent<knowobjects>().knmaterial = 3;
                        parentchild[i].SetActive(false);
                    }
                }
            }

            //13
            if (onjname_13_)
            {
                // Slot 13: an exception partway through any loop leaves the children before it
                // already changed; nothing is restored.
                parentchild = GameObject.Find(objname13).GetComponent<childActive>().Childgameobject;
                if (!status)
                {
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
                }
                else
                {
                    for (int i = 0; i < parentchild.Length; i++)
                    {
                        parentchild[i].GetComponent<knowobjects>().knmaterial = 3;
                        parentchild[i].SetActive(false);
                    }
                }
            }

            //14

            if (onjname_14_)
            {
                // Slot 14: unlike slots 2 and 5, no name gets special treatment here, so its
                // object must always be present and active when the gate is set.
                parentchild = GameObject.Find(objname14).GetComponent<childActive>().Childgameobject;
                if (!status)
                {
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
                }
                else
                {
                    for (int i = 0; i < parentchild.Length; i++)
                    {
                        parentchild[i].GetComponent<knowobjects>().knmaterial = 3;
                        parentchild[i].SetActive(false);
                    }
                }
            }

            //15

            if (onjname_15_)
            {
                // Slot 15: its Find runs on each click; the lookup result is not cached between
                // calls.
                parentchild = GameObject.Find(objname15).GetComponent<childActive>().Childgameobject;
                if (!status)
                {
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
                }
                else
                {
                    for (int i = 0; i < parentchild.Length; i++)
                    {
                        parentchild[i].GetComponent<knowobjects>().knmaterial = 3;
                        parentchild[i].SetActive(false);
                    }
                }
            }

            //16

            if (onjname_16_)
            {
                // Slot 16: the same status value read for slot 1 still governs this slot.
                parentchild = GameObject.Find(objname16).GetComponent<childActive>().Childgameobject;
                if (!status)
                {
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
                }
                else
                {
                    for (int i = 0; i < parentchild.Length; i++)
                    {
                        parentchild[i].GetComponent<knowobjects>().knmaterial = 3;
                        parentchild[i].SetActive(false);
                    }
                }
            }

            //17
            if (onjname_17_)
            {
                // Slot 17: if objname17 names the same object as an earlier slot, its children are
                // processed twice with identical results.
                parentchild = GameObject.Find(objname17).GetComponent<childActive>().Childgameobject;
                if (!status)
                {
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
                }
                else
                {
                    for (int i = 0; i < parentchild.Length; i++)
                    {
                        parentchild[i].GetComponent<knowobjects>().knmaterial = 3;
                        parentchild[i].SetActive(false);
                    }
                }

            }
            //18
            if (onjname_18_)
            {
                // Slot 18 is the last gated slot; once it finishes, control passes to the
                // layer-menu refresh.
                parentchild = GameObject.Find(objname18).GetComponent<childActive>().Childgameobject;
                if (!status)
                {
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
                }
                else
                {
                    for (int i = 0; i < parentchild.Length; i++)
                    {
                        parentchild[i].GetComponent<knowobjects>().knmaterial = 3;
                        parentchild[i].SetActive(false);
                    }
                }

            }




            // Refreshes the layer menu only after all slots are processed. Requires an active
            // object named Layer menu with a layer_manage component.
            GameObject.Find("Layer menu").GetComponent<layer_manage>().Update_LAYER();

            GameObject.Find("Layer menu").GetComponent<layer_manage>().Update_LAYER();

        }
        else
        {
            // Ad branch: no layer changes and status is untouched. start1 runs before remove, and
            // remove receives the reward object's name.
            GameObject.Find("Special Ads").GetComponent<Rewaedpanalclick>().start1();
            GameObject.Find("Special Ads").GetComponent<Rewaedpanalclick>().remove(rewardvedio.name);
        }

    }


   /// <summary>
   /// Returns true only if every child of every checked slot has a knmaterial other than 3. It
   /// stops at the first 3 found and returns false, and the result is also stored in status for
   /// onclick. Slots are checked in onclick's order and with its gates. Example: slot 1 children
   /// [0, 0] and enabled slot 2 children [0, 3] give true, true, true, then false at slot 2's
   /// second child, and slots 3 to 18 are not looked at.
   /// </summary>
   public  bool fstatus_()
    {


        // 1
        parentchild = GameObject.Find(objname1).GetComponent<childActive>().Childgameobject;
        // Each non-3 child sets status to true; an empty array leaves status as it was, which
        // matters when all checked arrays are empty.
        for (int i = 0; i < parentchild.Length; i++)
        {
            if (parentchild[i].GetComponent<knowobjects>().knmaterial != 3)
            {
                // Written for each shown child. Because a 3 returns at once, status can only be
                // made true here after a loop that scanned at least one child.
                status = true;
            }
            else
            {
                status = false;
                // The first hidden child decides the answer; later children and slots are not
                // inspected.
                return status;
            }
        }



        //2

        if (onjname_2_ && (objname2 != "Female Muslce_Ok" || GameObject.Find(objname2)))
        {
            // The gate above folds slot 2's guard into one test. It skips the slot when the flag
            // is off, or when the name is exactly "Female Muslce_Ok" and no active object has it.
            parentchild = GameObject.Find(objname2).GetComponent<childActive>().Childgameobject;
            for ( int i = 0; i < parentchild.Length; i++)
            {
                if (parentchild[i].GetComponent<knowobjects>().knmaterial != 3)
                {
                    status = true;
                }
                else
                {
                    status = false;
                    // Returning here skips slots 3 to 18 entirely.
                    return status;
                }
            }
        }

        //3
        if (onjname_3_)
        {
            // Slot 3 onward repeat the same scan; a missing target with its gate set throws here
            // just as in onclick.
            parentchild = GameObject.Find(objname3).GetComponent<childActive>().Childgameobject;
            for ( int i = 0; i < parentchild.Length; i++)
            {
                if (parentchild[i].GetComponent<knowobjects>().knmaterial != 3)
                {
                    status = true;
                }
                else
                {
                    status = false;
                    return status;
                }
            }
        }

        //4

        if (onjname_4_)
        {
            parentchild = GameObject.Find(objname4).GetComponent<childActive>().Childgameobject;
            for (int i = 0; i < parentchild.Length; i++)
            {
                if (parentchild[i].GetComponent<knowobjects>().knmaterial != 3)
                {
                    status = true;
                }
                else
                {
                    status = false;
                    return status;
                }
            }
        }


        //5

        if (onjname_5_)
        {
            // Slot 5 keeps its guard as nested ifs, with the same effect as slot 2's combined
            // condition.
            if (objname5 == "Breast")
            {
                // An absent or inactive "Breast" object leaves status unchanged and moves on to
                // slot 6.
                if (GameObject.Find("Breast"))
                {
                    parentchild = GameObject.Find(objname5).GetComponent<childActive>().Childgameobject;
                    for (int i = 0; i < parentchild.Length; i++)
                    {
                        if (parentchild[i].GetComponent<knowobjects>().knmaterial != 3)
                        {
                            status = true;
                        }
                        else
                        {
                            status = false;
                            return status;
                        }
                    }
                }
            }
            else
            {
                // Unguarded slot-5 names must resolve or the lookup throws.
                parentchild = GameObject.Find(objname5).GetComponent<childActive>().Childgameobject;
                for (int i = 0; i < parentchild.Length; i++)
                {
                    if (parentchild[i].GetComponent<knowobjects>().knmaterial != 3)
                    {
                        status = true;
                    }
                    else
                    {
                        status = false;
                        return status;
                    }
                }

            }
        }

        //6
        if (onjname_6_)
        {
            // Slot 6: a target that is present but has no children adds nothing to the result.
            parentchild = GameObject.Find(objname6).GetComponent<childActive>().Childgameobject;
            for (int i = 0; i < parentchild.Length; i++)
            {
                if (parentchild[i].GetComponent<knowobjects>().knmaterial != 3)
                {
                    status = true;
                }
                else
                {
                    status = false;
                    return status;
                }
            }
        }

        //7

        if (onjname_7_)
        {
            // Slot 7: children marked 3 by onclick's hide pass make this return false as soon as
            // the first one is reached.
            parentchild = GameObject.Find(objname7).GetComponent<childActive>().Childgameobject;
            for (int i = 0; i < parentchild.Length; i++)
            {
                if (parentchild[i].GetComponent<knowobjects>().knmaterial != 3)
                {
                    status = true;
                }
                else
                {
                    status = false;
                    return status;
                }
            }
        }

        //8

        if (onjname_8_)
        {
            // A gated-off slot cannot turn the result false, even if its children are hidden.
            parentchild = GameObject.Find(objname8).GetComponent<childActive>().Childgameobject;
            for (int i = 0; i < parentchild.Length; i++)
            {
                if (parentchild[i].GetComponent<knowobjects>().knmaterial != 3)
                {
                    status = true;
                }
                else
                {
                    status = false;
                    return status;
                }
            }
        }


        //9

        if (onjname_9_)
        {
            // Slot 9 is reached only if slots 1 to 8 produced no 3.
            parentchild = GameObject.Find(objname9).GetComponent<childActive>().Childgameobject;
            for (int i = 0; i < parentchild.Length; i++)
            {
                if (parentchild[i].GetComponent<knowobjects>().knmaterial != 3)
                {
                    status = true;
                }
                else
                {
                    status = false;
                    return status;
                }
            }
        }

        //10
        if (onjname_10_)
        {
            parentchild = GameObject.Find(objname10).GetComponent<childActive>().Childgameobject;
            for (int i = 0; i < parentchild.Length; i++)
            {
                if (parentchild[i].GetComponent<knowobjects>().knmaterial != 3)
                {
                    status = true;
                }
                else
                {
                    status = false;
                    return status;
                }
            }
        }

        //11

        if (onjname_11_)
        {
            // Slot 11: knmaterial is compared with 3 only, so 0 and any other value count as
            // shown.
            parentchild = GameObject.Find(objname11).GetComponent<childActive>().Childgameobject;
            for (int i = 0; i < parentchild.Length; i++)
            {
                if (parentchild[i].GetComponent<knowobjects>().knmaterial != 3)
                {
                    status = true;
                }
                else
                {
                    status = false;
                    return status;
                }
            }
        }


        //12
        if (onjname_12_)
        {
            // Slot 12: only the knmaterial value is read here. Renderer and collider state are not
            // consulted, so a child hidden by other means still counts as shown.
            parentchild = GameObject.Find(objname12).GetComponent<childActive>().Childgameobject;
            for (int i = 0; i < parentchild.Length; i++)
            {
                if (parentchild[i].GetComponent<knowobjects>().knmaterial != 3)
                {
                    status = true;
                }
                else
                {
                    status = false;
                    return status;
                }
            }
        }


        //13
        if (onjname_13_)
        {
            // Slot 13: inactive children are scanned like active ones; only the knmaterial value
            // decides.
            parentchild = GameObject.Find(objname13).GetComponent<childActive>().Childgameobject;
            for (int i = 0; i < parentchild.Length; i++)
            {
                if (parentchild[i].GetComponent<knowobjects>().knmaterial != 3)
                {
                    status = true;
                }
                else
                {
                    status = false;
                    return status;
                }
            }
        }


        //14

        if (onjname_14_)
        {
            parentchild = GameObject.Find(objname14).GetComponent<childActive>().Childgameobject;
            for (int i = 0; i < parentchild.Length; i++)
            {
                if (parentchild[i].GetComponent<knowobjects>().knmaterial != 3)
                {
                    status = true;
                }
                else
                {
                    status = false;
                    return status;
                }
            }
        }


        //15

        if (onjname_15_)
        {
            // Slot 15: a throw here from a missing target reaches the caller with status left at
            // whatever the earlier slots wrote.
            parentchild = GameObject.Find(objname15).GetComponent<childActive>().Childgameobject;
            for (int i = 0; i < parentchild.Length; i++)
            {
                if (parentchild[i].GetComponent<knowobjects>().knmaterial != 3)
                {
                    status = true;
                }
                else
                {
                    status = false;
                    return status;
                }
            }
        }


        //16

        if (onjname_16_)
        {
            parentchild = GameObject.Find(objname16).GetComponent<childActive>().Childgameobject;
            for (int i = 0; i < parentchild.Length; i++)
            {
                if (parentchild[i].GetComponent<knowobjects>().knmaterial != 3)
                {
                    status = true;
                }
                else
                {
                    status = false;
                    return status;
                }
            }
        }

        //17
        if (onjname_17_)
        {
            // Slot 17: gates are read at call time, so flipping one in the inspector changes the
            // next result.
            parentchild = GameObject.Find(objname17).GetComponent<childActive>().Childgameobject;
            for (int i = 0; i < parentchild.Length; i++)
            {
                if (parentchild[i].GetComponent<knowobjects>().knmaterial != 3)
                {
                    status = true;
                }
                else
                {
                    status = false;
                    return status;
                }
            }
        }

        //18

        if (onjname_18_)
        {
            // Slot 18 is scanned last; getting past it means no checked child was marked 3.
            parentchild = GameObject.Find(objname18).GetComponent<childActive>().Childgameobject;
            for (int i = 0; i < parentchild.Length; i++)
            {
                if (parentchild[i].GetComponent<knowobjects>().knmaterial != 3)
                {
                    status = true;
                }
                else
                {
                    status = false;
                    return status;
                }
            }
        }

        // Reached only when no 3 was found. If at least one child was scanned the value is true;
        // if every checked array was empty, it is whatever status held before the call, possibly
        // false.
        return status;
    }

	// Update is called once per frame
	void Update () {
	
	}




}
