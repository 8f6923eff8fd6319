/*
 * Bridges to an Android Java class for the share sheet, the promo, rate and toast popups and a web
 * view, calling its static methods through AndroidJavaClass. Flags record whether a web view or
 * exit view is up, and unityhideWebView clears the showing flags.
 */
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
        // Each using block disposes the Java proxy once the call returns, so no reference is held
        // between calls.
        using (AndroidJavaClass webViewClass = new AndroidJavaClass("com.xxxx.webViewClass"))
        {
            // Reads the static field mContext and calls the instance method setupViewStatic on the
            // object it holds.
            using (AndroidJavaObject context = webViewClass.GetStatic<AndroidJavaObject>("mContext"))
            {
                context.Call("setupViewStatic");
            }
        }
    }

    public void AndroidCallStatic()
    {
        using (AndroidJavaClass webViewClass = new AndroidJavaClass("xxx"))
        {
            this.showWebView = true;
            webViewClass.CallStatic("showWebView", string.Empty, "xxx");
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
        using (AndroidJavaClass webViewClass = new AndroidJavaClass("com.xxx.webViewClass"))
        {
            // The share text is the game name and description joined by a newline, sent together
            // with the game URL.
            webViewClass.CallStatic("nativeshare", AdIDs.GameUrl, AdIDs.GameName + "\n" + AdIDs.Description);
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
        using (AndroidJavaClass webViewClass = new AndroidJavaClass("com.xxx.webViewClass"))
        {
            // GameObjName must be set before this call, since it is passed to Java together with
            // the method name PromoCallBack.
            webViewClass.CallStatic("showPromo", AdIDs.GameName, this.GameObjName, "PromoCallBack", Description);
        }
    }

    public void ShowRatePopup()
    {
        UnityEngine.Debug.Log("Showing Rate popup");
        using (AndroidJavaClass webViewClass = new AndroidJavaClass("com.xxx.webViewClass"))
        {
            webViewClass.CallStatic("showRatePopup", AdIDs.GameName);
        }
    }

    public void ShowToast(string message)
    {
        UnityEngine.Debug.Log("Showing Rate popup");
        using (AndroidJavaClass webViewClass = new AndroidJavaClass("com.xxx.webViewClass"))
        {
            webViewClass.CallStatic("showToastMessage", message);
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
        // HideGplus runs after two seconds and ShowGplus half a second after that.
        base.Invoke("HideGplus", 2f);
        base.Invoke("ShowGplus", 2.5f);
    }

    /// <summary>
    /// Its single string parameter, unused here, matches the signature UnitySendMessage requires
    /// for a method called by name.
    /// </summary>
    private void unityhideWebView(string str)
    {
        MonoBehaviour.print("---unityhidewebview---");
        this.IsMoreGamesShowing = false;
        this.IsExitShowing = false;
    }
}
