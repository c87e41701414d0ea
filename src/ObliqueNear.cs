/*
 * Before each cull, tilts the camera's near clip plane onto a plane through the plane transform,
 * with world down as its normal.
 */
using UnityEngine;

[System.Serializable]
public class ObliqueNear : MonoBehaviour {

	public Transform plane;

	public virtual Matrix4x4 CalculateObliqueMatrix(Matrix4x4 projection, Vector4 clipPlane) { //Skolinama kameros projekcijos matrica ir apskaièiuojama nauja padëtis bei kampą pagal plokðtumà, esanèià virð jos.
		// q is the clip-space corner opposite the plane, mapped back into camera space.
		Vector4 q = projection.inverse * new Vector4(Mathf.Sign(clipPlane.x), Mathf.Sign(clipPlane.y), 1, 1);
		// Scaling makes the new near plane meet the far plane at q.
		Vector4 c = clipPlane * (2.0F / (Vector4.Dot(clipPlane, q)));
		// Indices 2, 6, 10 and 14 form the third row, which becomes the plane minus the fourth
		// row.
		projection[2] = c.x - projection[3];
		projection[6] = c.y - projection[7];
		projection[10] = c.z - projection[11];
		projection[14] = c.w - projection[15];
		return projection;		
	}

	public virtual void OnPreCull () {
		Matrix4x4 projection = camera.projectionMatrix;
		Matrix4x4 worldToCamera = camera.worldToCameraMatrix;
		Vector3 planePosInCameraSpace = worldToCamera.MultiplyPoint(plane.position);
		Vector3 planeNormalInCameraSpace = worldToCamera.MultiplyVector(-Vector3.up);
		planeNormalInCameraSpace.Normalize();

		Vector4 clipPlane = (Vector4) planeNormalInCameraSpace;
		clipPlane.w = -Vector3.Dot(planeNormalInCameraSpace, planePosInCameraSpace);

		camera.projectionMatrix = CalculateObliqueMatrix(projection, clipPlane);

	}
}
