/*
 * Persistent ad manager that loads the ad IDs in Awake, then starts the inherited XML loading
 * coroutine in Start.
 */
using System;
using UnityEngine;

public class MTSAdsManager : MTSReadXML
{
    public static bool IsAdmobReadyToDisplay;
    private static MTSAdsManager _instance;
    private DateTime adShownTime;

    public static MTSAdsManager Instance
    {
        get
        {
            // The search runs only while nothing is cached. If no instance exists it returns null,
            // and each later access searches again.
            if (MTSAdsManager._instance == null)
            {
                MTSAdsManager._instance = (MTSAdsManager) FindObjectOfType(typeof(MTSAdsManager));
            }
            return MTSAdsManager._instance;
        }
    }

    private void Awake()
    {
        // Keeps this object alive across scene loads so the manager survives scene changes.
        UnityEngine.Object.DontDestroyOnLoad(this);
        base.GameObjName = base.name;
        AdIDs.GetAllIDs();
        UnityEngine.Debug.Log("Admob id : " + AdIDs.Admob_ID + " :: GameObj name :: " + base.GameObjName);
    }

    private void Start()
    {
        BribeviaDebug.Log("Authenticating play game services ");
        base.StartCoroutine(base.LoadXmlAllinone());
    }

    public void ShowAd(GameState currentState)
    {
    }

    public void ShowPopupAd(GameState currentState)
    {
    }

    public void InstantiatePopupAd(AdDetails adDetails, bool isLeftOn, bool isRightOn)
    {
    }

    public void ShowPopupAd()
    {
    }

    public void HidePopupAd()
    {
    }
}
