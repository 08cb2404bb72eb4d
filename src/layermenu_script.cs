using UnityEngine;

public class layermenu_script : MonoBehaviour {

    public bool conviewd = false;
    public GameObject Canvasob;// holder for the animation
    public Animator outview;//animation

     public Transform t;//transform position
    public GameObject slidemenuout;//transform object referce

    public float speed = 1f;//speed of animation
// Use this for initialization

    public void Start () {
        //map the animator and transform from the animating
        conviewd = false;
        // Canvasob must carry an Animator. conviewd was reset just above, so the first click
        // always opens the menu, whatever the Inspector held.
        outview = Canvasob.GetComponent<Animator>();
        t = slidemenuout.GetComponent<Transform>();
	}

    //on click
    public void hidek()
    {

        // Does nothing while "Vertibra" or "animation_Panel" is active in the scene.
        if (!GameObject.Find("Vertibra") && !GameObject.Find("animation_Panel"))
        {
            // conviewd true means the last click slid the menu in. This branch slides it out and
            // restores the camera fade.
            if (conviewd == true)
            {
                GameObject.Find("layerSideMenuInOut").GetComponent<Animator>().SetBool("back", false);
                this.outview.SetBool("back", false);

                GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(true, 1, 2);

                conviewd = false;

            }
            else
            {
                this.outview.SetBool("back", true);
                outview.SetBool("seetstop", true);

                GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(false, 0, 1);
                GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(false, 1, 2);
                GameObject.Find("CameraSystem").GetComponent<SmoothOrbitCam>().fadeval(false, 1, 3);


                if (GameObject.Find("vartibrapan"))
                {
                    GameObject.Find("vartibrapan").SetActive(false);
                }

                gameObject.GetComponent<Animator>().SetBool("back", true);
                conviewd = true;



            }

            //if side infomation panal is open while open skeliton set to hide
            if (GameObject.Find("infopananimation").GetComponent<conhide>().conview && conviewd)
            {
                // Runs only when the menu has just opened, so the info panel is closed whenever
                // the side menu comes in.
                GameObject.Find("infopananimation").GetComponent<conhide>().hidek_forinfoclick();
            }

        }//if vertibra
    }






}
