using UnityEngine;

/// <summary>
/// Instance finds the scene's T once and caches it. When there is none, it logs an error, returns
/// null and searches again on the next access.
/// </summary>
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{
	private static T instance;
	public static T Instance
	{
		get
		{
			if (instance == null)
			{
				instance = (T)FindObjectOfType(typeof(T));

				if (instance == null) 
				{
					Debug.LogError(typeof(T) + "is nothing");
				}
			}
			return instance;
		}
	}
}
