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
        byte[] val = texture.EncodeToPNG();
        // The PNG reaches the native side as Base64 text.
        string value = Convert.ToBase64String(val);
        AN_SocialSharingProxy.InstagramPostImage(value, message);
    }

    //--------------------------------------
    // Events
    //--------------------------------------

    private void OnPostSuccess() {
        OnPostingCompleteAction(InstagramPostResult.RESULT_OK);
    }

    private void OnPostFailed(string data) {
        // Non-numeric data throws a FormatException, so no listener hears of it.
        int val = Convert.ToInt32(data);
        // Codes other than 1 and 2, including 0 from a null string, report a missing app.
        InstagramPostResult result = InstagramPostResult.NO_APPLICATION_INSTALLED;
        switch (val) {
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
