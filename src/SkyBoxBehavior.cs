/*
 * Each LateUpdate, this centres the object on the enabled main camera, clears its local rotation
 * and scales it to farClipPlane*0.99*0.001, so a far plane of 1000 gives 0.99.
 */
using UnityEngine;

public class SkyBoxBehavior : MonoBehaviour
{
	void LateUpdate()
	{
		if (Camera.main == null || Camera.main.enabled == false)
		{
			return;
		}

		var camPos = Camera.main.transform.position;

		var trans = gameObject.transform;
		trans.position = new Vector3(camPos.x, camPos.y, camPos.z);
		
		// 使skybox的大小与相机的远切面大小一致
		float scale = Camera.main.farClipPlane * 0.99f * 0.001f;
		trans.localScale = new Vector3(scale, scale, scale);
		trans.localRotation = Quaternion.identity;
	}
}
