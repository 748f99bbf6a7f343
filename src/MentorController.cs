/*
 * Awake stores the latest instance so static code can hide its GameObject. HideGameMentor throws
 * if no mentor has awakened yet.
 */
using UnityEngine;

public class MentorController : MonoBehaviour
{
	static MentorController mentor;
	
#region Mono
	void Awake()
	{
		mentor = this;
	}
#endregion
	
#region Public methods
	public static void HideGameMentor()
	{
		mentor.gameObject.SetActive(false);
	}
#endregion
}
