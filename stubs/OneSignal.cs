// Stand-in for OneSignal's push SDK for Unity: EndInit only reports the registration.
public class OneSignal
{
    public delegate void NotificationOpened(OSNotificationOpenedResult result);
    string appId;
    NotificationOpened opened;
    public static OneSignal StartInit(string appId, string googleProjectNumber) => new() { appId = appId };
    public OneSignal HandleNotificationOpened(NotificationOpened handler)
    {
        opened = handler;
        return this;
    }
    public void EndInit() => Console.WriteLine($"OneSignal: app {appId} registered, opened handler {opened.Method.Name}");
}

public class OSNotificationOpenedResult { }
