/*
 * Wraps Unity Ads for one rewarded video placement and reports each outcome to
 * MapSceneScript.instance. Awake picks the game ID for the running platform and registers a
 * persistent singleton. Init initializes the SDK only once, and Show either starts the video with
 * HandleShowResult as its callback or reports that no video is ready.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class UnityAdsHandler : MonoBehaviour {
    public const string rewardedVideoZone = "rewardedVideo";

    public static UnityAdsHandler instance;
    
    [SerializeField]
    private string iosGameId;

    [SerializeField]
    private string androidGameId;

    [SerializeField]
    private bool enableTestMode = false;
    
    private string gameId;

    private void Awake() {
        // iPhone players use iosGameId; every other platform, the editor included, uses
        // androidGameId.
        gameId = Application.platform == RuntimePlatform.IPhonePlayer ? iosGameId : androidGameId;
        CreateInstance();
    }

    private void CreateInstance() {
        Debug.Log("Creating instance for unity Ads Handler");

        if (instance == null) {
            instance = this;
            DontDestroyOnLoad(gameObject);
        } else {
            DestroyImmediate(gameObject);
        }
    }
    
    public void Init() {
        // An empty ID or an unsupported platform only logs a message and leaves the SDK
        // uninitialized.
        if (string.IsNullOrEmpty(gameId)) {
            Debug.Log("Failed to initialize Unity Ads. Game ID is null or empty.");
        } else if (!Advertisement.isSupported) {
            Cons.Log("Unable to initialize Unity Ads. Platform not supported.");
        } else if (!Advertisement.isInitialized) {
            Cons.Log(string.Format("Initialize Unity Ads using Game ID {0} with Test Mode {1}.", gameId, (enableTestMode ? "enabled" : "disabled")));
            Advertisement.Initialize(gameId, enableTestMode);
        }
    }
    
    public void OnEnable() {
    }
    
    public void OnDisable() {
    }
    
    public void Show() {
        // When the SDK is not initialized, this call only starts Init and returns. Nothing is
        // shown, so the caller must call Show again later.
        if (!Advertisement.isInitialized) {
            Cons.Log("Unity ads not initialized");
            Init();
            return;
        }
        
        if (Advertisement.IsReady(rewardedVideoZone)) {
            Cons.Log("Showing unity ads");
            ShowOptions options = new ShowOptions();
            options.resultCallback = HandleShowResult;
            Advertisement.Show(rewardedVideoZone, options);
        } else {
            // HandleShowResult gives the same MovieIsNotReady response when playback fails.
            MapSceneScript.instance.MovieIsNotReady();
        }
    }
    
    private void HandleShowResult(ShowResult result) {
        switch (result) {
            // Only a finished video triggers the reward through MapSceneScript; a skipped one gets
            // its own callback.
            case ShowResult.Finished:
                Cons.Log("Video completed. User rewarded " + AdManager.watchAdsReward + " coins.");
                       MapSceneScript.instance.ShowAdsReward();
                break;
            case ShowResult.Skipped:
                Cons.Log("Video was skipped.");
                MapSceneScript.instance.MovieSkipped();
                break;
            case ShowResult.Failed:
                Cons.Log("Video failed to show.");
                MapSceneScript.instance.MovieIsNotReady();
                break;
        }
    }
}
