// Stand-in for iTween's event component, which no registry serves: there is no renderer here, so Play
// only records that the tween played.
using UnityEngine;

public class iTweenEvent : MonoBehaviour
{
	public string tweenName;

	public int plays;

	/// <summary>
	/// The event of that name on that object, or null.
	/// </summary>
	public static iTweenEvent GetEvent(GameObject obj, string name)
	{
		foreach (Component component in obj.components)
		{
			iTweenEvent tween = component as iTweenEvent;
			if (tween != null && tween.tweenName == name)
			{
				return tween;
			}
		}
		return null;
	}

	public virtual void Play()
	{
		this.plays++;
	}
}
