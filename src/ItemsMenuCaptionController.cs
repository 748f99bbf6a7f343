/*
 * On each enable, sets the label's localized text from the game manager's collected-items flag.
 */
using UnityEngine;

public class ItemsMenuCaptionController : MonoBehaviour
{
#region Mono
	void OnEnable ()
	{
		if (EscapeEngine.GameManager.Instance.IsItemCollected)
		{
			gameObject.GetComponent<UILabel>().text = Localization.Get("items_collected");
			return;
		}
		gameObject.GetComponent<UILabel>().text = Localization.Get("buy_to_unlock");
	}
#endregion
}
