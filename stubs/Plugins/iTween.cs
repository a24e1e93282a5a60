// Stand-in for the outside asset script iTween, written from this project's calls: MoveTo moves an object frame by frame.
using UnityEngine;

public class iTween : MonoBehaviour
{
	Vector3 from, to;
	float duration, elapsed;

	// Moves the object's position to the point over that time; asking again for the same point keeps the running move.
	public static void MoveTo(GameObject target, Vector3 position, float time)
	{
		iTween tween = target.GetComponent<iTween>() ?? target.AddComponent<iTween>();
		if (tween.to == position && tween.duration == time) return;
		tween.from = target.transform.position;
		tween.to = position;
		tween.duration = time;
		tween.elapsed = 0;
	}

	void Update()
	{
		if (elapsed >= duration) return;
		elapsed += Time.deltaTime;
		transform.position = Vector3.Lerp(from, to, duration > 0 ? elapsed / duration : 1);
	}
}
