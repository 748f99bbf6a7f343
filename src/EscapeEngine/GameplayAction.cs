/*
 * Base for actions run through Invoke; the tests expect true from each subclass they call.
 */
namespace EscapeEngine{
	[System.Serializable]
	public abstract class GameplayAction{
		public abstract bool Invoke();
	}
}
