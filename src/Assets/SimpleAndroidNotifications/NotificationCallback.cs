/*
 * Plain holder pairing an integer Id with a string Data.
 */
namespace Assets.SimpleAndroidNotifications
{
	public class NotificationCallback
	{
		public int Id;
		public string Data;
	}
}
