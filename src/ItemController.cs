/*
 * Switches one item slot on or off by enabling or disabling its sign sprite; opening and closing
 * set the same own-item sprite name.
 */
using UnityEngine;

public class ItemController : MonoBehaviour
{
	[SerializeField] UISprite ownItemSprite;
	[SerializeField] UISprite signItemSprite;
	
	public void OpenItem()
	{
		ownItemSprite.spriteName = "art_token";
		signItemSprite.enabled = true;
	}
	
	public void CloseItem()
	{
		ownItemSprite.spriteName = "art_token";
		signItemSprite.enabled = false;
	}
	
	public UISprite GetSignItemSprite()
	{
		return signItemSprite;
	}
}
