/*
 * Plain data holder for a local notification: a key, a fire time, alert text and action, image,
 * sound and category.
 */
using System;

using Xamarin.Forms;

namespace DorraVex
{
	public class ESLocalNotification
	{
		public string Key { get; set; }
		public string AlertAction { get; set; }
		public DateTime FireDate { get; set; }
		public string AlertBody { get; set; }
		public string Image { get; set; }
		public string Sound { get; set; }
		public string Category { get; set; }
	}
}
