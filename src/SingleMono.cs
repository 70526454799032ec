/*
 * Gives each subclass a static _Instance, set to the latest instance whose Awake ran.
 */
using UnityEngine;
public class SingleMono<T> : MonoBehaviour where T : SingleMono<T>
{
	public static T _Instance;
	protected virtual void Awake () {
		_Instance = (T)this;
	}
}
