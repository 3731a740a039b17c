// Stand-in for the Facebook SDK (Facebook.Unity), a sign-in service: Init answers at once, a login signs in
// with the asked permissions, LogOut signs out. Nothing goes over a network.
using System.Collections.Generic;

namespace Facebook.Unity
{
	public delegate void InitDelegate();
	public delegate void HideUnityDelegate(bool isUnityShown);
	public delegate void FacebookDelegate<T>(T result) where T : IResult;

	public interface IResult
	{
		string Error { get; }
		bool Cancelled { get; }
	}

	public interface ILoginResult : IResult
	{
		AccessToken AccessToken { get; }
	}

	public class AccessToken
	{
		public static AccessToken CurrentAccessToken { get; internal set; }
		public IEnumerable<string> Permissions { get; internal set; }
	}

	class LoginResult : ILoginResult
	{
		/// <summary>
		/// No login here fails or is cancelled, and every permission asked for is granted, unlike
		/// the real SDK, where the user can cancel or decline permissions.
		/// </summary>
		public string Error => null;
		public bool Cancelled => false;
		public AccessToken AccessToken { get; set; }
	}

	public static class FB
	{
		public static bool IsInitialized { get; private set; }
		public static bool IsLoggedIn => AccessToken.CurrentAccessToken != null;

		public static void Init(InitDelegate onInitComplete = null, HideUnityDelegate onHideUnity = null)
		{
			IsInitialized = true;
			onInitComplete?.Invoke();
		}

		public static void ActivateApp() { }

		public static void LogInWithReadPermissions(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback)
		{
			AccessToken.CurrentAccessToken = new AccessToken { Permissions = new List<string>(permissions) };
			callback?.Invoke(new LoginResult { AccessToken = AccessToken.CurrentAccessToken });
		}

		public static void LogOut() { AccessToken.CurrentAccessToken = null; }
	}
}
