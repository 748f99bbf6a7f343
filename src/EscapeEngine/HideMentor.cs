/*
 * Serializable gameplay action that hides the game mentor through MentorController's static method
 * and reports success.
 */
using UnityEngine;

namespace EscapeEngine{
	[System.Serializable]
	public class HideMentor : GameplayAction{
	
		public HideMentor(){
	
		}
		
		public override bool Invoke(){
			    Debug.Log("Hide mentor");
			    MentorController.HideGameMentor();
			    return true;
		}
	}
}
