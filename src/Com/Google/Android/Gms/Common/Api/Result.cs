/*
 * Declares a result whose outcome is read through getStatus.
 */
using Com.Google.Android.Gms.Common.Api;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace Com.Google.Android.Gms.Common.Api
{
    public interface Result
    {
        Status getStatus();
    }
}
