/*
 * Internal platform hooks. A delegate reports achievement-style progress with a completion
 * callback. The client implementation creates platform configuration and token clients, and
 * fetches player stats for a native API client handle through a callback. The token client returns
 * tokens, a code and an email, with the authorization code and ID token keyed by a server client
 * ID.
 */
using GooglePlayGames.BasicApi;
using GooglePlayGames.Native.PInvoke;
using System;

namespace GooglePlayGames
{
    internal delegate void ReportProgress(string id, double progress, System.Action<bool> callback);

    internal interface IClientImpl
    {
        PlatformConfiguration CreatePlatformConfiguration();
        TokenClient CreateTokenClient();
        void GetPlayerStats(IntPtr apiClient, System.Action<CommonStatusCodes, PlayGamesLocalUser.PlayerStats> callback);
    }

    internal interface TokenClient
    {
        string GetAccessToken();
        string GetAuthorizationCode(string serverClientId);
        string GetEmail();
        string GetIdToken(string serverClientId);
    }
}
