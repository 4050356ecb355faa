using UnityEngine;
using UnityEngine.SceneManagement;
using System;

public class CameraShake : MonoBehaviour {

	public Transform camTransform;

	// How long the object should shake for.
	public float shake = 0f;

	// Amplitude of the shake. A larger value shakes the camera harder.
	public float shakeAmount = 0.7f;
	public float decreaseFactor = 1.0f;

	Vector3 originalPos;

	void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "ZBResucitar");

		if (camTransform == null)
		{
			camTransform = GetComponent<Transform>();
		}
	}

	/// <summary>
	/// Revival sets a 0.1 second shake; with decreaseFactor 1 it lasts about six frames at 60 fps.
	/// </summary>
	void ZBResucitar()
	{
		shake = 0.1f;
	}

	void OnEnable()
	{
		// Captured on enable, so the shake always returns to the position held when the component
		// was last enabled.
		originalPos = camTransform.localPosition;
	}

	void Update()
	{
		if (shake > 0)
		{
			camTransform.localPosition = originalPos + UnityEngine.Random.insideUnitSphere * shakeAmount;

			shake -= Time.deltaTime * decreaseFactor;
		}
		else
		{
			// Clamps any negative remainder so the next check starts from zero.
			shake = 0f;
			camTransform.localPosition = originalPos;
		}
	}
}
