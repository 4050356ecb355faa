using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The one message center of the running scene. It lives on an object of the scene, so a reload
/// starts a new center and the old scene's observers are never called again.
/// </summary>
public class NotificationCenter : MonoBehaviour {

	private static NotificationCenter defaultCenter;

	private Dictionary<string, List<Component>> notifications = new Dictionary<string, List<Component>>();

	public static NotificationCenter DefaultCenter () {
		// A center destroyed with its scene equals null, so the new scene gets its own.
		if (defaultCenter == null) {
			GameObject notificationObject = new GameObject("Default Notification Center");
			defaultCenter = notificationObject.AddComponent<NotificationCenter>();
		}
		return defaultCenter;
	}

	public void AddObserver (Component observer, string name) {
		if (!notifications.ContainsKey(name)) {
			notifications[name] = new List<Component>();
		}
		if (!notifications[name].Contains(observer)) {
			notifications[name].Add(observer);
		}
	}

	public void PostNotification (Component aSender, string aName) {
		PostNotification(aSender, aName, null);
	}

	/// <summary>
	/// Runs the observer's method of the same name, with the Notification where it takes one.
	/// Observers destroyed since they registered are dropped.
	/// </summary>
	public void PostNotification (Component aSender, string aName, object aData) {
		if (!notifications.ContainsKey(aName)) {
			return;
		}
		Notification aNotification = new Notification(aSender, aName, aData);
		List<Component> observers = notifications[aName];
		foreach (Component observer in observers.ToArray()) {
			if (observer == null) {
				observers.Remove(observer);
			} else {
				observer.SendMessage(aName, aNotification);
			}
		}
	}
}
