/*
 * Receives a finished result through onResult; R must implement Result.
 */
using Com.Google.Android.Gms.Common.Api;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace Com.Google.Android.Gms.Common.Api
{
    public interface ResultCallback<R> where R : Com.Google.Android.Gms.Common.Api.Result
    {
        void onResult(R arg_Result_1);
    }
}
