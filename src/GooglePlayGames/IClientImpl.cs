using System;

using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;
using GooglePlayGames.Native;
using GooglePlayGames.Native.PInvoke;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;

namespace GooglePlayGames
{
    using BasicApi;
    using BasicApi.SavedGame;
    using BasicApi.Multiplayer;
    using Native.Cwrapper;
    using Native.PInvoke;
    using UnityEngine.SocialPlatforms;
    using UnityEngine.SocialPlatforms.Impl;

#if (UNITY_ANDROID || (UNITY_IPHONE && !NO_GPGS))
    internal interface IClientImpl
    {
        PlatformConfiguration CreatePlatformConfiguration(
            PlayGamesClientConfiguration clientConfig);

        TokenClient CreateTokenClient(bool reset);

        void GetPlayerStats(System.IntPtr apiClientPtr,
            System.Action<GooglePlayGames.BasicApi.CommonStatusCodes, GooglePlayGames.BasicApi.PlayerStats> callback);

        void SetGravityForPopups(System.IntPtr apiClient,
            GooglePlayGames.BasicApi.Gravity gravity);

    } 
#endif

    internal delegate void ReportProgress(string id,
            double progress, Action<bool> callback);

    internal interface TokenClient
    {
        string GetEmail();
        string GetAuthCode();
        string GetIdToken();
        void GetAnotherServerAuthCode(bool reAuthenticateIfNeeded,
            System.Action<string> callback);
        void Signout();
        void SetRequestAuthCode(bool flag, bool forceRefresh);
        void SetRequestEmail(bool flag);
        void SetRequestIdToken(bool flag);
        void SetWebClientId(string webClientId);
        void SetAccountName(string accountName);
        void AddOauthScopes(string[] scopes);
        void SetHidePopups(bool flag);
        bool NeedsToRun();
        void FetchTokens(System.Action<int> callback);
    }
}
