/*
 * Keeps collected-item progress in one static instance that callers set directly.
 */
namespace EscapeEngine{
	public class GameManager{
		public static readonly GameManager Instance = new GameManager();
		
		public bool IsItemCollected;
		public int CollectedItemsCount;
	}
}
