/*
 * Copies a Torque-style position and axis-angle rotation onto this transform while the shared
 * static m_bActive is true. ExecuteInEditMode lets it run in the editor too. The y and z
 * components are swapped, and objects without a camera also negate the axis x and get an extra
 * 180-degree turn about up. The resulting rotation is copied to _processedQuaternion.
 */
using UnityEngine;

[System.Serializable]
[ExecuteInEditMode()]
public class TorqueCoordinatesToUnityCoordinates : MonoBehaviour {
	public virtual void  Update (){
		if (m_bActive){
			transform.position = new Vector3(_torquePosition.x, _torquePosition.z, _torquePosition.y);
			if (camera != null){
				transform.rotation = Quaternion.AngleAxis(_torqueAngleRotation, new Vector3(_torqueAngleAxisVector.x, _torqueAngleAxisVector.z, _torqueAngleAxisVector.y));
			}
			else{
				transform.rotation = Quaternion.AngleAxis(180.0f, Vector3.up) * Quaternion.AngleAxis(_torqueAngleRotation, new Vector3(-_torqueAngleAxisVector.x, _torqueAngleAxisVector.z, _torqueAngleAxisVector.y));
			}
			_processedQuaternion = transform.rotation;
		}
	}
	
	[System.NonSerialized]
	public static bool m_bActive = false;
	public Vector3 _torquePosition;
	public Vector3 _torqueAngleAxisVector = new Vector3(1,0,0);
	public float _torqueAngleRotation;
	public Quaternion _processedQuaternion = new Quaternion(0, 0, 0, 1);
}
