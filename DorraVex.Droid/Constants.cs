namespace DorraVex.Droid
{
    public static class Constants
    {
        //Android Sender ID
        public const string SenderID = "<your-sender-id>";

        //Azure app specific connection string and hub path
        public const string ListenConnectionString = "Endpoint=sb://order-notifications.servicebus.example/;SharedAccessKeyName=DefaultListenSharedAccessSignature;SharedAccessKey=<your-listen-access-key>";
        /// <summary>
        /// The hub name and the listen connection string must belong to the same Azure Notification
        /// Hub. Listen rights are enough for device registration.
        /// </summary>
        public const string NotificationHubName = "ordernotificationhub";
    }
}
