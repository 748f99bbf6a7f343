/*
 * On enable, opens the first N item slots and closes the rest, where N is the game manager's
 * collected-items count.
 */
using UnityEngine;

public class ItemsOpeningUIController : MonoBehaviour
{
	[SerializeField] ItemController[] itemsMas;
	
#region Mono
	private void OnEnable()
	{
		ShowAndHideItems();
	}
#endregion
	
#region Public methods
	public void ShowAndHideItems()
	{
		if (itemsMas == null || itemsMas.Equals(null))
		{
			Debug.Log("Items massive is null");
			return;
		}
		
		int itemsCount = EscapeEngine.GameManager.Instance.CollectedItemsCount;
		// A count above the array length would index past its end, so then no slot is changed.
		if (itemsMas.Length < itemsCount)
		{
			Debug.Log("Items massive count != CollectedItemsCount");
			return;
		}

		Debug.Log("Items count = " + itemsCount);
		
		for (int i=0; i<itemsCount; i++)
		{	
			itemsMas[i].OpenItem();
		}
		
		// For example, with 5 slots and a count of 2, slots 0 and 1 open and slots 2 to 4 close.
		for (int i=itemsCount; i<itemsMas.Length; i++)
		{	
			itemsMas[i].CloseItem();
		}
	}
#endregion
}
