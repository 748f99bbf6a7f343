/*
 * Serializable action holding a target object and colour; Invoke logs the target's ID name and
 * reports success.
 */
using UnityEngine;

namespace EscapeEngine{
	[System.Serializable]
	public class ChangeGameplayObjectColorAction : GameplayAction{
	
		[SerializeField]
		public GameplayObject ActionObject;
		
		[SerializeField]
		public Color Colour;
	
	
		public override bool Invoke(){
			    // ActionObject must be assigned before Invoke, since its ID name is read here.
			    Debug.Log("ACTION! Change color: " + ActionObject.ID.Name);
			    return true;
		}
	}
}
