/*
 * Sends a texture to Instagram through the native sharing proxy, and turns the native success or
 * failure callbacks into one static result event.
 */
using UnityEngine;
using System;

public class AndroidInstagramManager : SA.Pattern.Singleton<AndroidInstagramManager> {

    //--------------------------------------
    // Actions
    //--------------------------------------	

    public static event Action<InstagramPostResult> OnPostingCompleteAction = delegate { };

    //--------------------------------------
    // Public Methods
    //--------------------------------------

    public void Share(Texture2D texture) {
        Share(texture, string.Empty);
    }

    public void Share(Texture2D texture, string message) {
        // The texture is encoded to PNG bytes and then to Base64, so it passes to the proxy as a
        // string.
        AN_SocialSharingProxy.InstagramPostImage(Convert.ToBase64String(texture.EncodeToPNG()), message);
    }

    //--------------------------------------
    // Events
    //--------------------------------------

    private void OnPostSuccess() {
        OnPostingCompleteAction(InstagramPostResult.RESULT_OK);
    }

    private void OnPostFailed(string data) {
        // Convert.ToInt32 throws on non-numeric data, so such a payload raises instead of firing
        // the event.
        int code = Convert.ToInt32(data);
        // Codes other than 1 and 2 keep this default, so code 3 reports NO_APPLICATION_INSTALLED
        // just like code 1.
        InstagramPostResult result = InstagramPostResult.NO_APPLICATION_INSTALLED;
        switch (code) {
            case 1:
                result = InstagramPostResult.NO_APPLICATION_INSTALLED;
                break;
            case 2:
                result = InstagramPostResult.INTERNAL_EXCEPTION;
                break;
        }
        OnPostingCompleteAction(result);

    }
}
