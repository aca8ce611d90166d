using UnityEngine;

public class Fade : MonoBehaviour {

	private float FadeTimer;
	private bool FadeActive;
	private bool FadeReset;
	private Material Mat;
	private Color color;

	public float FadeTime = 0.5f;
	public float FadeDelay = 0.5f;

	/// <summary>
	/// The material and alpha are rewritten every frame. Until a fade runs, the color follows the
	/// material's own, so the write changes nothing.
	/// </summary>
	void Update () {
		Mat = GetComponent<MeshRenderer>().material;
		if (!FadeActive)
			color = Mat.color;
		if (FadeReset){
			color.a = 1;
			FadeReset = false;
		}
		if (FadeActive && Time.time > FadeTimer){
			color = Mat.color;
			// Alpha drops by deltaTime divided by FadeTime each frame, so 1 reaches 0 in FadeTime
			// seconds, after the FadeDelay wait.
			color.a -= (1/FadeTime * Time.deltaTime);
			if (color.a < 0){
				Destroy(gameObject);
			}
		}
		Mat.color = color;
	}

	public void FadeOn (){
		FadeActive = true;
		FadeReset = true;
		FadeTimer = Time.time + FadeDelay;
	}
}
