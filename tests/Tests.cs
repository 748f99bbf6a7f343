/*
 * Checks the actions, the items menu and the raycast helpers against the stubs. Static state is
 * shared between the facts: the inverse-touch flag, GameManager.Instance and the collider list.
 */
using System.Linq;
using EscapeEngine;
using UnityEngine;
using Xunit;

public class Tests
{
	[Fact]
	public void InverseTouchActionsTurnFlagOnThenOff()
	{
		Assert.True(new ActivateInverseCameraTouches().Invoke() && UICamera.IsInverseTouchActive);
		// Deactivation is checked in the same fact, right after activation, because the flag is
		// static and both steps act on it.
		Assert.True(new DeactivateInverseCameraTouches().Invoke() && !UICamera.IsInverseTouchActive);
	}

	[Fact]
	public void HideMentorAndChangeColor()
	{
		var mentor = new GameObject("Mentor");
		mentor.AddComponent<MentorController>();
		Assert.True(new HideMentor().Invoke() && !mentor.activeSelf);
		var box = new GameObject("Box").AddComponent<GameplayObject>();
		box.ID = new GameplayObjectID { Name = "Box" };
		Assert.True(new ChangeGameplayObjectColorAction { ActionObject = box }.Invoke());
	}

	[Fact]
	public void ItemsMenuMarksCollectedSlotsAndCaptions()
	{
		GameManager.Instance.CollectedItemsCount = 2;
		var itemsMenu = Example.BuildItemsMenu(3);
		// The first pass uses 2 collected items and expects "Buy to unlock". The second raises the
		// count to 4 and sets IsItemCollected, then expects "All items collected".
		foreach (var caption in new[] { "Buy to unlock", "All items collected" })
		{
			itemsMenu.menu.SetActive(true);
			Assert.Equal(new[] { true, true, false }, itemsMenu.items.Select(i => i.GetSignItemSprite().enabled));
			Assert.Equal(caption, itemsMenu.caption.text);
			// Deactivating first makes the next SetActive(true) count as enabling, so OnEnable
			// runs again with the new progress.
			itemsMenu.menu.SetActive(false);
			GameManager.Instance.CollectedItemsCount = 4;
			GameManager.Instance.IsItemCollected = true;
		}
	}

	[Fact]
	public void RaycastsFindNearestNotIgnoredOnMask()
	{
		// Three spheres of radius 0.5 on layer 3 sit at z 5, 8 and 2. Mask 8 is bit 3, so it
		// selects them, while mask 16 does not.
		var spheres = new[] { 5f, 8f, 2f }.Select(z =>
		{
			var sphere = new GameObject("Sphere") { layer = 3 }.AddComponent<SphereCollider>().transform;
			sphere.position = new Vector3(0, 0, z);
			return sphere;
		}).ToArray();
		var origin = new Vector3();
		var direction = new Vector3(0, 0, 2);
		Assert.True(PhysicsExtentions.Raycast(spheres[2], origin, direction, out RaycastHit hit, 10, 8, Color.red));
		// The expected nearest hit is the z 5 sphere at 5 − 0.5 = 4.5, not the z 2 sphere passed
		// first at 1.5. With a max distance of 4, nothing is found.
		Assert.Equal((spheres[0], 4.5f), (hit.transform, hit.distance));
		Assert.False(PhysicsExtentions.Raycast(spheres[2], origin, direction, out hit, 4, 8, Color.red));
		Assert.True(PhysicsExtentions.Raycast(origin, direction, 10, 8));
		Assert.False(PhysicsExtentions.Raycast(origin, direction, 10, 16));
	}
}
