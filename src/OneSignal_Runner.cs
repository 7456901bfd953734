/*
 * Starts OneSignal once this object's Start runs, passing the Inspector-set app id and registering
 * a static handler for opened notifications.
 */
using UnityEngine;


public class OneSignal_Runner : MonoBehaviour
{
    /// <summary>
    /// Public, so Unity serializes it and it is set per object in the Inspector.
    /// </summary>
    public string _appId;

    private static OneSignal.NotificationOpened openedHandler;

    // Start is called before the first frame update
    void Start()
    {
        Init();
    }

    private void Init(){
        OneSignal.StartInit(_appId, null)
            .HandleNotificationOpened(HandleNotificationOpened)
            .EndInit();
    }

    private static void HandleNotificationOpened(OSNotificationOpenedResult result){

    }
}
