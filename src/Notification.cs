/*
 * Holds one posted notification: the sending component, its name, and optional data, null when
 * omitted.
 */
using UnityEngine;

public class Notification
{ 
	
	public Component sender;
	public string name;
	public object data;
	
	public Notification(Component aSender, string aName) 
	{
		sender = aSender;
		name=aName; 
		data=null; 
	}

	public Notification(Component aSender, string aName, object aData)
	{
		sender = aSender;
		name = aName;
		data = aData;
	}
}
