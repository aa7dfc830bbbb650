using UnityEngine;

namespace NiobiumStudios
{
	/// <summary>
	/// Serializable so that Unity shows and stores its fields in the inspector.
	/// </summary>
	[System.Serializable] 
	public class Reward {
		public string unit; // Name of the unit like gems, gold, mystery item
		public int reward; // Amount of the item you get as a reward
		public Sprite sprite; // The sprite that represents your reward in the UI
	}
}
