/*
 * A component that carries a serializable name ID, such as the "Box" object Example and the tests
 * create.
 */
using UnityEngine;

namespace EscapeEngine{
	[System.Serializable]
	public class GameplayObjectID{
		public string Name;
	}
	
	public class GameplayObject : MonoBehaviour{
		[SerializeField]
		public GameplayObjectID ID;
	}
}
