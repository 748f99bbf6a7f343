/*
 * Serializable gameplay action that switches on inverse camera touches and reports success.
 */
using UnityEngine;

namespace EscapeEngine{
	[System.Serializable]
	public class ActivateInverseCameraTouches : GameplayAction{
	
		public ActivateInverseCameraTouches(){
	
		}
		
		public override bool Invoke(){
			    Debug.Log("ACTION! Activate inverse touches on camera");
			    // The flag is static, so it stays set until DeactivateInverseCameraTouches clears
			    // it.
			    UICamera.IsInverseTouchActive = true;
			    return true;
		}
	}
}
