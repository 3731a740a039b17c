/*
 * Static wrapper around the Facebook SDK. Init starts the SDK, or records an app activation on
 * Android and iOS if it is already initialized. InitCallback does that activation after a first
 * successful init. Both InitCallback and AuthCallback then ask WelcomeSceneScript to recheck login
 * when the welcome scene is active, so its instance must exist in that scene. Login requests a
 * permission list, and OnHideUnity pauses game time while SDK UI hides the game.
 */
using UnityEngine;
using System.Collections.Generic;
using Facebook.Unity;
using UnityEngine.SceneManagement;

public static class FacebookManager  {

	public static void Init()
    {
		if (!FB.IsInitialized)
		{
			FB.Init ( InitCallback, OnHideUnity);
		}
		else
		{
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
				FB.ActivateApp();
			}
		}
    }

   
    private static void InitCallback()
	{
		if (FB.IsInitialized)
		{
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
				FB.ActivateApp();
			}

            Cons.Log("Facebook SDK Initialized");

            if (SceneManager.GetActiveScene().name == "WelcomeScene")
            {
                WelcomeSceneScript.instance.CheckUserLogin();
            }
		}
		else
		{
            Cons.Log("Failed to Initialize the Facebook SDK");
		}
    }


	private static void OnHideUnity(bool isGameShown)
    {
        if (!isGameShown)
        {
            // timeScale 0 stops time-scaled updates and tweens while the game is hidden; 1
            // restores normal speed.
            Time.timeScale = 0;
        }
        else
        {
            Time.timeScale = 1;
        }
    }

    public static void Login()
    {
		var perms = new List<string>(){"public_profile", "email", "user_friends", "publish_actions"};
        FB.LogInWithReadPermissions(perms, AuthCallback);
    }

    public static void Logout()
	{
		FB.LogOut();
	}

	private static void AuthCallback (ILoginResult result)
	{
        // Success is judged from FB.IsLoggedIn, not from the result object.
        if (FB.IsLoggedIn)
		{
			//Login Success
			AccessToken aToken = AccessToken.CurrentAccessToken;
            Cons.Log("Succes login to facebook");

			foreach( string perm in aToken.Permissions)
			{
			}

		}
		else
		{
			//Login Failed
            Cons.Log("User cancelled login");
		}

        if (SceneManager.GetActiveScene().name == "WelcomeScene")
        {
            WelcomeSceneScript.instance.CheckUserLogin();
        }
	}

}
