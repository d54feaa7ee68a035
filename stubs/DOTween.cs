// Stand-in for DOTween (DG.Tweening), the tweening plug-in: only the DOLocalMove shortcut the game
// calls, run as a coroutine of the engine stand-in and moving linearly in game time.
using System.Collections;
using UnityEngine;

namespace DG.Tweening
{
	public static class ShortcutExtensions
	{
		public static void DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			Engine.StartRoutine(target, Move(target, endValue, duration, snapping));
		}

		private static IEnumerator Move(Transform target, Vector3 to, float duration, bool snapping)
		{
			Vector3 from = target.localPosition;
			for (float elapsed = 0f; elapsed < duration; elapsed += Time.deltaTime)
			{
				float k = elapsed / duration;
				target.localPosition = Snap(new Vector3(from.x + (to.x - from.x) * k, from.y + (to.y - from.y) * k,
					from.z + (to.z - from.z) * k), snapping);
				yield return null;
			}
			target.localPosition = Snap(to, snapping);
		}

		private static Vector3 Snap(Vector3 v, bool snapping)
		{
			return snapping ? new Vector3((float)System.Math.Round(v.x), (float)System.Math.Round(v.y), (float)System.Math.Round(v.z)) : v;
		}
	}
}
