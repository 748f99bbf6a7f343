/*
 * Serializable gameplay action that switches inverse camera touches off, undoing
 * ActivateInverseCameraTouches, and reports success.
 */
using UnityEngine;

namespace EscapeEngine{
	[System.Serializable]
	public class DeactivateInverseCameraTouches : GameplayAction{
	
		public DeactivateInverseCameraTouches(){
	
		}
		
		public override bool Invoke(){
			    Debug.Log("ACTION! Deactivate inverse touches on camera");
			    UICamera.IsInverseTouchActive = false;
			    return true;
		}
	}
}
