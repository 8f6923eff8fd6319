using UnityEngine;

public class MTSMoreGames : MonoBehaviour
{
    private AndroidJavaObject activityContext;
    [HideInInspector]
    public bool IsExitShowing;
    [HideInInspector]
    public bool IsMoreGamesShowing;
    [HideInInspector]
    public string ExitPageURL;
    [HideInInspector]
    public string GameObjName;
    [HideInInspector]
    public string MoreGamesURL;
    private static MTSMoreGames _instance;
    private bool showExitView;
    private bool showWebView;
    private AndroidJavaObject toastExample;

    public void AndroidCallNonStatic()
    {
        using (AndroidJavaClass class2 = new AndroidJavaClass("com.xxxx.webViewClass"))
        {
            using (AndroidJavaObject obj2 = class2.GetStatic<AndroidJavaObject>("mContext"))
            {
                obj2.Call("setupViewStatic", new object[0]);
            }
        }
    }

    public void AndroidCallStatic()
    {
        using (AndroidJavaClass class2 = new AndroidJavaClass("xxx"))
        {
            this.showWebView = true;
            class2.CallStatic("showWebView", new object[] { string.Empty, "xxx" });
        }
    }

    private void Delay()
    {
        this.IsExitShowing = false;
    }

    public void HideGplus()
    {
    }

    public static MTSMoreGames Instance
    {
        get
        {
            if (MTSMoreGames._instance == null)
            {
                MTSMoreGames._instance = (MTSMoreGames) FindObjectOfType(typeof(MTSMoreGames));
            }
            return MTSMoreGames._instance;
        }
    }

    public bool IsShowingWebview
    {
        get
        {
            return (this.showWebView || this.showExitView);
        }
    }

    private void OnGUI()
    {
    }

    public void Share()
    {
        using (AndroidJavaClass class2 = new AndroidJavaClass("com.xxx.webViewClass"))
        {
            class2.CallStatic("nativeshare", new object[] { AdIDs.GameUrl, AdIDs.GameName + "\n" + AdIDs.Description });
        }
    }

    public void ShowGplus()
    {
    }

    public void ShowMoreGames()
    {
        this.showWebView = true;
        this.AndroidCallStatic();
    }

    public void ShowPromoPopup(string Description)
    {
        UnityEngine.Debug.Log("Showing Rate popup");
        using (AndroidJavaClass class2 = new AndroidJavaClass("com.xxx.webViewClass"))
        {
            class2.CallStatic("showPromo", new object[] { AdIDs.GameName, this.GameObjName, "PromoCallBack", Description });
        }
    }

    public void ShowRatePopup()
    {
        UnityEngine.Debug.Log("Showing Rate popup");
        using (AndroidJavaClass class2 = new AndroidJavaClass("com.xxx.webViewClass"))
        {
            class2.CallStatic("showRatePopup", new object[] { AdIDs.GameName });
        }
    }

    public void ShowToast(string message)
    {
        UnityEngine.Debug.Log("Showing Rate popup");
        using (AndroidJavaClass class2 = new AndroidJavaClass("com.xxx.webViewClass"))
        {
            class2.CallStatic("showToastMessage", new object[] { message });
        }
    }

    private void Start()
    {
    }

    private void Update()
    {
    }

    private void unityhideGplus(string str)
    {
        MonoBehaviour.print("---unity hide gplus---");
        base.Invoke("HideGplus", 2f);
        base.Invoke("ShowGplus", 2.5f);
    }

    private void unityhideWebView(string str)
    {
        MonoBehaviour.print("---unityhidewebview---");
        this.IsMoreGamesShowing = false;
        this.IsExitShowing = false;
    }
}
