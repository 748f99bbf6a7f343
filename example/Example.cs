// The engine's part: builds a scene in code and runs the game's scripts on it.
using System.Reflection;
using EscapeEngine;
using UnityEngine;
using static System.Console;

public static class Example
{
	/// <summary>
	/// Looks the field up only among the non-public instance fields of the runtime type. A name
	/// that does not match gives null from GetField, so SetValue then throws
	/// NullReferenceException.
	/// </summary>
	public static void SetField(object target, string field, object value) =>
		target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);

	public static (GameObject menu, ItemController[] items, UILabel caption) BuildItemsMenu(int slots)
	{
		var menu = new GameObject("ItemsMenu");
		// The menu stays inactive while it is wired, so the components added below get neither
		// Awake nor OnEnable until a caller activates it.
		menu.SetActive(false);
		var items = new ItemController[slots];
		for (int i = 0; i < slots; i++)
		{
			var slot = new GameObject("Slot" + i);
			items[i] = slot.AddComponent<ItemController>();
			SetField(items[i], "ownItemSprite", slot.AddComponent<UISprite>());
			SetField(items[i], "signItemSprite", slot.AddComponent<UISprite>());
		}
		// The slot array is set only after every slot holds its two sprites. The menu's components
		// are later enabled in the order added: items controller, label, caption controller.
		SetField(menu.AddComponent<ItemsOpeningUIController>(), "itemsMas", items);
		var caption = menu.AddComponent<UILabel>();
		menu.AddComponent<ItemsMenuCaptionController>();
		return (menu, items, caption);
	}

	public static void Main()
	{
		// This is two collected items for three slots. The test expects the first two slots marked
		// and the caption "Buy to unlock".
		GameManager.Instance.CollectedItemsCount = 2;
		var itemsMenu = BuildItemsMenu(3);
		// This is the first activation, so OnEnable goes to each menu component, and the marks and
		// caption are read only after it.
		itemsMenu.menu.SetActive(true);
		foreach (var item in itemsMenu.items)
			WriteLine(item.gameObject.name + " marked: " + item.GetSignItemSprite().enabled);
		WriteLine("Caption: " + itemsMenu.caption.text);
		var mentor = new GameObject("Mentor");
		mentor.AddComponent<MentorController>();
		var box = new GameObject("Box").AddComponent<GameplayObject>();
		box.ID = new GameplayObjectID { Name = "Box" };
		// The actions run in array order on shared static state. Each printed flag and mentor
		// state therefore reflects every earlier action.
		foreach (var action in new GameplayAction[] { new ActivateInverseCameraTouches(), new DeactivateInverseCameraTouches(), new ChangeGameplayObjectColorAction { ActionObject = box }, new HideMentor() })
			WriteLine("Returned " + action.Invoke() + ", inverse touches: " + UICamera.IsInverseTouchActive + ", mentor shows: " + mentor.activeSelf);
	}
}
