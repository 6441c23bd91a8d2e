// Stand-in for the Facebook SDK for Unity (Facebook.Unity): FB, AccessToken and the login result. Not rebuilt: it
// initialises, but no one is ever signed in; a login attempt answers with an error and no token.
using System.Collections.Generic;

namespace Facebook.Unity
{
	public delegate void InitDelegate();

	public delegate void FacebookDelegate<T>(T result) where T : IResult;

	public interface IResult
	{
		string Error { get; }
		bool Cancelled { get; }
		string RawResult { get; }
	}

	public interface ILoginResult : IResult
	{
		AccessToken AccessToken { get; }
	}

	public class AccessToken
	{
		public static AccessToken CurrentAccessToken { get; internal set; }

		public string TokenString { get; private set; }
		public string UserId { get; private set; }
	}

	internal class LoginResult : ILoginResult
	{
		public string Error { get; internal set; }
		public bool Cancelled { get; internal set; }
		public string RawResult { get; internal set; }
		public AccessToken AccessToken { get; internal set; }
	}

	public static class FB
	{
		public static string AppId { get { return string.Empty; } }

		public static bool IsLoggedIn { get { return AccessToken.CurrentAccessToken != null; } }

		public static void Init(InitDelegate onInitComplete = null)
		{
			if (onInitComplete != null)
			{
				onInitComplete();
			}
		}

		// Answers "not signed in": an error, no token.
		public static void LogInWithReadPermissions(IEnumerable<string> permissions = null, FacebookDelegate<ILoginResult> callback = null)
		{
			if (callback != null)
			{
				callback(new LoginResult { Error = "Facebook sign-in is not available", RawResult = string.Empty });
			}
		}

		public static void LogOut()
		{
			AccessToken.CurrentAccessToken = null;
		}
	}
}
