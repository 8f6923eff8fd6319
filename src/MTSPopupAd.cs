/*
 * Shows up to six cross-promotion icons through a dedicated camera. SetPositions runs at Start and
 * applies any assigned textures to the icon renderers. Update raycasts from the first touch
 * through PopupCamera and opens the URL paired with whichever icon was hit.
 */
using UnityEngine;

public class MTSPopupAd : MonoBehaviour
{
    public Camera PopupCamera;
    public GameObject LeftIcon;
    public GameObject RightIcon;
    public GameObject MoreGames;
    public GameObject LeftICon1;
    public GameObject RightICon1;
    public GameObject MoreGames1;
    [HideInInspector]
    public string LeftURL;
    [HideInInspector]
    public string RightURL;
    [HideInInspector]
    public string thirdURL;
    [HideInInspector]
    public string Left1URL;
    [HideInInspector]
    public string Right1URL;
    [HideInInspector]
    public string third1URL;
    [HideInInspector]
    public string PublisherName;
    public Texture2D LeftIconTexture;
    public Texture2D RightIconTexture;
    public Texture2D MoreGamesIconTexture;
    public Texture2D LeftIcon1Texture;
    public Texture2D RightIcon1Texture;
    public Texture2D MoreGamesIcon1Texture;
    private float height;
    [HideInInspector]
    public float offSet = 0.25f;
    private string moreGamesURL = "market://details?id={0}";
    private Ray ray;
    private RaycastHit hit;
    private Vector3 touchPosition;
    private float width;

    private void Start()
    {
        this.SetPositions();
    }

    private void Update()
    {
        // Input is handled only on frames with at least one touch. Mouse button 0 must also go
        // down that frame, which Unity by default reports when a touch begins.
        if (Input.touchCount > 0)
        {
            this.touchPosition = Input.GetTouch(0).position;
            this.ray = this.PopupCamera.ScreenPointToRay(this.touchPosition);
            // Physics.Raycast returns only the nearest collider on the default raycast layers, so
            // a non-icon collider in front of an icon blocks the tap and nothing opens.
            if (Physics.Raycast(this.ray, out this.hit) && ((Input.GetMouseButtonDown(0))))
            {
                // The hit object is compared against each icon in turn, and the first match opens
                // its URL; a hit on any other object does nothing. Each icon needs its own
                // collider for this to work.
                if (this.hit.collider.gameObject == this.LeftIcon)
                {
                    Application.OpenURL(this.LeftURL);
                    UnityEngine.Debug.Log("URL : " + this.LeftURL);
                }
                else if (this.hit.collider.gameObject == this.RightIcon)
                {
                    Application.OpenURL(this.RightURL);
                    UnityEngine.Debug.Log("URL : " + this.RightURL);
                }
                else if (this.hit.collider.gameObject == this.MoreGames)
                {
                    UnityEngine.Debug.Log("URL : " + this.thirdURL);
                    Application.OpenURL(this.thirdURL);
                }
                else if (this.hit.collider.gameObject == this.RightICon1)
                {
                    UnityEngine.Debug.Log("URL : " + this.Right1URL);
                    Application.OpenURL(this.Right1URL);
                }
                else if (this.hit.collider.gameObject == this.MoreGames1)
                {
                    UnityEngine.Debug.Log("URL : " + this.third1URL);
                    Application.OpenURL(this.third1URL);
                }
                else if (this.hit.collider.gameObject == this.LeftICon1)
                {
                    UnityEngine.Debug.Log("URL : " + this.Left1URL);
                    Application.OpenURL(this.Left1URL);
                }
            }
        }
    }

    public void SetPositions()
    {
        // This is the camera's visible area in world units: an orthographic size of 5 and an
        // aspect of 16:9 give a height of 10 and a width of about 17.8.
        this.height = this.PopupCamera.orthographicSize * 2f;
        this.width = this.PopupCamera.aspect * this.height;
        if (this.LeftIconTexture != null)
        {
            // Setting .material gives this renderer its own material instance, so the texture does
            // not change other objects that share the material. A null texture leaves the icon as
            // it is.
            this.LeftIcon.GetComponent<Renderer>().material.mainTexture = this.LeftIconTexture;
        }
        if (this.RightIconTexture != null)
        {
            this.RightIcon.GetComponent<Renderer>().material.mainTexture = this.RightIconTexture;
        }
        if (this.MoreGamesIconTexture != null)
        {
            this.MoreGames.GetComponent<Renderer>().material.mainTexture = this.MoreGamesIconTexture;
        }
        if (this.LeftIcon1Texture != null)
        {
            this.LeftICon1.GetComponent<Renderer>().material.mainTexture = this.LeftIcon1Texture;
        }
        if (this.RightIcon1Texture != null)
        {
            this.RightICon1.GetComponent<Renderer>().material.mainTexture = this.RightIcon1Texture;
        }
        if (this.MoreGamesIcon1Texture != null)
        {
            UnityEngine.Debug.Log("MoreGamesIcon1Texture" + this.MoreGamesIcon1Texture);
            this.MoreGames1.GetComponent<Renderer>().material.mainTexture = this.MoreGamesIcon1Texture;
        }
    }
}
